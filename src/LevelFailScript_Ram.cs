/*
 * Builds the crash screen. Start stretches the background to the full screen and slides the title,
 * three buttons and a text image in from off screen with iTween. Update then polls taps against
 * each button's screen rectangle to reload the level, return to the menu or open a store page.
 */
using UnityEngine;

public class LevelFailScript_Ram : MonoBehaviour
{
	GUITexture background;
	GUITexture title;
	GUITexture home_btn;
	GUITexture replay_btn;
	GUITexture moregames_btn;
	GUITexture secbg;
	GUITexture try_text;
	GUITexture successful_txt;
	public bool hidden = true;
	
	// Use this for initialization
	void Start ()
	{
		background = GameObject.Find("Background").guiTexture; 
		background.pixelInset = new Rect(0,0,Screen.width,Screen.height);
		
		title =GameObject.Find("crashTitle").guiTexture;
		title.pixelInset=new Rect(0,0,Screen.width*0.3f,Screen.height*0.16f);
		title.transform.position= new Vector3(0.36f, 1.78f, 0.2f);
		// No "time" key is given, so iTween's default duration applies. Only the delay differs per
		// element, and replay arrives first at 0.6 s.
		iTween.MoveTo(title.gameObject,iTween.Hash("y",0.81f,"delay",1.0f,"easeType","easeOutBack"));

		home_btn = GameObject.Find("home_btn").guiTexture; 
		home_btn.pixelInset = new Rect(0,0,Screen.width*0.12f,Screen.width*0.12f);
		home_btn.transform.position= new Vector3(-1.22f, 0.02f, 0.3f);
		iTween.MoveTo(home_btn.gameObject,iTween.Hash("x",0.22f,"delay",1.0f,"easeType","easeOutBack"));

		
		replay_btn =GameObject.Find("replay_btn").guiTexture;
		replay_btn.pixelInset=new Rect(0,0,Screen.width*0.12f,Screen.width*0.12f);
		replay_btn.transform.position= new Vector3(-1.68f, 0.02f, 0.6f);
		iTween.MoveTo(replay_btn.gameObject,iTween.Hash("x",0.68f,"delay",0.6f,"easeType","easeOutBack"));
		
		moregames_btn = GameObject.Find("moregames_btn").guiTexture;
		moregames_btn.pixelInset=new Rect(0,0,Screen.width*0.12f,Screen.width*0.12f);
		moregames_btn.transform.position= new Vector3(-1.46f, 0.02f, 0.6f);
		iTween.MoveTo(moregames_btn.gameObject,iTween.Hash("x",0.46f,"delay",0.8f,"easeType","easeOutBack"));
		
		successful_txt =GameObject.Find("sucessdonetxt").guiTexture;
		successful_txt.pixelInset=new Rect(0,0,Screen.width*0.27f,Screen.width*0.18f);
		successful_txt.transform.position= new Vector3(0.365f, 2f, 0.6f);
		iTween.MoveTo(successful_txt.gameObject,iTween.Hash("y",0.2f,"delay",0.8f,"easeType","easeOutBack"));
	}
	
	void Update ()
	{
		if(Input.GetMouseButtonDown(0)) 
		{
		
			if(replay_btn.GetScreenRect().Contains(Input.mousePosition))
			{
				// Nothing on this screen changes JControlledCar.currentlevel, so it still holds
				// the failed level, unlike on the level-complete screen. For example, level 4
				// reloads "LEVEL4".
				Application.LoadLevel("LEVEL" + JControlledCar.currentlevel);
			}
			
			if(home_btn.GetScreenRect().Contains(Input.mousePosition))
			{
				Application.LoadLevel("Menu");
			}
			if(moregames_btn.GetScreenRect().Contains(Input.mousePosition))
			{
				// Passes the address to the platform to open and leaves the current scene loaded.
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Brinorix");
			}
		}
	}
}
