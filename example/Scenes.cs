using UnityEngine;

/// <summary>
/// The game's scenes, which are not in the repository, built as blank placeholders named as the scripts
/// look them up, with the scripts and the inspector values that the scenes would give them.
/// </summary>
public static class Scenes
{
	public static void Add ()
	{
		Engine.Scenes["Menu"] = Menu;
		Engine.Scenes["levelSelection"] = LevelSelection;
		Engine.Scenes["settingsPage"] = SettingsPage;
		Engine.Scenes["helppage"] = HelpPage;
		Engine.Scenes["LevelComplete"] = LevelComplete;
		Engine.Scenes["LevelFail"] = LevelFail;
		Engine.Scenes["garage"] = Garage;
		for (int i = 1; i <= 10; i++)
			Engine.Scenes["LEVEL" + i] = Level;
	}

	static GameObject MainCamera ()
	{
		GameObject camera = new GameObject ("Main Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera> ();
		return camera;
	}

	/// <summary>GUITextures at scale 0, so that pixelInset alone gives their size.</summary>
	static void Gui (params string[] names)
	{
		foreach (string name in names)
			new GameObject (name).AddComponent<GUITexture> ().transform.localScale = new Vector3 (0, 0, 0);
	}

	static void Texts (params string[] names)
	{
		foreach (string name in names)
			new GameObject (name).AddComponent<GUIText> ();
	}

	static GameObject Script<T> (string name) where T : Component, new ()
	{
		GameObject holder = new GameObject (name);
		holder.AddComponent<T> ();
		return holder;
	}

	static AudioClip Clip (string name)
	{
		AudioClip clip = new AudioClip ();
		clip.name = name;
		return clip;
	}

	static void Menu ()
	{
		MainCamera ();
		Gui ("Background", "bgratebg", "truckinBg", "title", "play_btn", "settings_btn", "helpbtn_btn", "moregames_btn", "rate_btn", "achi_btn", "lead_btn", "facebookicon", "cart_btn", "postscoretoleader_btn", "textratequit", "ratenew_btn", "quitrate_btn", "cancelrate_btn");
		Script<MenuScript_Ram> ("MenuScript");
		// In front of the camera, below the title and clear of every menu button.
		GameObject link = new GameObject ("StudioLink");
		link.transform.position = new Vector3 (-1, -3, 10);
		link.AddComponent<BoxCollider> ();
		link.AddComponent<Renderer> ();
		link.AddComponent<AudioSource> ();
		Norviren studio = link.AddComponent<Norviren> ();
		studio.SelectSound = Clip ("SelectSound");
		studio.SelectDownSound = Clip ("SelectDownSound");
	}

	static void LevelSelection ()
	{
		MainCamera ();
		Gui ("Background", "bgframe", "home_btn", "SelectLevel_title", "snowtchallenge", "mountainchallenge");
		for (int i = 1; i <= 10; i++) {
			Gui ("lvlic" + i.ToString ("00"), "mc_level_unlock" + i);
			if (i > 1)
				Gui ("mc_level_lock" + i);
		}
		Script<LevelSelectionScript_Ram> ("LevelSelection").AddComponent<AdMobPlugin> ();
	}

	static void SettingsPage ()
	{
		MainCamera ();
		Gui ("Background", "bgframe", "settings_title", "backbtn", "rate_btn", "resettext_title", "reseticoinbtn", "sounonoff", "soundoff_icon", "soundon", "facebookicon");
		Script<settingsScript_Ram> ("Settings").AddComponent<AdMobPlugin> ();
	}

	static void HelpPage ()
	{
		MainCamera ();
		Gui ("Background", "backbtn");
		Script<helppage> ("Help").AddComponent<AdMobPlugin> ();
	}

	static void LevelComplete ()
	{
		MainCamera ();
		Gui ("Background", "secbg", "sucessdonetxt", "charecterrcomp", "thistripearnings_text", "totalearnings_text", "welldone_text", "bgframe", "title_comp", "postscoretoleader_btn", "facebookicon", "next_btn", "home_btn", "replay_btn", "moregames_btn", "gplus_btn", "achi_btn", "lead_btn", "weponiconstnt", "weponiconsc4", "weponiconsbio", "weponiconsnuk");
		Texts ("tripmoney", "totalmoney");
		Script<LevelCompleteScript_Ram> ("LevelComplete").AddComponent<AdMobPlugin> ();
	}

	static void LevelFail ()
	{
		MainCamera ();
		Gui ("Background", "crashTitle", "home_btn", "replay_btn", "moregames_btn", "sucessdonetxt");
		Script<LevelFailScript_Ram> ("LevelFail").AddComponent<adingame> ();
	}

	static void Garage ()
	{
		// Placed so that each truck, at the spot where the script shows it, is on screen and clear of
		// the arrows and the Play button.
		MainCamera ().transform.position = new Vector3 (3, 1.7f, -10);
		Gui ("playbtn", "Background", "upgrade_title", "baseup", "bgframe", "bgframe02", "bgframe03", "bgframe04", "pricebg", "moneybgg", "arrowright", "arrowleft", "availabletxt", "lockedtxt", "selected txt");
		Texts ("PlayerMoney", "truckCost");
		for (int i = 1; i <= 4; i++)
			new GameObject ("truck" + i).AddComponent<BoxCollider> ();
		Script<truckupgradeScript_Ram> ("Garage");
	}

	/// <summary>LEVEL1 to LEVEL10: the player body, the follow camera, the level's pickups and the pause overlay.</summary>
	static void Level ()
	{
		GameObject player = new GameObject ("Player01");
		player.tag = "Player";
		player.AddComponent<BoxCollider> ();
		player.AddComponent<Rigidbody> ();
		MainCamera ().AddComponent<cammoveplay> ().Player1 = player.transform;

		GameObject coin = Script<Coins> ("Coin");
		coin.transform.position = new Vector3 (0, 0, 20);
		Trigger ("JumpBooster", 10).AddComponent<JumpBooster> ();
		Trigger ("SpeedBooster", 20).AddComponent<SpeedBooster> ().Way = new Vector3 (0, 0, 1);
		GameObject exit = new GameObject ("TeleporterOut");
		exit.transform.position = new Vector3 (0, 5, 50);
		exit.transform.rotation = Quaternion.Euler (0, 90, 0);
		Trigger ("Teleporter", 30).AddComponent<Teleporter> ().Teleporter_Out = exit.transform;
		GameObject looker = new GameObject ("LookAtPlayer");
		looker.transform.position = new Vector3 (0, 0, -10);
		looker.AddComponent<SmoothLookAt> ().target = player.transform;
		new GameObject ("LevelName").AddComponent<TextMesh> ().gameObject.AddComponent<LevelName> ();
		foreach (string stick in new[] { "LeftJoystick", "RightJoystick" }) {
			Gui (stick);
			GameObject.Find (stick).guiTexture.enabled = false;
			GameObject.Find (stick).AddComponent<ApplicationPlatform> ();
		}

		Gui ("pause", "bgfaded", "pausescreen", "pauseText", "tryagainText", "retry", "home", "mute", "mgames", "close");
		Script<pausescreen> ("PauseOverlay").AddComponent<lvltryagain> ();
	}

	/// <summary>A trigger box on the x axis, clear of the player's start and of the other triggers.</summary>
	static GameObject Trigger (string name, float x)
	{
		GameObject trigger = new GameObject (name);
		trigger.transform.position = new Vector3 (x, 0, 0);
		trigger.AddComponent<BoxCollider> ().isTrigger = true;
		return trigger;
	}
}
