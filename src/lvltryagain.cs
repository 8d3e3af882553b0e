/*
 * Shows and hides a set of overlay GUITextures according to the static lvltrig state: 1 hides
 * them, 2 shows the try-again screen with audio muted, and 3 shows the pause screen. In states 2
 * and 3, a mouse press is tested against the buttons. The button actions reset time scale, restore
 * audio volume from mute.mute1 and set lvltrig back to 1.
 */
using UnityEngine;

public class lvltryagain : MonoBehaviour {
	
		/// <summary>
		/// Static, so it survives Application.LoadLevel; each button that leaves an overlay sets it
		/// back to 1 so the next scene starts with the overlay hidden.
		/// </summary>
		public static int lvltrig = 1;
	GUITexture menuBg;
	GUITexture audioBtn;
	GUITexture resetBtn;
	GUITexture homeBtn;
	GUITexture mGamesBtn;
	GUITexture closeBtn;
	GUITexture tryagainText;
	GUITexture pausetext;
	GUITexture camerabtn;

	string levelName;
	
	private Vector3 resetBtnpos = new Vector3(190, 130);
	bool mgamesclicked;
	GUITexture bg;
	GUITexture pausesymbol;
	GUITexture pausebg;
	void Start()
	{
		// find levelName
		levelName = Application.loadedLevelName;

		// Each GUITexture is looked up by object name, so the scene must contain objects with all
		// of these names.
		pausesymbol=GameObject.Find ("pause").guiTexture;
		
		bg=GameObject.Find ("bgfaded").guiTexture;
		
		pausebg=GameObject.Find ("pausescreen").guiTexture;
		
		tryagainText = GameObject.Find("tryagainText").guiTexture ;
		// Half the screen width wide and a tenth of it tall; on an 800-pixel-wide screen this is
		// 400 by 80.
		tryagainText.pixelInset = new Rect(0, 0,Screen.width*0.5f, Screen.width*0.1f);

		pausetext=GameObject.Find ("pauseText").guiTexture;
	
		// Reset button
		resetBtn = GameObject.Find("retry").guiTexture;
		
        // Home button
		homeBtn = GameObject.Find("home").guiTexture;
        audioBtn = GameObject.Find("mute").guiTexture;
        mGamesBtn = GameObject.Find("mgames").guiTexture;
       closeBtn = GameObject.Find("close").guiTexture;
		
	}
	public static bool trigfunct ;
	
	public static int ingameadsnum;
	
	// Update is called once per frame
	void Update () {

		if(lvltrig ==2)
		{
			if( AudioListener.volume!=0)
			{
				AudioListener.volume=0;
			}

			// GUITexture positions are in viewport units from 0 to 1, and z sets the draw order:
			// the background at 10, the panel at 11 and the text and buttons at 12 on top. In this
			// state, pausetext and closeBtn stay wherever the previous state put them.
			bg.transform.position=new Vector3(0,0,10);
			pausesymbol.transform.position = new Vector3(0.02f,0.83f,0.3f);
			pausebg.transform.position=new Vector3(0.22f,0.22f,11);
			tryagainText.transform.position=new Vector3(0.12f,0.5f,12);
			resetBtn.transform.position = new Vector3(0.27f,0.25f,12);
			homeBtn.transform.position = new Vector3(0.52f, 0.25f, 12);
			audioBtn.transform.position = new Vector3(0.395f, 0.25f, 12);
			mGamesBtn.transform.position=new Vector3(0.65f,0.3f,12);
			// A button fires on the frame the pointer is pressed over it.
			if(Input.GetMouseButtonDown(0)) MovementControl(Input.mousePosition);
			trigfunct=true ;
		}
	else if(lvltrig==1)
		{
			// An x of -5 puts each element far outside the 0 to 1 viewport, which hides it without
			// disabling it.
			bg.transform.position=new Vector3(-5,0,10);
			pausesymbol.transform.position = new Vector3(0.02f,0.83f,0.3f);
			pausebg.transform.position=new Vector3(-5,0.22f,11);
			tryagainText.transform.position=new Vector3(-5,0.5f,12);
			pausetext.transform.position=new Vector3(-5,0.5f,12);
			resetBtn.transform.position = new Vector3(-5,0.25f,12);
			homeBtn.transform.position = new Vector3(-5, 0.25f, 12);
			audioBtn.transform.position = new Vector3(-5, 0.25f, 12);
			mGamesBtn.transform.position=new Vector3(-5,0.3f,12);
			closeBtn.transform.position = new Vector3(-5, 0.65f, 12);
		}
		else if(lvltrig==3)
		{
			bg.transform.position=new Vector3(0,0,10);
			pausesymbol.transform.position = new Vector3(0.02f,0.83f,0.3f);
			pausebg.transform.position=new Vector3(0.22f,0.22f,11);
			pausetext.transform.position=new Vector3(0.12f,0.5f,12);
			tryagainText.transform.position=new Vector3(-5,0.5f,12);
			resetBtn.transform.position = new Vector3(0.27f,0.25f,12);
			homeBtn.transform.position = new Vector3(0.52f, 0.25f, 12);
			audioBtn.transform.position = new Vector3(0.395f, 0.25f, 12);
			mGamesBtn.transform.position=new Vector3(0.65f,0.3f,12);
			closeBtn.transform.position = new Vector3(0.78f, 0.65f, 12);
			if(Input.GetMouseButtonDown(0)) MovementControl(Input.mousePosition);
		}

	}
	void MovementControl(Vector2 position)
	{	
		// Tests Input.mousePosition directly, not the position argument. Application.LoadLevel
		// loads the scene only after this frame, so the lines after it still run.
		if(resetBtn.GetScreenRect().Contains( Input.mousePosition ))
		{
				Application.LoadLevel(levelName);
			Time.timeScale = 1;
			lvltrig=1;
			if(mute.mute1==false)
			{
				AudioListener.volume=1;
			}
			else
			{	AudioListener.volume=0;
				
			}
		}	
		if(closeBtn.GetScreenRect().Contains(Input.mousePosition))
		{
			JControlledCar.gamepause = false;
			Time.timeScale = 1;
			// Moves this object out of view on x.
			gameObject.transform.position=new Vector3(-5,0,0);
			if(mute.mute1==false)
			{
				AudioListener.volume=1;
			}
			else
			{	AudioListener.volume=0;
				
			}
			lvltrig=1;
		}
		if(mGamesBtn.GetScreenRect().Contains(Input.mousePosition) && !mgamesclicked)
		{
			
		}
		if(homeBtn.GetScreenRect().Contains(Input.mousePosition))
		{
			Time.timeScale = 1;
			lvltrig=1;
			Application.LoadLevel("Menu");
			if(mute.mute1==false)
			{
				AudioListener.volume=1;
			}
			else
			{	AudioListener.volume=0;
				
			}
		}
		
	}
}
