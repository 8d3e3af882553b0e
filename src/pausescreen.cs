/*
 * Builds and drives a pause overlay made of GUITexture objects found by name. Start sizes each
 * texture from the screen size, places it in viewport coordinates, then moves this object to x =
 * -5 so the overlay starts off screen. Update brings the overlay back when the mouse is held over
 * the pause symbol, freezing time and setting volume to zero. MovementControl tests a screen
 * position against the retry, close and home buttons, resetting time scale and volume before
 * reloading, hiding or going to the menu.
 */
using UnityEngine;
using System;

public class pausescreen : MonoBehaviour {
    GUITexture menuBg, audioBtn, resetBtn, homeBtn, mGamesBtn, closeBtn,pauseText,camerabtn;
    private float xval, xdashval, ydashval, zval;
    string levelName;
    bool mgamesclicked;
  	
    GUITexture bg;
    public Color selectedOverColor;
    public static pausescreen me;
    GUITexture pausesymbol,timerbgg, pausebg;
    steerworking cc;

	Vector3 resetBtnpos = new Vector3(190f,130f);
	// Use this for initialization
	void Start () {
		
		pausesymbol = GameObject.Find("pause").guiTexture;
		// Both sides come from Screen.width so the icon stays square, e.g. 1280 * 0.07 = 89.6
		// pixels per side.
		pausesymbol.pixelInset = new Rect(0, 0, Screen.width * 0.07f, Screen.width * 0.07f);
		pausesymbol.transform.position = new Vector3(0.02f, 0.83f, 0.3f);
		
		bg = GameObject.Find("bgfaded").guiTexture;
		bg.pixelInset = new Rect(0, 0, Screen.width * 1f, Screen.height * 1f);
		// Its z of 10 is below the panel (11) and buttons (12), so it draws beneath them.
		bg.transform.position = new Vector3(0f, 0f, 10f);
		
		pausebg = GameObject.Find("pausescreen").guiTexture;
		pausebg.pixelInset = new Rect(0, 0, Screen.width * 0.6f, Screen.height * 0.5f);
		pausebg.transform.position = new Vector3(0.22f, 0.22f, 11f);
		
		pauseText = GameObject.Find("pauseText").guiTexture;
		pauseText.pixelInset = new Rect(0, 0, Screen.width * 0.5f, Screen.width * 0.1f);
		pauseText.transform.position = new Vector3(0.12f, 0.5f, 12f);
		
		resetBtn =  GameObject.Find("retry").guiTexture;
		resetBtn.pixelInset = new Rect(0, 0, Screen.width * 0.12f, Screen.width * 0.12f);
		resetBtn.transform.position = new Vector3(0.27f, 0.25f, 12f);
  		
		homeBtn = GameObject.Find("home").guiTexture;
		homeBtn.pixelInset = new Rect(0, 0, Screen.width * 0.12f, Screen.width * 0.12f);
		homeBtn.transform.position = new Vector3(0.52f, 0.25f, 12f);

		audioBtn =  GameObject.Find("mute").guiTexture;
		audioBtn.pixelInset = new Rect(0, 0, Screen.width * 0.12f, Screen.width * 0.12f);
		audioBtn.transform.position = new Vector3(0.395f, 0.25f, 12f);
  		
		mGamesBtn =  GameObject.Find("mgames").guiTexture;
		mGamesBtn.pixelInset = new Rect(0, 0, Screen.width * 0.15f,  Screen.width * 0.15f);
		mGamesBtn.transform.position = new Vector3(0.65f, 0.3f, 12f);
  		
		closeBtn =  GameObject.Find("close").guiTexture;
		closeBtn.pixelInset = new Rect(0, 0, Screen.width * 0.07f,  Screen.width * 0.07f);
		closeBtn.transform.position = new Vector3(0.78f, 0.65f, 12f);
  		// All Buttons end here
  		
  		this.gameObject.transform.position = new Vector3(-5f, 0f, 0f);
  		// Move the pause screen out of view when you start
	}
	
	// Update is called once per frame
	void Update () {
		// GetMouseButton stays true every frame the button is held, so this block repeats during a
		// hold.
		if(Input.GetMouseButton(0))
		{
			if (pausesymbol.GetScreenRect().Contains(Input.mousePosition))
			{
				this.gameObject.transform.position = new Vector3(0f, 0f, 0f);
				// A time scale of 0 stops time-scaled movement while paused.
				Time.timeScale = 0f;
				if (AudioListener.volume != 0)
				{
					AudioListener.volume = 0f;
				}
				lvltryagain.lvltrig=3;
			}
		}
	
	}
	// End of UPDATE()
  	
	private void xfun(float buttonwidth, float buttonheight)
	{
	    xval = buttonwidth / buttonheight;
	}
	// End of xfun()
  	
	private void xdashfun(float buttonwidth, float pageres, float minscreen)
	{
	    xdashval = buttonwidth * minscreen / pageres;
	}
	// End of xdashfun()
  	
	private void ydashfun(float minscreen, float xdashval)
	{
	    ydashval = minscreen / xdashval;
	}
	// End of ydashfun()
  	
	private void zfun()
	{
	    zval = xval * ydashval;
	}
	// End of zfun()
  	
	private void buttoncalculations(float buttonwidth, float buttonheight, float pageres, float minscreen)
	{
	    // Order matters because results pass through fields, e.g. width 100, height 50, pageres
	    // 1000, minscreen 500 gives xval 2, xdashval 50, ydashval 10, zval 20, i.e. pageres /
	    // height; a zero height or width gives infinite or NaN values.
	    xfun(buttonwidth, buttonheight);
	    xdashfun(buttonwidth, pageres, minscreen);
	    ydashfun(minscreen, xdashval);
	    zfun();
	}
	// End of buttoncalculations()
  	
	private void MovementControl(Vector2 position)
	{
		// The buttons are tested separately rather than with else-if, so overlapping rectangles
		// would fire more than one action.
		if (resetBtn.GetScreenRect().Contains(position))
		{ 
			Application.LoadLevel(levelName);
			// Time.timeScale is global and outlives a level load, so without this the reloaded
			// level would stay frozen.
			Time.timeScale = 1f;
			if (mute.mute1 == false)
			{
				AudioListener.volume = 1f;
			}
			else
			{
				AudioListener.volume = 0f;
			}
		}
		
		if (closeBtn.GetScreenRect().Contains(position))
		{
			JControlledCar.gamepause = false;
			Time.timeScale = 1f;
			// Moving back to x = -5 hides the overlay, as in Start.
			this.gameObject.transform.position = new Vector3(-5f, 0f, 0f);
			if (mute.mute1 == false)
			{
				AudioListener.volume = 1f;
			}
			else
			{
				AudioListener.volume = 0f;
			}
		}

		if (mGamesBtn.GetScreenRect().Contains(position)&&!mgamesclicked)
		{
		}
		
		if (homeBtn.GetScreenRect().Contains(position))
		{
			Time.timeScale = 1f;
			Application.LoadLevel ("Menu");
		}
	} 
}
