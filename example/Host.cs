/*
 * Turns one text command at a time into engine work: the first word picks the action, and tap,
 * point, key and wait become Engine.Frame calls that share the screen position in pointer, so the
 * mouse stays where the last accepted aim put it. Show reads a scene object by exact name or,
 * failing that, a public static member, and set writes such a member through reflection. Begin
 * must run once before any command, since it fills Engine.Scenes and loads Menu.
 */
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The engine's part for the game's scripts: loads the scenes that Scenes builds, runs frames and turns
/// command lines into input, inspector edits and read-outs.
/// </summary>
public static class Host
{
	public const string Help = "commands: tap NAME | point NAME | key Escape | wait SECONDS | scene NAME | show NAME | show Class.Field | set Class.Field VALUE | move NAME X Y Z";
	static Vector3 pointer;

	public static void Begin ()
	{
		Scenes.Add ();
		Engine.Load ("Menu");
	}

	public static void Run (string line)
	{
		// At most two pieces, so names keep their spaces: "tap selected txt" gives "tap" and
		// "selected txt"; a blank line trims to "" and does nothing.
		string[] words = line.Trim ().Split (new[] { ' ' }, 2);
		string rest = words.Length > 1 ? words[1].Trim () : "";
		switch (words[0]) {
		case "":
			break;
		case "tap":
			// A frame with the button held, then one with it released at the same spot, so scripts
			// see a full press and release.
			if (Aim (rest)) {
				Engine.Frame (pointer, true, null);
				Engine.Frame (pointer, false, null);
			}
			break;
		case "point":
			if (Aim (rest))
				Engine.Frame (pointer, false, null);
			break;
		case "key":
			Engine.Frame (pointer, false, (KeyCode)Enum.Parse (typeof (KeyCode), rest));
			break;
		case "wait":
			// Seconds become whole 0.02 s frames: "wait 0.5" runs 25; a value under half a frame,
			// or a negative one, runs none.
			for (int frames = (int)Math.Round (Number (rest) / 0.02f); frames > 0; frames--)
				Engine.Frame (pointer, false, null);
			break;
		case "scene":
			Engine.Load (rest);
			break;
		case "show":
			Show (rest);
			break;
		case "set":
			string[] assignment = rest.Split (new[] { ' ' }, 2);
			Set (assignment[0], assignment.Length > 1 ? assignment[1] : "");
			break;
		case "move":
			// The last three words are x, y and z and the rest is the name: "move selected txt 1 2
			// 3" puts "selected txt" at (1, 2, 3).
			string[] parts = rest.Split (' ');
			int n = parts.Length;
			GameObject target = Find (string.Join (" ", parts, 0, Math.Max (n - 3, 0)));
			if (target != null)
				target.transform.position = new Vector3 (Number (parts[n - 3]), Number (parts[n - 2]), Number (parts[n - 1]));
			break;
		default:
			Console.WriteLine ("no such command: " + line + "\n" + Help);
			break;
		}
	}

	/// <summary>
	/// Invariant culture, so "1.5" reads the same under any locale.
	/// </summary>
	static float Number (string text) { return float.Parse (text, CultureInfo.InvariantCulture); }

	static GameObject Find (string name)
	{
		GameObject found = GameObject.Find (name);
		if (found == null)
			Console.WriteLine ("no such object: " + name);
		return found;
	}

	/// <summary>Puts the pointer on the centre of the object's GUITexture, or where the main camera sees it.</summary>
	static bool Aim (string name)
	{
		GameObject target = Find (name);
		if (target == null)
			return false;
		Vector3 at;
		// A GUITexture is aimed at its rect's centre, e.g. a rect at (100, 50) sized 40 by 20
		// gives (120, 60, 0); anything else goes through the main camera, where z is the depth in
		// front of it.
		if (target.guiTexture != null) {
			Rect r = target.guiTexture.GetScreenRect ();
			at = new Vector3 (r.x + r.width / 2, r.y + r.height / 2, 0);
		} else
			at = Camera.main.WorldToScreenPoint (target.transform.position);
		// Off the screen or behind the camera the aim is refused and pointer keeps its old value.
		if (at.x < 0 || at.x >= Screen.width || at.y < 0 || at.y >= Screen.height || at.z < 0) {
			Console.WriteLine (name + " is off the screen, at " + Format (at) + ": not tapped");
			return false;
		}
		pointer = at;
		return true;
	}

	static string Format (Vector3 v) { return string.Format (CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", v.x, v.y, v.z); }

	static void Show (string name)
	{
		// Calls GameObject.Find directly rather than Find, so a miss prints nothing before the
		// name is tried as Class.Field.
		GameObject target = GameObject.Find (name);
		if (target == null) {
			MemberInfo member = Member (name);
			if (member != null)
				Console.WriteLine (name + " = " + (member is FieldInfo ? ((FieldInfo)member).GetValue (null) : ((PropertyInfo)member).GetValue (null)));
			return;
		}
		Transform t = target.transform;
		string line = name + ": position " + Format (t.position) + " scale " + Format (t.localScale) + " rotation " + Format (t.eulerAngles);
		if (target.guiTexture != null)
			line += " enabled " + target.guiTexture.enabled + " alpha " + target.guiTexture.color.a.ToString (CultureInfo.InvariantCulture);
		if (target.guiText != null)
			line += " text \"" + target.guiText.text + "\"";
		if (target.GetComponent<TextMesh> () != null)
			line += " text \"" + target.GetComponent<TextMesh> ().text + "\"";
		if (target.GetComponent<Rigidbody> () != null)
			line += " velocity " + Format (target.GetComponent<Rigidbody> ().velocity);
		if (target.GetComponent<Renderer> () != null) {
			Color c = target.GetComponent<Renderer> ().material.color;
			line += " colour " + string.Format (CultureInfo.InvariantCulture, "({0}, {1}, {2}, {3})", c.r, c.g, c.b, c.a);
		}
		Console.WriteLine (line);
	}

	/// <summary>A static field or property of a game script, or of UnityEngine's Application, AudioListener or Time.</summary>
	static MemberInfo Member (string path)
	{
		// The last dot splits the path: "Time.timeScale" tries a type Time in the assembly holding
		// MenuScript_Ram, then UnityEngine.Time.
		int dot = path.LastIndexOf ('.');
		Type type = dot < 0 ? null : typeof (MenuScript_Ram).Assembly.GetType (path.Substring (0, dot)) ?? typeof (Application).Assembly.GetType ("UnityEngine." + path.Substring (0, dot));
		MemberInfo[] members = type == null ? new MemberInfo[0] : type.GetMember (path.Substring (dot + 1), BindingFlags.Public | BindingFlags.Static);
		if (members.Length == 0)
			Console.WriteLine ("no such object or static field: " + path);
		return members.Length == 0 ? null : members[0];
	}

	/// <summary>Stands in for the inspector, and for the level code that is not in the repository.</summary>
	static void Set (string path, string text)
	{
		MemberInfo member = Member (path);
		FieldInfo field = member as FieldInfo;
		Type type = field != null ? field.FieldType : member is PropertyInfo ? ((PropertyInfo)member).PropertyType : null;
		if (type == null)
			return;
		// Enums parse by member name, the rest by Convert.ChangeType: "set Time.timeScale 0.5"
		// stores 0.5f.
		object value = type.IsEnum ? Enum.Parse (type, text) : Convert.ChangeType (text, type, CultureInfo.InvariantCulture);
		if (field != null)
			field.SetValue (null, value);
		else
			((PropertyInfo)member).SetValue (null, value);
	}
}
