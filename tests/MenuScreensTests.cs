/*
 * Tests the menu-side scenes by setting saved and static values, running host commands, and
 * checking printed lines, loaded scenes and the values written back. Progress lives both in
 * PlayerPrefs, which stay in memory for the whole run, and in static fields. For that reason, each
 * test sets the values it reads instead of depending on the order in which tests run.
 */
using UnityEngine;
using Xunit;

/// <summary>The menu, level map, garage, settings, help, level-complete and level-failed screens.</summary>
public class MenuScreensTests : Game
{
	[Fact]
	public void MenuLoadsSavesAndRoutesItsButtons ()
	{
		// The menu is expected to copy these saved values into its statics when it loads.
		PlayerPrefs.SetInt ("playermoney", 500);
		PlayerPrefs.SetInt ("mc_unlocks", 4);
		Assert.Contains ("scene: levelSelection", Run ("scene Menu", "wait 2", "tap play_btn"));
		Assert.Equal (500, MenuScript_Ram.money);
		Assert.Equal (4, MenuScript_Ram.mc_unlocks);
		Assert.Contains ("scene: settingsPage", Run ("scene Menu", "wait 2", "tap settings_btn"));
		Assert.Contains ("scene: helppage", Run ("scene Menu", "wait 2", "tap helpbtn_btn"));
		// The two buttons are placed at viewport (0.5, 0.5). With a zero pixelInset, GetScreenRect
		// centres that rectangle at pixel (640, 360) on the 1280 × 720 screen.
		Assert.Contains ("play games: leaderboard screen", Run ("scene Menu", "wait 2", "move lead_btn 0.5 0.5 0", "tap lead_btn"));
		Assert.Contains ("play games: achievements screen", Run ("move achi_btn 0.5 0.5 0", "tap achi_btn"));
		// Application.Quit prints "quit" and sets the static Engine.quit. The Game constructor
		// does not reset that flag, so the test clears it.
		Assert.Contains ("quit", Run ("key Escape"));
		Assert.True (Engine.quit);
		Engine.quit = false;
	}

	[Fact]
	public void MenuReadsNoSavedUnlocksAsLevelOne ()
	{
		// A saved 0, which reads the same as a key never set, must come back as level one.
		PlayerPrefs.SetInt ("mc_unlocks", 0);
		PlayerPrefs.SetInt ("bombsunlocked", 0);
		Run ("scene Menu", "wait 0.02");
		Assert.Equal (1, MenuScript_Ram.mc_unlocks);
		Assert.Equal (1, MenuScript_Ram.bombsunlocked);
	}

	[Fact]
	public void LevelMapOpensAnUnlockedLevelAndShowsAds ()
	{
		MenuScript_Ram.mc_unlocks = 3;
		// Level 3 is within the three unlocked levels. LoadLevel takes effect after the frame, so
		// by the time Run returns, loadedLevelName already reads LEVEL3.
		string output = Run ("scene levelSelection", "wait 2", "tap mc_level_unlock3");
		Assert.Contains ("ad: banner shown", output);
		Assert.Contains ("ad: interstitial shown", output);
		Assert.Equal ("LEVEL3", Application.loadedLevelName);
		Assert.Equal (3, JControlledCar.currentlevel);
		Assert.Equal (3, selectedBikeData.levelToLoad);
		Assert.Contains ("scene: Menu", Run ("scene levelSelection", "wait 2", "tap home_btn"));
	}

	[Fact]
	public void LevelMapIgnoresATapOnALockedLevel ()
	{
		MenuScript_Ram.mc_unlocks = 3;
		JControlledCar.currentlevel = 1;
		// Level 4 is beyond the three unlocked levels, so its button stays disabled and the tap
		// changes neither the scene nor currentlevel.
		Run ("scene levelSelection", "wait 2", "tap mc_level_unlock4");
		Assert.False (GameObject.Find ("mc_level_unlock4").guiTexture.enabled);
		Assert.Equal ("levelSelection", Application.loadedLevelName);
		Assert.Equal (1, JControlledCar.currentlevel);
	}

	[Fact]
	public void GarageBuysAnAvailableTruckOnceAndSelectsIt ()
	{
		MenuScript_Ram.money = 12000;
		MenuScript_Ram.truck2purchased = false;
		selectedBikeData.selectedbike = "truck1";
		Run ("scene garage", "wait 1.5", "tap arrowright");
		Assert.Equal ("$10000", Text ("truckCost"));
		Assert.True (Place ("availabletxt").position.x > 0);
		// Tapping twice must charge only once. 12000 - 10000 leaves 2000, which is also saved, and
		// truck2 becomes the selection.
		Run ("tap truck2", "tap truck2");
		Assert.Equal (2000, MenuScript_Ram.money);
		Assert.Equal (2000, PlayerPrefs.GetInt ("playermoney"));
		Assert.True (MenuScript_Ram.truck2purchased);
		Assert.Equal ("truck2", selectedBikeData.selectedbike);
		Assert.Equal ("$ 2000", Text ("PlayerMoney"));
		Assert.True (Place ("selected txt").position.x > 0);
		// Selecting truck1 again must cost nothing.
		Run ("tap arrowleft", "tap truck1");
		Assert.Equal ("truck1", selectedBikeData.selectedbike);
		Assert.Equal (2000, MenuScript_Ram.money);
	}

	[Fact]
	public void GarageRefusesATruckThatIsNotAffordable ()
	{
		MenuScript_Ram.money = 2000;
		MenuScript_Ram.truck3purchased = false;
		selectedBikeData.selectedbike = "truck1";
		// Two right arrows reach truck3 at $25000, which is more than the 2000 held, so the tap
		// must change nothing.
		Run ("scene garage", "wait 1.5", "tap arrowright", "tap arrowright");
		Assert.Equal ("$25000", Text ("truckCost"));
		Assert.True (Place ("lockedtxt").position.x > 0);
		Run ("tap truck3");
		Assert.Equal (2000, MenuScript_Ram.money);
		Assert.False (MenuScript_Ram.truck3purchased);
		Assert.Equal ("truck1", selectedBikeData.selectedbike);
	}

	[Fact]
	public void GaragePlayStartsTheCurrentLevelAndBackNeedsNoClick ()
	{
		JControlledCar.currentlevel = 2;
		Assert.Contains ("scene: LEVEL2", Run ("scene garage", "wait 1.5", "tap playbtn"));
		// Escape must work 0.1 s after the load, earlier than the 1.5 s the taps wait.
		Assert.Contains ("scene: levelSelection", Run ("scene garage", "wait 0.1", "key Escape"));
	}

	[Fact]
	public void SettingsToggleSoundResetProgressRateAndGoBack ()
	{
		// Muting is kept in the static mute1 as well as in the volume. So a settings page reloaded
		// while muted shows the sound-off icon at x = 0.7 and puts sound-on off screen.
		string output = Run ("scene settingsPage", "wait 2.5", "tap soundon");
		Assert.Contains ("ad: interstitial shown", output);
		Assert.True (mute.mute1);
		Assert.Equal (0, AudioListener.volume);
		Run ("tap soundoff_icon");
		Assert.False (mute.mute1);
		Assert.Equal (1, AudioListener.volume);
		Run ("tap soundon", "scene settingsPage", "wait 2.5");
		Assert.Equal (0.7f, Place ("soundoff_icon").position.x);
		Assert.True (Place ("soundon").position.x < 0);
		Assert.Contains ("open url: https://play.google.com/store/apps/details?id=com.example.racegame", Run ("tap rate_btn"));
		Assert.Contains ("scene: Menu", Run ("tap backbtn"));
	}

	[Fact]
	public void SettingsResetPutsProgressBackToLevelOne ()
	{
		PlayerPrefs.SetInt ("playermoney", 9000);
		PlayerPrefs.SetInt ("mc_unlocks", 5);
		MenuScript_Ram.mc_unlocks = 5;
		JControlledCar.currentlevel = 5;
		// Reset must write money 0 and level one back into both the saved settings and the
		// statics.
		Run ("scene settingsPage", "wait 2.5", "tap reseticoinbtn");
		Assert.Equal (0, PlayerPrefs.GetInt ("playermoney"));
		Assert.Equal (1, PlayerPrefs.GetInt ("mc_unlocks"));
		Assert.Equal (1, PlayerPrefs.GetInt ("bombsunlocked"));
		Assert.Equal (1, MenuScript_Ram.mc_unlocks);
		Assert.Equal (1, JControlledCar.currentlevel);
	}

	[Fact]
	public void HelpShowsAnAdAndGoesBack ()
	{
		string output = Run ("scene helppage", "wait 2.5", "tap backbtn");
		Assert.Contains ("ad: interstitial shown", output);
		Assert.Contains ("scene: Menu", output);
	}

	[Fact]
	public void LevelCompletePaysTheTripUnlocksTheNextLevelAndRoutes ()
	{
		// Trip pay is the base reward plus ThisLevelNameMoney: 7500 + 400 = 7900. The total is
		// 1000 + 7900 = 8900, which is saved, and level 4 is unlocked.
		JControlledCar.currentlevel = 3;
		PlayerControl.ThisLevelNameMoney = 400;
		MenuScript_Ram.money = 1000;
		LevelCompleteScript_Ram.lcweponnum = 2;
		string output = Run ("scene LevelComplete", "wait 2");
		Assert.Contains ("ad: interstitial shown", output);
		Assert.Equal ("$ 7900", Text ("tripmoney"));
		Assert.Equal ("$ 8900", Text ("totalmoney"));
		Assert.Equal (8900, PlayerPrefs.GetInt ("playermoney"));
		Assert.Equal (4, PlayerPrefs.GetInt ("mc_unlocks"));
		Assert.Equal (4, MenuScript_Ram.mc_unlocks);
		// With lcweponnum 2, one icon is raised to y 0.1 while another stays hidden at y -25.
		Assert.Equal (0.1f, Place ("weponiconsc4").position.y);
		Assert.Equal (-25f, Place ("weponiconstnt").position.y);
		// Replay loads the level just won, even though this scene advances currentlevel to 4.
		Assert.Contains ("scene: LEVEL3", Run ("tap replay_btn"));
		Assert.Contains ("scene: levelSelection", Run ("scene LevelComplete", "wait 2", "tap next_btn"));
		Assert.Contains ("scene: Menu", Run ("scene LevelComplete", "wait 2", "tap home_btn"));
	}

	/// <summary>Each level's base reward; the next level is unlocked up to 10, so winning level 10 leaves it at 10.</summary>
	[Theory]
	[InlineData (1, 2500)]
	[InlineData (2, 3500)]
	[InlineData (3, 7500)]
	[InlineData (4, 8500)]
	[InlineData (5, 9500)]
	[InlineData (6, 10500)]
	[InlineData (7, 11500)]
	[InlineData (8, 12500)]
	[InlineData (9, 13500)]
	[InlineData (10, 15500)]
	public void LevelCompleteRewardsByTheTableAndUnlocksUpToTen (int level, int reward)
	{
		JControlledCar.currentlevel = level;
		// With no extra pay, tripmoney equals the base reward from the table.
		PlayerControl.ThisLevelNameMoney = 0;
		// The save starts at 10 but is overwritten with level + 1, capped at 10. Level 1 leaves 2,
		// and level 10 leaves min(11, 10) = 10.
		PlayerPrefs.SetInt ("mc_unlocks", 10);
		Run ("scene LevelComplete", "wait 0.02");
		Assert.Equal (reward, MenuScript_Ram.tripmoney);
		Assert.Equal (level + 1, JControlledCar.currentlevel);
		Assert.Equal (System.Math.Min (level + 1, 10), PlayerPrefs.GetInt ("mc_unlocks"));
	}

	[Fact]
	public void LevelFailedReplaysTheSameLevelAndLogsTheLoss ()
	{
		JControlledCar.currentlevel = 4;
		// Replay must load the same level 4 that was lost, after logging the loss count.
		string output = Run ("scene LevelFail", "wait 2", "tap replay_btn");
		Assert.Contains ("log: no of times lost1", output);
		Assert.Contains ("scene: LEVEL4", output);
		Assert.Contains ("open url: https://play.google.com/store/apps/developer?id=Brinorix", Run ("scene LevelFail", "wait 2", "tap moregames_btn"));
		// Home is tapped in the LevelFail scene left loaded by the previous Run.
		Assert.Contains ("scene: Menu", Run ("tap home_btn"));
	}
}
