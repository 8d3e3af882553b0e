/*
 * Builds a level-select screen for ten mountain levels out of named scene GUITextures, sizing each
 * from the current screen and animating it into place with iTween, then turns a tap on an unlocked
 * level icon into a scene load. Start does all layout once and decides per level whether the
 * unlocked icon is shown, by comparing the level number against the shared static
 * MenuScript_Ram.mc_unlocks. Update reads that decision back through each icon's enabled flag, so
 * the lock state set in Start is what gates selection. OnEnable and OnDisable attach the ad event
 * handlers for the component's active lifetime, and the interstitial requested in Start is shown
 * from its loaded event.
 */
using UnityEngine;

public class LevelSelectionScript_Ram : MonoBehaviour {
	
	const string AD_UNIT_ID = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
	const string INTERSTITIAL_ID = "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY";
	
	/// <summary>
	/// Taken from the same GameObject in Start; both Start and HandleInterstitialLoaded call
	/// through it, so an AdMobPlugin component must sit beside this script.
	/// </summary>
	private AdMobPlugin admob;

	/// <summary>
	/// Starts true so that Start shows the banner once and then clears the flag.
	/// </summary>
	public bool hidden = true;
	public bool Hidden = true;

	GUITexture background;
	GUITexture secbg;
	GUITexture frame;
	GUITexture title;
	GUITexture mountainchallange;
	GUITexture snowchallange;
	GUITexture home_btn;

	/// <summary>
	/// Lock icons exist for levels 2 to 10 only. Each shares x and y with its matching unlock icon
	/// but uses z 0.5 against the unlock's 0.6, so an enabled unlock icon is drawn over its lock,
	/// and when the unlock icon is disabled only the lock shows.
	/// </summary>
	GUITexture mc_level_lock2;
	GUITexture mc_level_lock3;
	GUITexture mc_level_lock4;
	GUITexture mc_level_lock5;
	GUITexture mc_level_lock6;
	GUITexture mc_level_lock7;
	GUITexture mc_level_lock8;
	GUITexture mc_level_lock9;
	GUITexture mc_level_lock10;

	/// <summary>
	/// Selectable level icons; Update loads a level only when its unlock icon here is enabled.
	/// </summary>
	GUITexture mc_level_unlock1;
	GUITexture mc_level_unlock2;
	GUITexture mc_level_unlock3;
	GUITexture mc_level_unlock4;
	GUITexture mc_level_unlock5;
	GUITexture mc_level_unlock6;
	GUITexture mc_level_unlock7;
	GUITexture mc_level_unlock8;
	GUITexture mc_level_unlock9;
	GUITexture mc_level_unlock10;

	/// <summary>
	/// Decorative icons that slide in from beyond the right edge; Update never reads them.
	/// </summary>
	GUITexture lvlic_01;
	GUITexture lvlic_02;
	GUITexture lvlic_03;
	GUITexture lvlic_04;
	GUITexture lvlic_05;
	GUITexture lvlic_06;
	GUITexture lvlic_07;
	GUITexture lvlic_08;
	GUITexture lvlic_09;
	GUITexture lvlic_10;


	GUITexture worldicon1;
	/// <summary>
	/// Every element is looked up by name before it is sized. GameObject.Find returns null when no
	/// active object has the name, and the following .guiTexture access then throws, which stops
	/// all later setup in this method.
	/// </summary>
	void Start () {
		admob = GetComponent<AdMobPlugin>();
		
		// Creates the banner, hides it and then requests an interstitial. The interstitial is
		// shown by HandleInterstitialLoaded, whose subscription is already in place because Unity
		// runs OnEnable before Start.
		admob.CreateBanner(AD_UNIT_ID, AdMobPlugin.AdSize.SMART_BANNER, false,INTERSTITIAL_ID,false);
		admob.HideBanner();
		admob.RequestInterstitial();

		// hidden is true on the first run, so the banner hidden just above is shown straight away
		// and the flag is cleared.
		if(hidden){
			admob.ShowBanner();
			hidden = false;
		}

		background = GameObject.Find("Background").guiTexture;
		// Pixel insets are in pixels, so this and every size below are computed from the screen
		// once at load and do not follow a later resolution change.
		background.pixelInset = new Rect(0,0,Screen.width,Screen.height);

		//bg frame
		frame = GameObject.Find("bgframe").guiTexture;
		// On a 1280x720 screen the frame inset comes to 1152x612 pixels.
		frame.pixelInset = new Rect(0,0,Screen.width*.9f,Screen.height*.85f);
		frame.transform.position = new Vector3(0.055f,0.08f,0.1f);
		// A GUITexture's drawn size adds its transform scale, as a fraction of the screen, to its
		// pixel inset. Starting at -0.9 and tweening x and y to 0 over 1.5 s makes the frame grow
		// until only the inset sets its size.
		frame.transform.localScale = new Vector3(-.9f,-.9f,1f);
		iTween.ScaleTo(frame.gameObject, iTween.Hash("x",0,"y",0,"time",1.5f));

		//HOME button
		home_btn = GameObject.Find("home_btn").guiTexture;
		// Both sides use Screen.width, so the button stays square on any aspect ratio; at 1280
		// wide it is 115.2 pixels across.
		home_btn.pixelInset = new Rect(0,0,Screen.width*.09f,Screen.width*.09f);
		// GUI positions run from 0 to 1 across the viewport, so x -1.8 starts the button off the
		// left side. The tween slides it to 0.02 after a 0.8 s delay, with an ease that overshoots
		// and settles back.
		home_btn.transform.position = new Vector3(-1.8f,0.755f,0.3f);
		iTween.MoveTo(home_btn.gameObject, iTween.Hash("x",0.02f,"time",.8f,"delay",.8f,"easeType", "easeOutBack"));

		//title
		title = GameObject.Find("SelectLevel_title").guiTexture;
		title.pixelInset = new Rect(0,0,Screen.width*.45f,Screen.height*.17f);
		title.transform.position = new Vector3(0.28f,0.825f,0.5f);


		//Snow challenge
		snowchallange = GameObject.Find("snowtchallenge").guiTexture;
		snowchallange.pixelInset = new Rect(0,0,Screen.width*.35f,Screen.height*.12f);
		snowchallange.transform.position = new Vector3(0.07f,0.39f,0.5f);
		//mOUNTAIN challenge
		mountainchallange = GameObject.Find("mountainchallenge").guiTexture;
		mountainchallange.pixelInset = new Rect(0,0,Screen.width*.35f,Screen.height*.12f);
		mountainchallange.transform.position = new Vector3(0.1f,0.71f,0.5f);

		//icons
		lvlic_01 = GameObject.Find("lvlic01").guiTexture;
		// Each icon starts at x 1.195, right of the visible area, keeps its own y and slides to
		// its own x over 1 s after a 0.5 s delay. Sizes range from 2% to 5% of screen width.
		lvlic_01.pixelInset = new Rect(0,0,Screen.width*.04f,Screen.width*.04f);
		lvlic_01.transform.position = new Vector3(1.195f,0.67f,0.6f);
		iTween.MoveTo(lvlic_01.gameObject, iTween.Hash("x",0.22f,"time",1f,"delay",.5f,"easeType", "easeOutBack"));

		lvlic_02 = GameObject.Find("lvlic02").guiTexture;
		lvlic_02.pixelInset = new Rect(0,0,Screen.width*.05f,Screen.width*.05f);
		lvlic_02.transform.position = new Vector3(1.195f,0.64f,0.6f);
		iTween.MoveTo(lvlic_02.gameObject, iTween.Hash("x",0.46f,"time",1f,"delay",.5f,"easeType", "easeOutBack"));
		
		lvlic_03 = GameObject.Find("lvlic03").guiTexture;
		lvlic_03.pixelInset = new Rect(0,0,Screen.width*.02f,Screen.width*.02f);
		lvlic_03.transform.position = new Vector3(1.195f,0.5f,0.6f);
		iTween.MoveTo(lvlic_03.gameObject, iTween.Hash("x",0.61f,"time",1f,"delay",.5f,"easeType", "easeOutBack"));

		lvlic_04 = GameObject.Find("lvlic04").guiTexture;
		lvlic_04.pixelInset = new Rect(0,0,Screen.width*.03f,Screen.width*.03f);
		lvlic_04.transform.position = new Vector3(1.195f,0.7f,0.6f);
		iTween.MoveTo(lvlic_04.gameObject, iTween.Hash("x",0.71f,"time",1f,"delay",.5f,"easeType", "easeOutBack"));
		
		lvlic_05 = GameObject.Find("lvlic05").guiTexture;
		lvlic_05.pixelInset = new Rect(0,0,Screen.width*.03f,Screen.width*.03f);
		lvlic_05.transform.position = new Vector3(1.195f,0.55f,0.6f);
		iTween.MoveTo(lvlic_05.gameObject, iTween.Hash("x",0.82f,"time",1f,"delay",.5f,"easeType", "easeOutBack"));
		
		lvlic_06 = GameObject.Find("lvlic06").guiTexture;
		lvlic_06.pixelInset = new Rect(0,0,Screen.width*.03f,Screen.width*.03f);
		lvlic_06.transform.position = new Vector3(1.195f,0.23f,0.6f);
		iTween.MoveTo(lvlic_06.gameObject, iTween.Hash("x",0.91f,"time",1f,"delay",.5f,"easeType", "easeOutBack"));
		
		lvlic_07 = GameObject.Find("lvlic07").guiTexture;
		lvlic_07.pixelInset = new Rect(0,0,Screen.width*.02f,Screen.width*.02f);
		lvlic_07.transform.position = new Vector3(1.195f,0.24f,0.6f);
		iTween.MoveTo(lvlic_07.gameObject, iTween.Hash("x",0.62f,"time",1f,"delay",.5f,"easeType", "easeOutBack"));
		
		lvlic_08 = GameObject.Find("lvlic08").guiTexture;
		lvlic_08.pixelInset = new Rect(0,0,Screen.width*.03f,Screen.width*.03f);
		lvlic_08.transform.position = new Vector3(1.195f,0.28f,0.6f);
		iTween.MoveTo(lvlic_08.gameObject, iTween.Hash("x",0.45f,"time",1f,"delay",.5f,"easeType", "easeOutBack"));
		
		lvlic_09 = GameObject.Find("lvlic09").guiTexture;
		lvlic_09.pixelInset = new Rect(0,0,Screen.width*.03f,Screen.width*.03f);
		lvlic_09.transform.position = new Vector3(1.195f,0.32f,0.6f);
		iTween.MoveTo(lvlic_09.gameObject, iTween.Hash("x",0.285f,"time",1f,"delay",.5f,"easeType", "easeOutBack"));
		
		lvlic_10 = GameObject.Find("lvlic10").guiTexture;
		lvlic_10.pixelInset = new Rect(0,0,Screen.width*.03f,Screen.width*.03f);
		lvlic_10.transform.position = new Vector3(1.195f,0.36f,0.6f);
		iTween.MoveTo(lvlic_10.gameObject, iTween.Hash("x",0.13f,"time",1f,"delay",.5f,"easeType", "easeOutBack"));

		
		//first level mountain
		mc_level_unlock1 = GameObject.Find("mc_level_unlock1").guiTexture;
		// Level 1 has no lock icon, and its enabled flag is never set here, so whether it can be
		// picked depends on its enabled state in the scene.
		mc_level_unlock1.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_unlock1.transform.position = new Vector3(0.192f,0.56f,0.6f);
		// Scaling to 0 leaves the icon at its pixel inset size. Each lock and unlock pair below is
		// given the same time and delay, so both layers grow together.
		iTween.ScaleTo(mc_level_unlock1.gameObject, iTween.Hash("x",0,"y",0,"time",.56f, "easeType", "easeOutBack", "delay",.1f));


		//second level mountain
		mc_level_lock2 = GameObject.Find("mc_level_lock2").guiTexture;
		// Levels 2 to 10 each repeat this block: find the lock and unlock icons, give both the
		// same square inset and x and y position, scale them in together, then switch the unlock
		// icon on only when enough levels are unlocked.
		mc_level_lock2.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_lock2.transform.position = new Vector3(0.419f,0.52f,0.5f);
		
		mc_level_unlock2 = GameObject.Find("mc_level_unlock2").guiTexture;
		mc_level_unlock2.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_unlock2.transform.position = new Vector3(0.419f,0.52f,0.6f);

		iTween.ScaleTo(mc_level_unlock2.gameObject, iTween.Hash("x",0,"y",0,"time",.52f, "easeType", "easeOutBack", "delay",.1f));
		iTween.ScaleTo(mc_level_lock2.gameObject, iTween.Hash("x",0,"y",0,"time",.52f, "easeType", "easeOutBack", "delay",.1f));
		// This unconditional disable is overwritten by the if/else below, which alone decides the
		// flag.
		mc_level_unlock2.enabled = false;

		// Level n is open when mc_unlocks is at least n. With mc_unlocks at 3, levels 2 and 3 show
		// their unlock icons and levels 4 to 10 show only locks. A value of 1 or below leaves
		// every level from 2 upward locked.
		if(MenuScript_Ram.mc_unlocks >= 2){
			mc_level_unlock2.enabled = true;
		}else {
			mc_level_unlock2.enabled = false;
		}

		//third mountain level
		mc_level_lock3 = GameObject.Find("mc_level_lock3").guiTexture;
		mc_level_lock3.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_lock3.transform.position = new Vector3(0.625f,0.35f,0.5f);
		
		mc_level_unlock3 = GameObject.Find("mc_level_unlock3").guiTexture;
		mc_level_unlock3.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_unlock3.transform.position = new Vector3(0.625f,0.35f,0.6f);
		
		// Levels 3 to 6 start their tweens later, after 0.7 to 0.9 s, than levels 2 and 7 to 10,
		// so the icons do not all appear at once.
		iTween.ScaleTo(mc_level_unlock3.gameObject, iTween.Hash("x",0,"y",0,"time",.358f, "easeType", "easeOutBack", "delay",.7f));
		iTween.ScaleTo(mc_level_lock3.gameObject, iTween.Hash("x",0,"y",0,"time",.358f, "easeType", "easeOutBack", "delay",.7f));
		mc_level_unlock3.enabled = false;
		
		if(MenuScript_Ram.mc_unlocks >= 3){
			mc_level_unlock3.enabled = true;
		}else {
			mc_level_unlock3.enabled = false;
		}


		//fourth mountain level
		mc_level_lock4 = GameObject.Find("mc_level_lock4").guiTexture;
		mc_level_lock4.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_lock4.transform.position = new Vector3(0.655f,0.592f,0.5f);
		
		mc_level_unlock4 = GameObject.Find("mc_level_unlock4").guiTexture;
		mc_level_unlock4.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_unlock4.transform.position = new Vector3(0.655f,0.592f,0.6f);
		
		iTween.ScaleTo(mc_level_unlock4.gameObject, iTween.Hash("x",0,"y",0,"time",.597f, "easeType", "easeOutBack", "delay",.8f));
		iTween.ScaleTo(mc_level_lock4.gameObject, iTween.Hash("x",0,"y",0,"time",.597f, "easeType", "easeOutBack", "delay",.8f));
		mc_level_unlock4.enabled = false;
		
		if(MenuScript_Ram.mc_unlocks >= 4){
			mc_level_unlock4.enabled = true;
		}else {
			mc_level_unlock4.enabled = false;
		}



		//fifth mountain level
		mc_level_lock5 = GameObject.Find("mc_level_lock5").guiTexture;
		mc_level_lock5.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_lock5.transform.position = new Vector3(0.778f,0.51f,0.5f);
		
		mc_level_unlock5 = GameObject.Find("mc_level_unlock5").guiTexture;
		mc_level_unlock5.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_unlock5.transform.position = new Vector3(0.778f,0.51f,0.6f);
		
		iTween.ScaleTo(mc_level_unlock5.gameObject, iTween.Hash("x",0,"y",0,"time",.51f, "easeType", "easeOutBack", "delay",.9f));
		iTween.ScaleTo(mc_level_lock5.gameObject, iTween.Hash("x",0,"y",0,"time",.51f, "easeType", "easeOutBack", "delay",.9f));
		mc_level_unlock5.enabled = false;
		
		if(MenuScript_Ram.mc_unlocks >= 5){
			mc_level_unlock5.enabled = true;
		}else {
			mc_level_unlock5.enabled = false;
		}




		//sixth mountain level
		mc_level_lock6 = GameObject.Find("mc_level_lock6").guiTexture;
		mc_level_lock6.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_lock6.transform.position = new Vector3(0.86f,0.305f,0.5f);
		
		mc_level_unlock6 = GameObject.Find("mc_level_unlock6").guiTexture;
		mc_level_unlock6.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_unlock6.transform.position = new Vector3(0.86f,0.305f,0.6f);
		
		iTween.ScaleTo(mc_level_unlock6.gameObject, iTween.Hash("x",0,"y",0,"time",.305f, "easeType", "easeOutBack", "delay",.9f));
		iTween.ScaleTo(mc_level_lock6.gameObject, iTween.Hash("x",0,"y",0,"time",.305f, "easeType", "easeOutBack", "delay",.9f));
		mc_level_unlock6.enabled = false;
		
		if(MenuScript_Ram.mc_unlocks >= 6){
			mc_level_unlock6.enabled = true;
		}else {
			mc_level_unlock6.enabled = false;
		}



		//seventh
		mc_level_lock7 = GameObject.Find("mc_level_lock7").guiTexture;
		mc_level_lock7.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_lock7.transform.position = new Vector3(0.658f,0.14f,0.5f);
		
		mc_level_unlock7 = GameObject.Find("mc_level_unlock7").guiTexture;
		mc_level_unlock7.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_unlock7.transform.position = new Vector3(0.658f,0.14f,0.6f);
		
		// Levels 7 to 10 share a 0.2 s delay and differ only in tween length.
		iTween.ScaleTo(mc_level_unlock7.gameObject, iTween.Hash("x",0,"y",0,"time",.14f, "easeType", "easeOutBack", "delay",.2f));
		iTween.ScaleTo(mc_level_lock7.gameObject, iTween.Hash("x",0,"y",0,"time",.14f, "easeType", "easeOutBack", "delay",.2f));
		mc_level_unlock7.enabled = false;
		
		if(MenuScript_Ram.mc_unlocks >= 7){
			mc_level_unlock7.enabled = true;
		}else {
			mc_level_unlock7.enabled = false;
		}
		Debug.Log(MenuScript_Ram.mc_unlocks);



		//eigth
		mc_level_lock8 = GameObject.Find("mc_level_lock8").guiTexture;
		mc_level_lock8.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_lock8.transform.position = new Vector3(0.457f,0.136f,0.5f);
		
		mc_level_unlock8 = GameObject.Find("mc_level_unlock8").guiTexture;
		mc_level_unlock8.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_unlock8.transform.position = new Vector3(0.457f,0.136f,0.6f);
		
		iTween.ScaleTo(mc_level_unlock8.gameObject, iTween.Hash("x",0,"y",0,"time",.136f, "easeType", "easeOutBack", "delay",.2f));
		iTween.ScaleTo(mc_level_lock8.gameObject, iTween.Hash("x",0,"y",0,"time",.136f, "easeType", "easeOutBack", "delay",.2f));
		mc_level_unlock8.enabled = false;
		
		if(MenuScript_Ram.mc_unlocks >= 8){
			mc_level_unlock8.enabled = true;
		}else {
			mc_level_unlock8.enabled = false;
		}



		//ninth
		mc_level_lock9 = GameObject.Find("mc_level_lock9").guiTexture;
		mc_level_lock9.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_lock9.transform.position = new Vector3(0.284f,0.205f,0.5f);
		
		mc_level_unlock9 = GameObject.Find("mc_level_unlock9").guiTexture;
		mc_level_unlock9.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_unlock9.transform.position = new Vector3(0.284f,0.205f,0.6f);
		
		iTween.ScaleTo(mc_level_unlock9.gameObject, iTween.Hash("x",0,"y",0,"time",.205f, "easeType", "easeOutBack", "delay",.2f));
		iTween.ScaleTo(mc_level_lock9.gameObject, iTween.Hash("x",0,"y",0,"time",.205f, "easeType", "easeOutBack", "delay",.2f));
		mc_level_unlock9.enabled = false;
		
		if(MenuScript_Ram.mc_unlocks >= 9){
			mc_level_unlock9.enabled = true;
		}else {
			mc_level_unlock9.enabled = false;
		}
		//tenth
		mc_level_lock10 = GameObject.Find("mc_level_lock10").guiTexture;
		mc_level_lock10.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_lock10.transform.position = new Vector3(0.15f,0.238f,0.5f);
		
		mc_level_unlock10 = GameObject.Find("mc_level_unlock10").guiTexture;
		mc_level_unlock10.pixelInset = new Rect(0,0,Screen.width*.06f,Screen.width*.06f);
		mc_level_unlock10.transform.position = new Vector3(0.15f,0.238f,0.6f);
		
		iTween.ScaleTo(mc_level_unlock10.gameObject, iTween.Hash("x",0,"y",0,"time",.238f, "easeType", "easeOutBack", "delay",.2f));
		iTween.ScaleTo(mc_level_lock10.gameObject, iTween.Hash("x",0,"y",0,"time",.238f, "easeType", "easeOutBack", "delay",.2f));
		mc_level_unlock10.enabled = false;
		
		// This is the highest check, so any value of 10 or more opens all ten levels.
		if(MenuScript_Ram.mc_unlocks >= 10){
			mc_level_unlock10.enabled = true;
		}else {
			mc_level_unlock10.enabled = false;
		}

	}

	/// <summary>
	/// Subscribes to the plugin's static events while the component is active. The matching
	/// removals in OnDisable stop those events from calling into this component once it is disabled
	/// or its scene is unloaded.
	/// </summary>
	private void OnEnable() {
		AdMobPlugin.AdLoaded += HandleAdLoaded;
		AdMobPlugin.InterstitialLoaded += HandleInterstitialLoaded;
	}
	
	private void OnDisable() {
		AdMobPlugin.AdLoaded -= HandleAdLoaded;
		AdMobPlugin.InterstitialLoaded -= HandleInterstitialLoaded;
	}
	
	private void HandleAdLoaded() {
	}
	
	/// <summary>
	/// Shows the interstitial as soon as one finishes loading. This relies on admob having been
	/// assigned in Start.
	/// </summary>
	private void HandleInterstitialLoaded() {
		admob.ShowInterstitial();
	}



	/// <summary>
	/// Runs only on the frame the primary button goes down. Input.mousePosition and GetScreenRect
	/// both use pixels with the origin at the bottom left, so they can be compared directly.
	/// </summary>
	void Update () 
	{
		if (Input.GetMouseButtonDown(0)) 
		{
			// The enabled test is what blocks locked levels: a disabled unlock icon still has a
			// screen rect, so only the flag stops the load. These are separate ifs rather than
			// else-ifs, so every icon is tested on each press.
			if( mc_level_unlock1.GetScreenRect().Contains(Input.mousePosition) && mc_level_unlock1.enabled )
			{
				// The chained assignment sets the static JControlledCar.currentlevel to 1, then
				// sets the static selectedBikeData.levelToLoad to the same value, so the loaded
				// scene can read which level was picked.
				selectedBikeData.levelToLoad =  JControlledCar.currentlevel = 1;
				
				// Scene names are LEVEL followed by the number, so each one must be in the build
				// under exactly that name.
				Application.LoadLevel("LEVEL1");
			}
			if( mc_level_unlock2.GetScreenRect().Contains(Input.mousePosition) && mc_level_unlock2.enabled )
			{
				selectedBikeData.levelToLoad =  JControlledCar.currentlevel = 2;
				
				Application.LoadLevel("LEVEL2");
			}
			if( mc_level_unlock3.GetScreenRect().Contains(Input.mousePosition) && mc_level_unlock3.enabled )
			{
				selectedBikeData.levelToLoad =  JControlledCar.currentlevel = 3;
				
				Application.LoadLevel("LEVEL3");
			}
			if( mc_level_unlock4.GetScreenRect().Contains(Input.mousePosition) && mc_level_unlock4.enabled )
			{
				selectedBikeData.levelToLoad =  JControlledCar.currentlevel = 4;
				
				Application.LoadLevel("LEVEL4");
			}
			if( mc_level_unlock5.GetScreenRect().Contains(Input.mousePosition) && mc_level_unlock5.enabled )
			{
				selectedBikeData.levelToLoad =  JControlledCar.currentlevel = 5;
				
				Application.LoadLevel("LEVEL5");
			}
			if( mc_level_unlock6.GetScreenRect().Contains(Input.mousePosition) && mc_level_unlock6.enabled )
			{
				selectedBikeData.levelToLoad =  JControlledCar.currentlevel = 6;
				
				Application.LoadLevel("LEVEL6");
			}
			if( mc_level_unlock7.GetScreenRect().Contains(Input.mousePosition) && mc_level_unlock7.enabled )
			{
				selectedBikeData.levelToLoad =  JControlledCar.currentlevel = 7;
				
				Application.LoadLevel("LEVEL7");
			}
			if( mc_level_unlock8.GetScreenRect().Contains(Input.mousePosition) && mc_level_unlock8.enabled )
			{
				selectedBikeData.levelToLoad =  JControlledCar.currentlevel = 8;
				
				Application.LoadLevel("LEVEL8");
			}
			if( mc_level_unlock9.GetScreenRect().Contains(Input.mousePosition) && mc_level_unlock9.enabled )
			{
				selectedBikeData.levelToLoad =  JControlledCar.currentlevel = 9;
				
				Application.LoadLevel("LEVEL9");
			}
			// Each branch follows the same steps with its own number n: set both statics to n,
			// then load scene LEVELn.
			if( mc_level_unlock10.GetScreenRect().Contains(Input.mousePosition) && mc_level_unlock10.enabled )
			{
				selectedBikeData.levelToLoad =  JControlledCar.currentlevel = 10;
				
				Application.LoadLevel("LEVEL10");
			}

			//home
			if(home_btn.GetScreenRect().Contains(Input.mousePosition)){
				Application.LoadLevel("Menu");
			}
		}
	}
}
