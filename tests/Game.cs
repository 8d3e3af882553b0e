using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts keep their state in statics, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Drives the game through the start's own host: its scenes and its commands, with what they print.
/// </summary>
public abstract class Game
{
	static Game () { Scenes.Add (); }

	protected Game ()
	{
		Time.timeScale = 1;
		AudioListener.volume = 1;
		mute.mute1 = false;
		lvltryagain.lvltrig = 1;
		Application.platform = RuntimePlatform.LinuxPlayer;
	}

	protected static string Run (params string[] commands)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		try {
			foreach (string command in commands)
				Host.Run (command);
		} finally {
			Console.SetOut (console);
		}
		return output.ToString ();
	}

	protected static Transform Place (string name) { return GameObject.Find (name).transform; }
	protected static string Text (string name) { return GameObject.Find (name).guiText.text; }
}
