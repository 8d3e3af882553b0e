using UnityEngine;

public class adingame : MonoBehaviour {
	
	const string AD_UNIT_ID = "YOUR_AD_UNIT_ID";
	const string INTERSTITIAL_ID="YOUR_INTERSTITIAL_ID";
	
	AdMobPlugin admob ;
	
	public static int finadpush=1;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	
		// Logs the static finadpush loss counter, which starts at 1, every frame.
		Debug.Log ("no of times lost"+finadpush);
		
	}
}
