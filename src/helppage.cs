/*
 * Shows the help screen. Start creates an AdMob banner, hides it at once and requests an
 * interstitial, then slides the back button up into view. The interstitial is shown as soon as its
 * load event arrives, and clicking the back button returns to the Menu scene.
 */
using UnityEngine;

public class helppage : MonoBehaviour {
	private const string AD_UNIT_ID = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
	private const string INTERSTITIAL_ID = "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY";
	
	private AdMobPlugin admob;
	GUITexture background;
	GUITexture backbtn;
	// Use this for initialization
	void Start () {
	admob = GetComponent<AdMobPlugin>();
	admob.CreateBanner(AD_UNIT_ID, AdMobPlugin.AdSize.SMART_BANNER, false, INTERSTITIAL_ID, false);	
	admob.HideBanner();
	admob.RequestInterstitial();
		background = GameObject.Find ("Background").guiTexture;
		background.pixelInset = new Rect(0f, 0f, Screen.width, Screen.height);
		backbtn = GameObject.Find("backbtn").guiTexture;
		backbtn.pixelInset = new Rect(0f, 0f, Screen.width * 0.12f, Screen.width * 0.12f); 
		backbtn.transform.position = new Vector3(0.01f, -1.02f, 0.2f);
		iTween.MoveTo(backbtn.gameObject, iTween.Hash("y", .75f, "delay", 1.2, "easeType","easeOutBack"  ));	
	}	
    void OnEnable()
{
    // The plugin's events are static, so this component subscribes only while it is enabled.
    AdMobPlugin.AdLoaded += HandleAdLoaded;
    AdMobPlugin.InterstitialLoaded += HandleInterstitialLoaded;
}
	void OnDisable()
{
    // Without unsubscribing, the static event would keep calling this screen's handler after the
    // scene is gone.
    AdMobPlugin.AdLoaded -= HandleAdLoaded;
    AdMobPlugin.InterstitialLoaded -= HandleInterstitialLoaded;
}
	void HandleAdLoaded()
{
}
	void HandleInterstitialLoaded()
{
    admob.ShowInterstitial();

}	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown(0))
		{
			
			
			if (backbtn.GetScreenRect().Contains(Input.mousePosition))
			{
				
				Application.LoadLevel("Menu");
			}
		}
	}
}
