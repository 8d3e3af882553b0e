// Stand-in for Unity 4's input, time, application, saved settings, log, sound and social services
// (UnityEngine.dll). What a device would show or play is printed as a line instead.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { Escape }

	public static class Input
	{
		static bool held, wasHeld;
		static KeyCode? key;

		/// <summary>Pixels from the bottom left of the screen.</summary>
		public static Vector3 mousePosition { get; private set; }

		internal static void Next (Vector3 mouse, bool mouseButton, KeyCode? pressed)
		{
			wasHeld = held;
			held = mouseButton;
			mousePosition = mouse;
			key = pressed;
		}

		public static bool GetMouseButtonDown (int button) { return button == 0 && held && !wasHeld; }
		public static bool GetMouseButton (int button) { return button == 0 && held; }
		public static bool GetKeyDown (KeyCode code) { return key == code; }
	}

	public static class Time
	{
		public static float timeScale = 1;
		internal static float time;

		/// <summary>Each frame is 0.02 s of game time, scaled by timeScale.</summary>
		public static float deltaTime { get { return 0.02f * timeScale; } }
	}

	public enum RuntimePlatform { LinuxPlayer, Android }

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static string loadedLevelName { get; internal set; }

		/// <summary>Takes effect after the current frame; the last call in a frame wins.</summary>
		public static void LoadLevel (string name) { Engine.levelToLoad = name; }
		public static void OpenURL (string url) { Console.WriteLine ("open url: " + url); }

		public static void Quit ()
		{
			Console.WriteLine ("quit");
			Engine.quit = true;
		}
	}

	/// <summary>Saved settings, kept in memory for the run; a key never set reads 0.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			int value;
			return ints.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value) { ints[key] = value; }
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine ("log: " + message); }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class AudioClip : Object { }

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip;

		public void Play () { Console.WriteLine ("sound: " + clip.name); }
	}

	public class Material : Object
	{
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public Material material = new Material ();
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public static class Social
	{
		public static SocialPlatforms.ISocialPlatform Active { get; set; }

		public static void ShowLeaderboardUI () { Active.ShowLeaderboardUI (); }
		public static void ShowAchievementsUI () { Active.ShowAchievementsUI (); }
	}

	public static class Screen
	{
		public static int width = 1280, height = 720;
	}

	public sealed class GUITexture : Behaviour
	{
		public Rect pixelInset;
		public Color color = new Color (0.5f, 0.5f, 0.5f, 0.5f);

		/// <summary>The viewport position in pixels plus pixelInset, plus localScale of the screen centred on the position.</summary>
		public Rect GetScreenRect ()
		{
			Vector3 p = transform.position, s = transform.localScale;
			float w = Screen.width, h = Screen.height;
			return new Rect (p.x * w + pixelInset.x - s.x * w / 2, p.y * h + pixelInset.y - s.y * h / 2, pixelInset.width + s.x * w, pixelInset.height + s.y * h);
		}
	}

	public sealed class GUIText : Behaviour
	{
		public string text;
	}

	public sealed class TextMesh : Component
	{
		public string text;
	}

	public class Texture2D : Object { }
}

namespace UnityEngine.SocialPlatforms
{
	public interface ISocialPlatform
	{
		void ShowLeaderboardUI ();
		void ShowAchievementsUI ();
	}
}
