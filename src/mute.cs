using UnityEngine;

/// <summary>
/// The player's sound choice from the settings screen; true means muted.
/// </summary>
public class mute : MonoBehaviour {

	public static bool mute1;
}
