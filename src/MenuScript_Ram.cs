/*
 * Runs the main menu. Start activates the Google Play Games platform and loads saved progress from
 * PlayerPrefs into public static fields. It then looks up each GUITexture in the scene by name,
 * sizes it in pixels from the screen and slides it into place with staggered iTween moves. Update
 * hit-tests each left click against the textures' screen rectangles and then loads another scene,
 * opens the leaderboard or achievements view, or quits. The settings screen's reset writes the
 * same PlayerPrefs keys that this Start reads.
 */
using UnityEngine;
using GooglePlayGames;

public class MenuScript_Ram : MonoBehaviour {

	GUITexture background;
	GUITexture bg_bridge;
	GUITexture truck_bg;
	GUITexture title_bg;
	GUITexture achibtn;
	GUITexture leadbtn;
	GUITexture fbiconbtn;
	GUITexture gplusbtn;
	GUITexture gplusbtnsignedin;
	public Texture2D GsignedIn;
	GUITexture ratebtnn;
	GUITexture play_btnn;
	GUITexture mg_btn;
	GUITexture cart_btn;
	GUITexture settings_btn;
	GUITexture postscore;
	GUITexture helpage;
	public bool hidden = true;
	/// <summary>
	/// Static fields outlive scene loads, so other scripts can read this progress after the menu
	/// unloads; Start overwrites these fields from PlayerPrefs each time the menu opens.
	/// </summary>
	public static int mc_unlocks=1;//variable for main character unlocks
	public static int money;//variable for game currency
	public static int tripmoney;//variable for trip currency
	public static int bombsunlocked;//variable for bombs unlocked
	public static int cfourunlocked;//variable for cfour unlocked
	public static int biounlocked;//variable for biobomp unlocked
	public static int nukeunlocked;//variable for nuke unlocked
	GUITexture bgratescreen;
	GUITexture ratebtnnew;
	GUITexture ratequit;
	GUITexture ratecancel;
	GUITexture textratequit;
	GUITexture bgratesecondbg;
	private bool mgamesclicked;
	private bool rateUsclicked;
	public static bool truck2purchased;
	public static bool truck3purchased;
	public static bool truck4purchased;
	public static bool truck5purchased;
	public static int ratequitt;
	void Start () {
		// Activating makes Play Games the active Social implementation, so the
		// Social.ShowLeaderboardUI and ShowAchievementsUI calls in Update go through it.
		GooglePlayGames.PlayGamesPlatform.Activate ();
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a first run each
		// value read here starts at 0.
		money = PlayerPrefs.GetInt ("playermoney"); //initializing money with money value
		mc_unlocks= PlayerPrefs.GetInt("mc_unlocks");//initializing levels with level value
         bombsunlocked = PlayerPrefs.GetInt("bombsunlocked"); //initializing bombs unlocked with bombs unlocked value
	    cfourunlocked = PlayerPrefs.GetInt("cfourunlocked"); //initializing cfour unlocked with cfour unlocked value
		// A stored 0 means nothing has been saved yet, so these two counters are raised to a
		// minimum of 1; cfourunlocked gets no such floor and can stay 0.
		if (mc_unlocks == 0) {
				mc_unlocks = 1;
				
		}
		if (bombsunlocked == 0) {
			bombsunlocked = 1;
				
		}
		Debug.Log("bombselected still" + bombsunlocked);
		Debug.Log("bombselected still level number  " + mc_unlocks);
		//initializing screens
		background = GameObject.Find ("Background").guiTexture;
		background.pixelInset = new Rect(0f, 0f, Screen.width, Screen.height);
		// With a zero local scale, a GUITexture's size on screen comes only from its pixel inset,
		// so the background covers exactly Screen.width by Screen.height pixels.
		background.transform.localScale = new Vector3(0,0,0);
		bgratescreen = GameObject.Find ("bgratebg").guiTexture;
		bgratescreen.pixelInset = new Rect(0f, 0f, Screen.width, Screen.height);
		// GUITexture positions are in viewport units (0 to 1 across the screen), so x -10 parks
		// the rating backdrop far off screen.
		bgratescreen.transform.position = new Vector3(-10, -0.08f, 0.5f);
		truck_bg = GameObject.Find ("truckinBg").guiTexture;
		truck_bg.pixelInset = new Rect(0f, 0f, Screen.width * 0.5f, Screen.height * 0.7f);
		truck_bg.transform.position = new Vector3(0.1f, -0.08f, 0.5f);
		// Slides the truck art from x 0.1 to 0.46 over 0.5 s after a 0.5 s delay; only the axis
		// named in the hash changes.
		iTween.MoveTo(truck_bg.gameObject, iTween.Hash("x", .46f, "time",.5f, "delay", .5f ));	

		title_bg = GameObject.Find ("title").guiTexture;
		title_bg.pixelInset = new Rect(0f, 0f, Screen.width * 0.42f, Screen.height * 0.6f);
		title_bg.transform.position = new Vector3(0.02f, 1.6f,0.3f);
		iTween.MoveTo(title_bg.gameObject, iTween.Hash("y", .4f, "time",.5f, "delay", .4f ));
		//initialzing menu items
		play_btnn = GameObject.Find ("play_btn").guiTexture;
		// Both sides are taken from Screen.width, so the button stays square on any aspect ratio,
		// e.g. 0.12 × 1280 = 153.6 px per side.
		play_btnn.pixelInset = new Rect(0f, 0f, Screen.width * 0.12f, Screen.width * 0.12f);
		play_btnn.transform.position = new Vector3(-1f, 0.1f, 0.4f);
		// Starts at x -1, left of the visible area, and slides in to 0.10 after 1 s; the other
		// buttons use delays of 1 to 1.1 s, so they arrive just after the title (0.4 s) and the
		// truck (0.5 s).
		iTween.MoveTo(play_btnn.gameObject, iTween.Hash("x", .10, "delay", 1f, "time", .5f ));
		settings_btn = GameObject.Find ("settings_btn").guiTexture;
		settings_btn.pixelInset = new Rect(0f, 0f, Screen.width * 0.12f, Screen.width * 0.12f);
		settings_btn.transform.position = new Vector3(-1f, 0f, 0.4f);
		iTween.MoveTo(settings_btn.gameObject, iTween.Hash("x", .68f, "delay", 1.1f, "time", .5f ));	
		helpage = GameObject.Find("helpbtn_btn").guiTexture;
		 helpage.pixelInset = new Rect(0f, 0f, Screen.width * 0.12f, Screen.width * 0.12f);
        helpage.transform.position = new Vector3(-1f, 0f, 0.4f);
		iTween.MoveTo(helpage.gameObject, iTween.Hash("x", .51f, "delay", 1.1f, "time", .5f ));	
		mg_btn = GameObject.Find ("moregames_btn").guiTexture;
		mg_btn.pixelInset = new Rect(0f, 0f, Screen.width * 0.12f, Screen.width * 0.12f); 
		mg_btn.transform.position = new Vector3(-1f, 0f, 0.4f);
		// A target of x -2 lies outside the 0 to 1 viewport, so this button, like the post-score
		// button and the rating dialog buttons below, slides further off screen rather than into
		// view.
		iTween.MoveTo(mg_btn.gameObject, iTween.Hash("x", -2f, "delay", 1.1f, "time", .5f ));	
		ratebtnn = GameObject.Find ("rate_btn").guiTexture;
		ratebtnn.pixelInset = new Rect(0f, 0f, Screen.width * 0.15f, Screen.height * 0.15f);
		ratebtnn.transform.position = new Vector3(0, -1f, 0.4f);
		iTween.MoveTo(ratebtnn.gameObject, iTween.Hash("y",-3 , "delay", 1f, "time", .5f ));	
		achibtn = GameObject.Find ("achi_btn").guiTexture;
		achibtn.pixelInset = new Rect(0f, 0f, Screen.width * 0.12f, Screen.width * 0.12f); 
		achibtn.transform.position = new Vector3(2, -1f, 0.67f);
		iTween.MoveTo(achibtn.gameObject, iTween.Hash("y", .55f, "delay", 1f, "time", .5f ));	
		leadbtn = GameObject.Find ("lead_btn").guiTexture;
		leadbtn.pixelInset = new Rect(0f, 0f, Screen.width * 0.12f, Screen.width * 0.12f); 
		leadbtn.transform.position = new Vector3(0.18f, -1f, 0.67f);
		iTween.MoveTo(leadbtn.gameObject, iTween.Hash("y", -5f, "delay", 1f, "time", .5f ));	
        fbiconbtn = GameObject.Find ("facebookicon").guiTexture; 
        fbiconbtn.pixelInset = new Rect(0f, 0f, Screen.width * 0.1f, Screen.width * 0.1f);
        fbiconbtn.transform.position = new Vector3(0.91f, -1f, 0.67f);
		iTween.MoveTo(fbiconbtn.gameObject, iTween.Hash("y", -2f, "delay", 1f, "time", .5f ));	
		cart_btn = GameObject.Find ("cart_btn").guiTexture;
		cart_btn.pixelInset = new Rect(0f, 0f, Screen.width * 0.12f, Screen.width * 0.12f); 
		cart_btn.transform.position = new Vector3(-1f, 0.09f, 0.4f);
		iTween.MoveTo(cart_btn.gameObject, iTween.Hash("x", .19f, "delay", 1f,"time", .5f ));	
		postscore = GameObject.Find ("postscoretoleader_btn").guiTexture;
		postscore.pixelInset = new Rect(0f, 0f, Screen.width * 0.2f, Screen.height * 0.2f); 
		postscore.transform.position = new Vector3(-1f, 0.09f, 0.4f);
		iTween.MoveTo(postscore.gameObject, iTween.Hash("x", -2f, "time",1f, "delay", .5f, "easeType","easeOutBack"  ));	
		textratequit = GameObject.Find("textratequit").guiTexture;
		//initializing screens and its buttons
		textratequit.pixelInset = new Rect(0f, 0f, Screen.width * 0.12f, Screen.width * 0.12f); 
		// The rating dialog pieces all start at (-1, -1, -1), outside the viewport.
		textratequit.transform.position = new Vector3(-1, -1, -1);
		iTween.MoveTo(textratequit.gameObject, iTween.Hash("y", -2f, "delay", 1f, "time", .5f ));	
		ratebtnnew = GameObject.Find ("ratenew_btn").guiTexture;
		ratebtnnew.pixelInset = new Rect(0f, 0f, Screen.width * 0.12f, Screen.width * 0.12f); 
		ratebtnnew.transform.position = new Vector3(-1, -1, -1);
		iTween.MoveTo(ratebtnnew.gameObject, iTween.Hash("x", -2f, "delay", 1.1f, "time", .5f ));	
		ratequit = GameObject.Find ("quitrate_btn").guiTexture;
		ratequit.pixelInset = new Rect(0f, 0f, Screen.width * 0.12f, Screen.width * 0.12f);
		ratequit.transform.position = new Vector3(-1, -1, -1);
		iTween.MoveTo(ratequit.gameObject, iTween.Hash("x", -2f, "delay", 1.1f, "time", .5f ));	
		ratecancel = GameObject.Find ("cancelrate_btn").guiTexture;
		ratecancel.pixelInset = new Rect(0f, 0f, Screen.width * 0.12f, Screen.width * 0.12f);
		ratecancel.transform.position = new Vector3(-1, -1, -1);
		iTween.MoveTo(ratecancel.gameObject, iTween.Hash("x", -2f, "delay", 1.1f, "time", .5f ));	
		
	}
	void SetInit()
	{
	}
	void OnHideUnity(bool isGameShown) {
	}
	// Update is called once per frame
	void Update () {
		// Each button is tested in its own if rather than an else-if chain, so a click inside
		// overlapping rectangles triggers every matching action in the same frame. GetScreenRect
		// and Input.mousePosition both use screen pixels with the origin at the bottom left, so
		// they compare directly.
		if (Input.GetMouseButtonDown(0))
		{
			if (play_btnn.GetScreenRect().Contains(Input.mousePosition))
			{
	                Application.LoadLevel("levelSelection");
			}
			if (settings_btn.GetScreenRect().Contains(Input.mousePosition))
			{
				
	                Application.LoadLevel("settingsPage");
			}
			if(helpage.GetScreenRect().Contains(Input.mousePosition))
			{
				Application.LoadLevel("helppage");
			}
			// Start never assigns this texture, so the null check keeps this test from throwing
			// while the field is unset.
			if(gplusbtn != null && gplusbtn.GetScreenRect().Contains(Input.mousePosition))
			{
			}
			if(ratebtnn.GetScreenRect().Contains(Input.mousePosition))
			{
			}
			if(leadbtn.GetScreenRect().Contains(Input.mousePosition))
			{
				Social.ShowLeaderboardUI();
			}
			if(achibtn.GetScreenRect().Contains(Input.mousePosition))
			{
				
				Social.ShowAchievementsUI();
	          
			}
         if(fbiconbtn.GetScreenRect().Contains(Input.mousePosition))
         {
         }
			
			if(mg_btn.GetScreenRect().Contains(Input.mousePosition))
			{
			}
			if(postscore.GetScreenRect().Contains(Input.mousePosition))
			{
			}
			if(ratequit.GetScreenRect().Contains(Input.mousePosition))
			{
				Application.Quit();
	          
			}
			if(ratebtnnew.GetScreenRect().Contains(Input.mousePosition))
			{
			}
			if(ratecancel.GetScreenRect().Contains(Input.mousePosition))
			{
			}
			
		
		}
		// On Android the hardware back button is reported as KeyCode.Escape, so pressing back on
		// the menu exits the app.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		   }

	}
}
