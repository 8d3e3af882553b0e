// Stand-in for Unity 4's player loop, which the host drives: it loads the scenes that the host builds
// and runs frames, sending the scripts their messages by name (private ones too), as Unity does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>The scenes by name; each builds its objects into the scene being loaded.</summary>
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action> ();
		/// <summary>Set by Application.Quit: the host stops.</summary>
		public static bool quit;
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static string levelToLoad;

		/// <summary>Unloads the scene (OnDisable on every enabled behaviour) and builds the named one.</summary>
		public static void Load (string scene)
		{
			Action build;
			if (!Scenes.TryGetValue (scene, out build)) {
				Console.WriteLine ("no such scene: " + scene);
				return;
			}
			foreach (MonoBehaviour b in All<MonoBehaviour> ())
				if (b.enabled)
					Send (b, "OnDisable");
			foreach (GameObject o in objects) {
				o.destroyed = true;
				o.components.ForEach (c => c.destroyed = true);
			}
			objects.Clear ();
			Application.loadedLevelName = scene;
			Console.WriteLine ("scene: " + scene);
			build ();
		}

		/// <summary>One frame of 0.02 s game time with this input; a level asked for loads after it.</summary>
		public static void Frame (Vector3 mouse, bool mouseButton, KeyCode? key)
		{
			Input.Next (mouse, mouseButton, key);
			Time.time += Time.deltaTime;
			List<MonoBehaviour> starting;
			while ((starting = All<MonoBehaviour> ().FindAll (b => !b.started && b.enabled)).Count > 0)
				foreach (MonoBehaviour b in starting) {
					b.started = true;
					Send (b, "Start");
				}
			if (Time.timeScale > 0) {
				Physics.Step ();
				Call ("FixedUpdate");
			}
			Call ("Update");
			foreach (MonoBehaviour b in All<MonoBehaviour> ())
				b.RunCoroutines ();
			Call ("LateUpdate");
			Physics.MouseMessages ();
			if (levelToLoad != null) {
				string scene = levelToLoad;
				levelToLoad = null;
				Load (scene);
			}
		}

		internal static List<T> All<T> () where T : Component
		{
			return objects.SelectMany (o => o.components).OfType<T> ().ToList ();
		}

		static void Call (string message)
		{
			foreach (MonoBehaviour b in All<MonoBehaviour> ())
				if (b.started && b.enabled && !b.destroyed)
					Send (b, message);
		}

		internal static void SendAll (GameObject target, string message, params object[] args)
		{
			foreach (MonoBehaviour b in target.components.OfType<MonoBehaviour> ().ToList ())
				Send (b, message, args);
		}

		/// <summary>Calls the named method if the script has one; an error in it is printed, as Unity logs it, and the frame goes on.</summary>
		internal static void Send (MonoBehaviour b, string message, params object[] args)
		{
			MethodInfo method = b.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			try {
				method.Invoke (b, method.GetParameters ().Length == 0 ? null : args);
			} catch (TargetInvocationException e) {
				Console.WriteLine ("error in " + b.GetType ().Name + "." + message + ": " + e.InnerException);
			}
		}
	}
}
