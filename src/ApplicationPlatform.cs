/*
 * Turns on the GUI texture of objects named LeftJoystick or RightJoystick, only on Android.
 */
using UnityEngine;

public class ApplicationPlatform : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		if(this.name == "LeftJoystick" || this.name == "RightJoystick" ){
				
				if (Application.platform == RuntimePlatform.Android){
					GetComponent<GUITexture>().enabled = true;
				}
			}
	}
	}
