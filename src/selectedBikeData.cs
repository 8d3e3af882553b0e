using UnityEngine;

/// <summary>
/// The truck picked in the garage and the level picked on the level map.
/// </summary>
public class selectedBikeData : MonoBehaviour {

	public static string selectedbike;
	public static int levelToLoad;
}
