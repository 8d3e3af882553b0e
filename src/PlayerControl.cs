using UnityEngine;

/// <summary>
/// Player state that other scripts read: the money this level adds to its reward and the camera
/// framing picked for the follow camera.
/// </summary>
public class PlayerControl : MonoBehaviour {

	public static int ThisLevelNameMoney;
	public static int campositions;
}
