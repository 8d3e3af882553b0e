// Stand-in for the iTween tweening plugin, written from the game's calls: MoveTo, ScaleTo and FadeTo add
// an iTween to the target that moves its position, scale or GUITexture alpha over game time to the values
// given ("time" 1 s and "delay" 0 unless given), ends exactly on them and removes itself. Every ease type
// runs linear.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	string property;
	Hashtable args;
	float time, delay, elapsed;
	bool begun;
	Vector3 from, to;

	/// <summary>A table of the key/value pairs given in turn.</summary>
	public static Hashtable Hash (params object[] args)
	{
		Hashtable table = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo (GameObject target, Hashtable args) { Launch (target, "position", args); }
	public static void ScaleTo (GameObject target, Hashtable args) { Launch (target, "scale", args); }
	public static void FadeTo (GameObject target, Hashtable args) { Launch (target, "alpha", args); }

	static void Launch (GameObject target, string property, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween> ();
		tween.property = property;
		tween.args = args;
		tween.time = Number (args, "time", 1);
		tween.delay = Number (args, "delay", 0);
	}

	static float Number (Hashtable args, string key, float otherwise)
	{
		return args.ContainsKey (key) ? Convert.ToSingle (args[key]) : otherwise;
	}

	/// <summary>The tweened value; an alpha is carried in x.</summary>
	Vector3 Value {
		get {
			if (property == "position")
				return transform.position;
			return property == "scale" ? transform.localScale : new Vector3 (gameObject.guiTexture.color.a, 0, 0);
		}
		set {
			if (property == "position")
				transform.position = value;
			else if (property == "scale")
				transform.localScale = value;
			else
				gameObject.guiTexture.color = new Color (gameObject.guiTexture.color.r, gameObject.guiTexture.color.g, gameObject.guiTexture.color.b, value.x);
		}
	}

	void Update ()
	{
		elapsed += Time.deltaTime;
		if (elapsed < delay)
			return;
		if (!begun) {
			begun = true;
			from = Value;
			to = property == "alpha" ? new Vector3 (Number (args, "alpha", from.x), 0, 0) : new Vector3 (Number (args, "x", from.x), Number (args, "y", from.y), Number (args, "z", from.z));
		}
		float t = time > 0 ? (elapsed - delay) / time : 1;
		Value = t >= 1 ? to : Vector3.Lerp (from, to, t);
		if (t >= 1)
			Destroy (this);
	}
}
