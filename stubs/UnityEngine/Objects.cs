// Stand-in for Unity 4's object model (UnityEngine.dll): objects, game objects, components and
// behaviours, with Unity's lifetime (Awake and OnEnable on AddComponent, a false bool once destroyed).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		/// <summary>False for null and for a destroyed object, as in Unity.</summary>
		public static implicit operator bool (Object o) { return o != null && !o.destroyed; }

		public static void Destroy (Object obj)
		{
			// Takes effect at once here and sends no OnDisable or OnDestroy; Unity delays
			// destruction to the end of the frame and sends those messages.
			obj.destroyed = true;
			Component component = obj as Component;
			if (component != null)
				component.gameObject.components.Remove (component);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		public string tag = "Untagged";

		/// <summary>A new object is live in the loaded scene until that scene is unloaded.</summary>
		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public Transform transform { get; private set; }
		public GameObject gameObject { get { return this; } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture> (); } }
		public GUIText guiText { get { return GetComponent<GUIText> (); } }

		public T GetComponent<T> () where T : Component
		{
			foreach (Component c in components) {
				T found = c as T;
				if (found != null)
					return found;
			}
			return null;
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour != null) {
				Engine.Send (behaviour, "Awake");
				Engine.Send (behaviour, "OnEnable");
			}
			return component;
		}

		public static GameObject Find (string name)
		{
			// Matches the whole name only and still returns a GameObject after Destroy, until the
			// scene unloads; Unity's Find skips destroyed objects and reads a name with '/' as a
			// path.
			return Engine.objects.Find (o => o.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody> (); } }
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }
		public Renderer renderer { get { return GetComponent<Renderer> (); } }

		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		readonly List<IEnumerator> routines = new List<IEnumerator> ();
		readonly List<float> resumeAt = new List<float> ();

		/// <summary>Runs the routine to its first yield now; the engine resumes it each frame after Update.</summary>
		public void StartCoroutine (IEnumerator routine)
		{
			if (!routine.MoveNext ())
				return;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			routines.Add (routine);
			resumeAt.Add (Time.time + (wait == null ? 0 : wait.seconds));
		}

		internal void RunCoroutines ()
		{
			for (int i = routines.Count - 1; i >= 0; i--) {
				if (resumeAt[i] > Time.time)
					continue;
				IEnumerator routine = routines[i];
				routines.RemoveAt (i);
				resumeAt.RemoveAt (i);
				StartCoroutine (routine);
			}
		}
	}

	public sealed class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3 (1, 1, 1);

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } }

		/// <summary>Turns about the object's own axes.</summary>
		public void Rotate (Vector3 eulers)
		{
			rotation = rotation * Quaternion.Euler (eulers.x, eulers.y, eulers.z);
		}

		public void LookAt (Transform target)
		{
			rotation = Quaternion.LookRotation (target.position - position);
		}
	}
}
