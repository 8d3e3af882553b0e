/*
 * Runs the level-complete screen. Start prepares an interstitial ad, credits the player with a
 * per-level reward and saves the new balance and unlock progress to PlayerPrefs. It then finds
 * each scene GUITexture and GUIText by name, sizes it from the screen resolution and slides it
 * into view with iTween. Start increments JControlledCar.currentlevel, so everything later on this
 * screen, including Update's replay button, sees the next level's number and must subtract one to
 * refer to the level just finished. Taps are polled each frame in Update and routed by testing the
 * pointer against each button's screen rectangle.
 */
using UnityEngine;

public class LevelCompleteScript_Ram : MonoBehaviour
{
	private const string AD_UNIT_ID = "YOUR_AD_UNIT_ID";
	private const string INTERSTITIAL_ID = "YOUR_INTERSTITIAL_ID";
	/// <summary>
	/// Fetched from the same GameObject in Start and used again by HandleInterstitialLoaded, so an
	/// AdMobPlugin component must sit alongside this script.
	/// </summary>
	private AdMobPlugin admob;
	GUITexture background;
	GUITexture secbg;
	GUITexture frame;
	GUITexture title;
	GUITexture home_btn;
	GUITexture replay_btn;
	GUITexture successful_txt;
	GUITexture thisearnings_txt;
	GUITexture totalearnings_txt;
	GUITexture jobwell_txt;
	GUITexture next_btn;
	GUITexture lvlcompcharec;
	GUITexture fbiconbtn;
	GUITexture postscore;
	GUITexture mg_btn;
	GUITexture achibtn;
	GUITexture leadbtn;
	GUITexture gplusbtn;
	GUIText tripmoney;
	GUIText totalmoney;

	/// <summary>
	/// Selects which of the four weapon icons Start shows. Each value from 1 to 4 chooses one icon;
	/// any other value runs no branch, so all four icon fields stay null and none is positioned.
	/// </summary>
	public static int lcweponnum = 1;
	/// <summary>
	/// Public statics live on the type rather than an instance, so their values are shared and
	/// survive scene loads.
	/// </summary>
	public static int leaderscore = 500;
	public static int postingsc = 2;
	public static string leaderboardname = "YOUR_LEADERBOARD_ID";
	GUITexture lctnt;
	GUITexture lcc4;
	GUITexture lcbio;
	GUITexture lcnuk;
	public string LevelScoreThis;

	// Use this for initialization
	void Start ()
	{
		// GetComponent returns null when no AdMobPlugin is attached, and the CreateBanner call
		// below would then throw.
		admob = GetComponent <AdMobPlugin> ();
		// The banner is created and then hidden at once. Only the interstitial is requested, and
		// HandleInterstitialLoaded shows it when the plugin raises InterstitialLoaded.
		admob.CreateBanner (AD_UNIT_ID, AdMobPlugin.AdSize.SMART_BANNER, false, 
		                        INTERSTITIAL_ID, false);
		admob.HideBanner ();
		admob.RequestInterstitial ();
		
		// The reward is a fixed base for the level just finished plus
		// PlayerControl.ThisLevelNameMoney. For example, level 3 with ThisLevelNameMoney 200 gives
		// 7500 + 200 = 7700. For a level outside 1 to 10 no branch runs, tripmoney keeps whatever
		// value it already had, and that value is still added to money below.
		if (JControlledCar.currentlevel == 1) 
		{
			MenuScript_Ram.tripmoney = 2500 + PlayerControl.ThisLevelNameMoney;
		}
		if (JControlledCar.currentlevel == 2) 
		{
			MenuScript_Ram.tripmoney = 3500 + PlayerControl.ThisLevelNameMoney;
		}
		if (JControlledCar.currentlevel == 3) 
		{
			MenuScript_Ram.tripmoney = 7500 + PlayerControl.ThisLevelNameMoney;
		}
		if (JControlledCar.currentlevel == 4) 
		{
			MenuScript_Ram.tripmoney = 8500 + PlayerControl.ThisLevelNameMoney;
		}
		if (JControlledCar.currentlevel == 5) 
		{
			MenuScript_Ram.tripmoney = 9500 + PlayerControl.ThisLevelNameMoney;
		}
		if (JControlledCar.currentlevel == 6) 
		{
			MenuScript_Ram.tripmoney = 10500 + PlayerControl.ThisLevelNameMoney;
		}
		if (JControlledCar.currentlevel == 7) 
		{
			MenuScript_Ram.tripmoney = 11500 + PlayerControl.ThisLevelNameMoney;
		}
		if (JControlledCar.currentlevel == 8) 
		{
			MenuScript_Ram.tripmoney = 12500 + PlayerControl.ThisLevelNameMoney;
		}
		if (JControlledCar.currentlevel == 9) 
		{
			MenuScript_Ram.tripmoney = 13500 + PlayerControl.ThisLevelNameMoney;
		}
		if (JControlledCar.currentlevel == 10) 
		{
			MenuScript_Ram.tripmoney = 15500 + PlayerControl.ThisLevelNameMoney;
		}

		// The new balance is written to PlayerPrefs immediately, so the reward is kept whichever
		// button the player presses afterwards.
		MenuScript_Ram.money  = MenuScript_Ram.money + MenuScript_Ram.tripmoney;
		PlayerPrefs.SetInt("playermoney",MenuScript_Ram.money);

		// The level is advanced here, and Update's replay branch depends on this by loading
		// currentlevel - 1. Unlock progress is written only while the new value is 10 or less.
		// Finishing level 10 makes currentlevel 11, which changes neither the saved mc_unlocks nor
		// MenuScript_Ram.mc_unlocks.
		JControlledCar.currentlevel++; 
		if(JControlledCar.currentlevel <= 10)
		{
			PlayerPrefs.SetInt("mc_unlocks",JControlledCar.currentlevel);
			MenuScript_Ram.mc_unlocks = JControlledCar.currentlevel;
		}


		// GUITexture transforms use viewport coordinates, where 0 to 1 spans the screen and z
		// orders drawing, while pixelInset is in pixels. Sizes therefore scale with Screen.width
		// and Screen.height, and start positions outside 0 to 1 sit off screen until iTween moves
		// them in.
		background = GameObject.Find("Background").guiTexture; 
		background.pixelInset = new Rect(0,0,Screen.width,Screen.height);
		
		secbg=GameObject.Find("secbg").guiTexture;
		secbg.pixelInset=new Rect(0,0,Screen.width*0.45f,Screen.height*0.8f);
		secbg.transform.position= new Vector3(0.28f, 0.02f, 0.3f);

		// This panel is faded rather than moved, reaching 30% opacity after a 0.7 s delay.
		iTween.FadeTo(secbg.gameObject, iTween.Hash("alpha",0.3f,"delay",0.7f));
		
		// Both sides of this inset use Screen.width, so the image stays square on any aspect
		// ratio.
		successful_txt=GameObject.Find("sucessdonetxt").guiTexture;
		successful_txt.pixelInset=new Rect(0,0,Screen.width*0.25f,Screen.width*0.25f);
		successful_txt.transform.position= new Vector3(1.195f, 0.45f, 0.6f);
		// Each MoveTo animates only the axis it names and leaves the other coordinates as set
		// above. Delays from 0 to 1.0 s stagger the entries so the panels arrive one after another
		// with an easeOutBack overshoot.
		iTween.MoveTo(successful_txt.gameObject,iTween.Hash("x",0.165f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
		
		lvlcompcharec=GameObject.Find("charecterrcomp").guiTexture;
		lvlcompcharec.pixelInset=new Rect(0,0,Screen.width*0.3f,Screen.height*1.8f);
		lvlcompcharec.transform.position= new Vector3(1.195f, -0.81f, 0.6f);
		iTween.MoveTo(lvlcompcharec.gameObject,iTween.Hash("x",-0.05f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
		
		thisearnings_txt=GameObject.Find("thistripearnings_text").guiTexture;
		thisearnings_txt.pixelInset=new Rect(0,0,Screen.width*0.54f,Screen.height*0.25f);
		thisearnings_txt.transform.position= new Vector3(1.15f, 0.5f, 0.6f);
		iTween.MoveTo(thisearnings_txt.gameObject,iTween.Hash("x",0.28f,"time",1.0f,"delay",0.7f,"easeType","easeOutBack"));
		
		totalearnings_txt=GameObject.Find("totalearnings_text").guiTexture;
		totalearnings_txt.pixelInset=new Rect(0,0,Screen.width*0.54f,Screen.height*0.25f);
		totalearnings_txt.transform.position= new Vector3(1.15f,0.2602333f, 0.6f);
		iTween.MoveTo(totalearnings_txt.gameObject,iTween.Hash("x",0.28f,"time",1.0f,"delay",0.8f,"easeType","easeOutBack"));
		
		jobwell_txt=GameObject.Find("welldone_text").guiTexture;
		jobwell_txt.pixelInset=new Rect(0,0,Screen.width*0.32f,Screen.height*0.125f);
		jobwell_txt.transform.position= new Vector3(1.15f, 0.05f, 0.6f);
		iTween.MoveTo(jobwell_txt.gameObject,iTween.Hash("x",-2.0f,"time",1.0f,"delay",0.8f,"easeType","easeOutBack"));
		
		// The GUIText labels get their strings once here and are not refreshed later, so a change
		// to money after Start does not appear on screen.
		tripmoney = GameObject.Find("tripmoney").guiText;
		tripmoney.transform.position = new Vector3(0.5768287f, 1.5f, 0.6f) ;
		// A trip reward of 7700 displays as "$ 7700". The total line below shows the balance after
		// that reward was added.
		tripmoney.text = "$ " + MenuScript_Ram.tripmoney;
		iTween.MoveTo(tripmoney.gameObject,iTween.Hash("y",0.6736541f,"time",1.0f,"delay",0.8f,"easeType","easeOutBack"));
		
		totalmoney = GameObject.Find("totalmoney").guiText;
		totalmoney.transform.position = new Vector3(0.5768287f, 1.35f, 0.6f) ;
		totalmoney.text = "$ " + MenuScript_Ram.money ;
		iTween.MoveTo(totalmoney.gameObject,iTween.Hash("y",0.4364361f,"time",1.0f,"delay",0.9f,"easeType","easeOutBack"));
		
		frame=GameObject.Find("bgframe").guiTexture;
		frame.pixelInset=new Rect(0,0,Screen.width*0.9f,Screen.height*0.85f);
		frame.transform.position= new Vector3(-1.05f, 0.07f, 0.1f);
		iTween.MoveTo(frame.gameObject,iTween.Hash("x",0.05f,"time",1.0f,"easeType","easeOutBack"));
		
		title=GameObject.Find("title_comp").guiTexture;
		title.pixelInset=new Rect(0,0,Screen.width*0.4f,Screen.height*0.18f);
		title.transform.position= new Vector3(-1.25f, 0.8f, 0.2f);
		iTween.MoveTo(title.gameObject,iTween.Hash("x",0.32f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
		
		// Each of the social and score buttons starts at y -1.0 and moves to y -2.0 over 0.5 s
		// after a 1 s delay, so all of them stay below the viewport.
		postscore =GameObject.Find("postscoretoleader_btn").guiTexture;
		postscore.pixelInset=new Rect(0,0,Screen.width*0.20f,Screen.height*0.20f);
		postscore.transform.position= new Vector3(0.8f, -1.0f, 0.2f);
		iTween.MoveTo(postscore.gameObject,iTween.Hash("y",-2.0f,"delay",1.0f,"time",0.5f));


		fbiconbtn =GameObject.Find("facebookicon").guiTexture;
		fbiconbtn.pixelInset=new Rect(0,0,Screen.width*0.10f,Screen.width*0.10f);
		fbiconbtn.transform.position= new Vector3(0.001f, -1.0f, 0.67f);
		iTween.MoveTo(fbiconbtn.gameObject,iTween.Hash("y",-2.0f,"delay",1.0f,"time",0.5f));


		// The next, home and replay buttons start at the same off-screen point. They separate only
		// through their different target x values and delays.
		next_btn = GameObject.Find("next_btn").guiTexture; 
		next_btn.pixelInset = new Rect(0,0,Screen.width*0.12f,Screen.width*0.12f);
		next_btn.transform.position= new Vector3(-1.8f, 0.05f, 0.3f);
		iTween.MoveTo(next_btn.gameObject,iTween.Hash("x",0.868f,"time",0.8f,"delay",0.7f,"easeType","easeOutBack"));

		home_btn = GameObject.Find("home_btn").guiTexture; 
		home_btn.pixelInset = new Rect(0,0,Screen.width*0.12f,Screen.width*0.12f);
		home_btn.transform.position= new Vector3(-1.8f, 0.05f, 0.3f);
		iTween.MoveTo(home_btn.gameObject,iTween.Hash("x",0.02f,"time",0.8f,"delay",0.8f,"easeType","easeOutBack"));
		
		replay_btn = GameObject.Find("replay_btn").guiTexture; 
		replay_btn.pixelInset = new Rect(0,0,Screen.width*0.12f,Screen.width*0.12f);
		replay_btn.transform.position= new Vector3(-1.8f, 0.05f, 0.3f);
		iTween.MoveTo(replay_btn.gameObject,iTween.Hash("x",0.17f,"time",0.8f,"delay",0.9f,"easeType","easeOutBack"));
	
		mg_btn = GameObject.Find("moregames_btn").guiTexture; 
		mg_btn.pixelInset = new Rect(0,0,Screen.width*0.12f,Screen.width*0.12f);
		mg_btn.transform.position= new Vector3(-1.0f, 0.05f, 0.4f);
		iTween.MoveTo(mg_btn.gameObject,iTween.Hash("x",0.721f,"time",0.8f,"delay",0.9f,"easeType","easeOutBack"));
		
		gplusbtn =GameObject.Find("gplus_btn").guiTexture;
		gplusbtn.pixelInset=new Rect(0,0,Screen.width*0.28f,Screen.height*0.1f);
		gplusbtn.transform.position= new Vector3(0.0f, -1.0f, 0.67f);
		iTween.MoveTo(gplusbtn.gameObject,iTween.Hash("y",-2.0f,"delay",1.0f,"time",0.5f));
		
		achibtn =GameObject.Find("achi_btn").guiTexture;
		achibtn.pixelInset=new Rect(0,0,Screen.width*0.12f,Screen.width*0.12f);
		achibtn.transform.position= new Vector3(0.65f, -1.0f, 0.67f);
		iTween.MoveTo(achibtn.gameObject,iTween.Hash("y",-2.0f,"delay",1.0f,"time",0.5f));

		leadbtn =GameObject.Find("lead_btn").guiTexture;
		leadbtn.pixelInset=new Rect(0,0,Screen.width*0.12f,Screen.width*0.12f);
		leadbtn.transform.position= new Vector3(0.8f, -1.0f, 0.67f);
		iTween.MoveTo(leadbtn.gameObject,iTween.Hash("y",-2.0f,"delay",1.0f,"time",0.5f));


		// Exactly one icon ends at y 0.1, inside the view, while the other three are parked at y
		// -25, far below it. All four run the same MoveTo, which changes only x, so the parked
		// icons stay hidden.
		if (LevelCompleteScript_Ram.lcweponnum == 1) 
		{
			lctnt = GameObject.Find("weponiconstnt").guiTexture;
			lctnt.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lctnt.transform.position = new Vector3(-1.25f, 0.1f, 0.2f);
			iTween.MoveTo(lctnt.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));

			lcc4 = GameObject.Find("weponiconsc4").guiTexture;
			lcc4.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lcc4.transform.position = new Vector3(-1.25f, -25.0f, 0.2f);
			iTween.MoveTo(lcc4.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));

			lcbio = GameObject.Find("weponiconsbio").guiTexture;
			lcbio.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lcbio.transform.position = new Vector3(-1.25f, -25.0f, 0.2f);
			iTween.MoveTo(lcbio.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));

			lcnuk = GameObject.Find("weponiconsnuk").guiTexture;
			lcnuk.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lcnuk.transform.position = new Vector3(-1.25f, -25.0f, 0.2f);
			iTween.MoveTo(lcnuk.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
		}

		// Same layout as the branch above, but weponiconsc4 is the visible icon.
		if (LevelCompleteScript_Ram.lcweponnum == 2) 
		{
			lctnt = GameObject.Find("weponiconstnt").guiTexture;
			lctnt.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lctnt.transform.position = new Vector3(-1.25f, -25.0f, 0.2f);
			iTween.MoveTo(lctnt.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
			
			lcc4 = GameObject.Find("weponiconsc4").guiTexture;
			lcc4.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lcc4.transform.position = new Vector3(-1.25f, 0.1f, 0.2f);
			iTween.MoveTo(lcc4.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
			
			lcbio = GameObject.Find("weponiconsbio").guiTexture;
			lcbio.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lcbio.transform.position = new Vector3(-1.25f, -25.0f, 0.2f);
			iTween.MoveTo(lcbio.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
			
			lcnuk = GameObject.Find("weponiconsnuk").guiTexture;
			lcnuk.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lcnuk.transform.position = new Vector3(-1.25f, -25.0f, 0.2f);
			iTween.MoveTo(lcnuk.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
		}

		// Same layout again, with weponiconsbio as the visible icon.
		if (LevelCompleteScript_Ram.lcweponnum == 3) 
		{
			lctnt = GameObject.Find("weponiconstnt").guiTexture;
			lctnt.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lctnt.transform.position = new Vector3(-1.25f, -25.0f, 0.2f);
			iTween.MoveTo(lctnt.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
			
			lcc4 = GameObject.Find("weponiconsc4").guiTexture;
			lcc4.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lcc4.transform.position = new Vector3(-1.25f, -25.0f, 0.2f);
			iTween.MoveTo(lcc4.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
			
			lcbio = GameObject.Find("weponiconsbio").guiTexture;
			lcbio.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lcbio.transform.position = new Vector3(-1.25f, 0.1f, 0.2f);
			iTween.MoveTo(lcbio.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
			
			lcnuk = GameObject.Find("weponiconsnuk").guiTexture;
			lcnuk.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lcnuk.transform.position = new Vector3(-1.25f, -25.0f, 0.2f);
			iTween.MoveTo(lcnuk.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
		}

		// Same layout again, with weponiconsnuk as the visible icon.
		if (LevelCompleteScript_Ram.lcweponnum == 4) 
		{
			lctnt = GameObject.Find("weponiconstnt").guiTexture;
			lctnt.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lctnt.transform.position = new Vector3(-1.25f, -25.0f, 0.2f);
			iTween.MoveTo(lctnt.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
			
			lcc4 = GameObject.Find("weponiconsc4").guiTexture;
			lcc4.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lcc4.transform.position = new Vector3(-1.25f, -25.0f, 0.2f);
			iTween.MoveTo(lcc4.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
			
			lcbio = GameObject.Find("weponiconsbio").guiTexture;
			lcbio.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lcbio.transform.position = new Vector3(-1.25f, -25.0f, 0.2f);
			iTween.MoveTo(lcbio.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
			
			lcnuk = GameObject.Find("weponiconsnuk").guiTexture;
			lcnuk.pixelInset = new Rect(0, 0, Screen.width*0.45f, Screen.height*0.85f);
			lcnuk.transform.position = new Vector3(-1.25f, 0.1f, 0.2f);
			iTween.MoveTo(lcnuk.gameObject,iTween.Hash("x",0.0f,"time",1.0f,"delay",0.5f,"easeType","easeOutBack"));
		}
	}

	
	/// <summary>
	/// Subscribes to the plugin's static events while this component is enabled. OnDisable removes
	/// the same handlers, so once the screen is disabled or destroyed the static events no longer
	/// call into it.
	/// </summary>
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

	/// <summary>
	/// Shows the interstitial as soon as it finishes loading, which can happen at any moment while
	/// this screen is up.
	/// </summary>
	void HandleInterstitialLoaded()
	{
		admob.ShowInterstitial ();
	}
	
	/// <summary>
	/// Only a press of mouse button 0 is checked. Each button test is independent, so if the
	/// rectangles overlapped, one click could run several branches in the same frame.
	/// </summary>
	void Update ()
	{
		if(Input.GetMouseButtonDown(0)) 
		{
			if(next_btn.GetScreenRect().Contains(Input.mousePosition))
			{
				Application.LoadLevel("levelSelection");
			}
			
			if(replay_btn.GetScreenRect().Contains(Input.mousePosition))
			{
				// Subtracts one because Start already advanced currentlevel. Scene names are
				// "LEVEL" plus the number, so finishing level 3 sets currentlevel to 4 and replay
				// loads "LEVEL3".
				Application.LoadLevel("LEVEL" + (JControlledCar.currentlevel - 1));
			}
			
			if(home_btn.GetScreenRect().Contains(Input.mousePosition))
			{
				Application.LoadLevel("Menu");
			}

			if(mg_btn.GetScreenRect().Contains(Input.mousePosition))
			{
			}

			if(fbiconbtn.GetScreenRect().Contains(Input.mousePosition))
			{
			}

			if(gplusbtn.GetScreenRect().Contains(Input.mousePosition))
			{
			}

			if(postscore.GetScreenRect().Contains(Input.mousePosition))
			{
			}
		}
	}
}
