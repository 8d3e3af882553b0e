/*
 * Drives the settings screen. Start sets up the same hidden banner and interstitial as the help
 * screen, then sizes each texture from the screen and slides it in, placing the sound icons by the
 * shared mute.mute1 flag. Update handles clicks: the sound icons swap places and set both that
 * flag and AudioListener.volume. Reset writes starting values to PlayerPrefs and to static fields
 * in other scripts, and the remaining buttons return to Menu or open the store page.
 */
using UnityEngine;

public class settingsScript_Ram : MonoBehaviour {
	private const string AD_UNIT_ID = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
	private const string INTERSTITIAL_ID = "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY";
	
	private AdMobPlugin admob;
	GUITexture background;
	GUITexture bgframe;
	GUITexture title_sett;
	GUITexture soundicon_title;
	GUITexture reset_title;
	GUITexture backbtn;
	GUITexture resetbtn;
	GUITexture soundofficon;
	GUITexture soundonicon;
	GUITexture ratebtnn;
	GUITexture fbiconbtn;
	public bool hidden = true;

	// Use this for initialization
	void Start () {
	admob = GetComponent<AdMobPlugin>();
	admob.CreateBanner(AD_UNIT_ID, AdMobPlugin.AdSize.SMART_BANNER, false, INTERSTITIAL_ID, false);	
	admob.HideBanner();
	admob.RequestInterstitial();
		background = GameObject.Find ("Background").guiTexture;
		background.pixelInset = new Rect(0f, 0f, Screen.width, Screen.height);
		bgframe = GameObject.Find ("bgframe").guiTexture;
		bgframe.pixelInset = new Rect(0f, 0f, Screen.width * 0.85f, Screen.height*0.85f);
		bgframe.transform.position = new Vector3(0.07f, 0.07f,0.1f);
		// Scales the frame to zero with an easeOutBack overshoot, which leaves its size set only
		// by the pixel inset, 85% of each screen dimension.
		iTween.ScaleTo(bgframe.gameObject, iTween.Hash("x", 0,"y",0,"time",1f,"easeType","easeOutBack"));
		title_sett = GameObject.Find("settings_title").guiTexture;
		title_sett.pixelInset = new Rect(0f, 0f, Screen.width * 0.29f, Screen.height*0.15f);
		title_sett.transform.position = new Vector3(0.35f, 0.85f,0.2f);
		backbtn = GameObject.Find("backbtn").guiTexture;
		backbtn.pixelInset = new Rect(0f, 0f, Screen.width * 0.15f, Screen.width * 0.15f); 
		backbtn.transform.position = new Vector3(0.42f, -1.02f, 0.2f);
		// Slides up from y -1.02, below the screen, to 0.02 after a 1.2 s delay.
		iTween.MoveTo(backbtn.gameObject, iTween.Hash("y", .02f, "delay", 1.2, "easeType","easeOutBack"  ));	
		ratebtnn = GameObject.Find("rate_btn").guiTexture;
		ratebtnn.pixelInset = new Rect(0f, 0f, Screen.width * 0.16f, Screen.height * 0.18f);
		ratebtnn.transform.position = new Vector3(0.82f, -1f, 0.4f);
		iTween.MoveTo(ratebtnn.gameObject, iTween.Hash("y", .8f, "delay", 1f, "time", .5f ));	
		reset_title = GameObject.Find("resettext_title").guiTexture;
		reset_title.pixelInset = new Rect(0f, 0f, Screen.width * 0.2f, Screen.width * 0.05f); 
		reset_title.transform.position = new Vector3(-1.1f, 0.15f, 0.2f);
		iTween.MoveTo(reset_title.gameObject, iTween.Hash("x", 0.64f, "delay", 0.9f,"easeType","easeOutBack"  ));
		resetbtn = GameObject.Find("reseticoinbtn").guiTexture;
		resetbtn.pixelInset = new Rect(0f, 0f, Screen.width * 0.1f, Screen.width * 0.1f); 
		resetbtn.transform.position = new Vector3(-1.16f, 0.25f, 0.2f);
		iTween.MoveTo(resetbtn.gameObject, iTween.Hash("x", .7f, "delay", 0.9f,"easeType","easeOutBack"  ));	
		soundicon_title = GameObject.Find("sounonoff").guiTexture;
		soundicon_title.pixelInset = new Rect(0f, 0f, Screen.width * 0.2f, Screen.width * 0.05f); 
		soundicon_title.transform.position = new Vector3(-1.1f, 0.5f, 0.2f);
		iTween.MoveTo(soundicon_title.gameObject, iTween.Hash("x", .65f, "delay", 1f,"easeType","easeOutBack"  ));
		soundofficon = GameObject.Find("soundoff_icon").guiTexture;
		soundofficon.pixelInset = new Rect(0f, 0f, Screen.width * 0.1f, Screen.width * 0.1f); 
		soundofficon.transform.position = new Vector3(-1.16f, 0.6f, 0.2f);
		// The icon set to move on screen depends on the current mute state, so the visible icon
		// shows that state, as the taps in Update do: the sound-off icon while muted.
		if (mute.mute1 == true) {
				iTween.MoveTo(soundofficon.gameObject, iTween.Hash("x", .7f, "delay", 1f,"easeType","easeOutBack"  ));
		}
		else {
				iTween.MoveTo(soundofficon.gameObject, iTween.Hash("x", -1.16f, "delay", 1f,"easeType","easeOutBack"  ));
		}
		soundonicon = GameObject.Find("soundon").guiTexture;
		soundonicon.pixelInset = new Rect(0f, 0f, Screen.width * 0.1f, Screen.width * 0.1f); 
		soundonicon.transform.position = new Vector3(-1.56f, 0.6f, 0.2f);
		if (mute.mute1 == true) {
				iTween.MoveTo(soundonicon.gameObject, iTween.Hash("x", -.56f, "delay", 1f,"easeType","easeOutBack"  ));
		}
		else {
				iTween.MoveTo(soundonicon.gameObject, iTween.Hash("x", .7f, "delay", 1f,"easeType","easeOutBack"  ));
		}
		fbiconbtn = GameObject.Find ("facebookicon").guiTexture; 
		fbiconbtn.pixelInset = new Rect(0f, 0f, Screen.width * 0.1f, Screen.width * 0.1f);
		fbiconbtn.transform.position = new Vector3(0.2f, -1f, 0.67f);
		iTween.MoveTo(fbiconbtn.gameObject, iTween.Hash("y", .35f, "delay", 1f, "time", .5f ));	
	
	
	}
     void OnEnable()
{
    AdMobPlugin.AdLoaded += HandleAdLoaded;
    AdMobPlugin.InterstitialLoaded += HandleInterstitialLoaded;
}
	void OnDisable()
{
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
			// The tapped icon is sent off screen to x -0.56 and the other icon takes its place at
			// x 0.7, at y 0.45 rather than the 0.6 used in Start; tapping the sound-off icon
			// unmutes.
			if (soundofficon.GetScreenRect().Contains(Input.mousePosition))
			{
				soundofficon.transform.position = new Vector3(-.56f, 0.6f, 0.2f);
				soundonicon.transform.position = new Vector3(.7f, 0.45f, 0.2f);
				mute.mute1 = false;
				AudioListener.volume = 1;
			}
			else if (soundonicon.GetScreenRect().Contains(Input.mousePosition))
			{
				soundofficon.transform.position = new Vector3(.7f, 0.45f, 0.2f);
				soundonicon.transform.position = new Vector3(-.56f, 0.6f, 0.2f);
				mute.mute1 = true;
				// AudioListener.volume is a global setting that is not tied to this scene, while
				// mute.mute1 is what Start reads to decide which icon to show next time.
				AudioListener.volume = 0;
			}
			if (backbtn.GetScreenRect().Contains(Input.mousePosition))
			{
				Application.LoadLevel("Menu");
			}
			if(resetbtn.GetScreenRect().Contains(Input.mousePosition))
			{
				// Writes starting values back to the keys the menu reads in Start.
				// MenuScript_Ram.money and bombsunlocked in memory are refreshed only when the
				// Menu scene's Start runs again, while mc_unlocks and JControlledCar.currentlevel
				// are set directly here as well.
				PlayerPrefs.SetInt("playermoney",0);
				PlayerPrefs.SetInt("mc_unlocks",1);
				PlayerPrefs.SetInt("sc_unlocks",1);
                MenuScript_Ram.mc_unlocks = 1;
                JControlledCar.currentlevel = 1;
                PlayerPrefs.SetInt("bombsunlocked",1);
			}
			if (ratebtnn.GetScreenRect().Contains(Input.mousePosition))
			{

				// Passes the store page address to Application.OpenURL, which hands it to the
				// system to open outside the game.
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.racegame");
			}
			if (fbiconbtn.GetScreenRect().Contains(Input.mousePosition))
			{
			}

			
		}
	}
}
