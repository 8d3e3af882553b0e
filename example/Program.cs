using System;
using UnityEngine;

/// <summary>
/// Loads the Menu scene, then runs one command a line from standard input until it ends or the game quits.
/// </summary>
public static class Program
{
	public static void Main ()
	{
		Host.Begin ();
		Console.WriteLine (Host.Help);
		string line;
		while (!Engine.quit && (line = Console.ReadLine ()) != null)
			Host.Run (line);
	}
}
