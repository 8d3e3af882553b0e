using UnityEngine;

/// <summary>
/// State of the player's car that the menu and level scripts share: the level being played, the
/// pause flag and the help popup.
/// </summary>
public class JControlledCar : MonoBehaviour {

	public static int currentlevel = 1;
	public static bool gamepause;
	public static GUITexture HelpPop;
}
