using UnityEngine;

public class LevelName : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// This is set once in Start, so the label shows the scene this object was loaded with.
		GetComponent<TextMesh>().text = Application.loadedLevelName;
	}
}
