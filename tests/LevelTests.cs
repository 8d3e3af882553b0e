/*
 * Runs level scenes and the menu's studio link through host commands, then checks statics,
 * transforms and printed lines. The Game constructor resets time scale, volume, mute, lvltrig and
 * platform before each test. Any other static a test changes, such as PlayerControl.campositions,
 * the test sets back itself. Several tests reload the scene between cases so that each check
 * starts from the scene as loaded.
 */
using UnityEngine;
using Xunit;

/// <summary>The pause overlay, the follow camera, the pickups and the level's labels, in a level scene.</summary>
public class LevelTests : Game
{
	[Fact]
	public void PauseFreezesTheLevelAndCloseResumesIt ()
	{
		// Pausing sets timeScale to 0, which makes Time.deltaTime (0.02 × timeScale) 0. The panel
		// comes on screen and lvltrig reads 3.
		Run ("scene LEVEL2", "wait 0.1", "tap pause");
		Assert.Equal (0, Time.timeScale);
		Assert.Equal (0, AudioListener.volume);
		Assert.Equal (3, lvltryagain.lvltrig);
		Assert.Equal (0.22f, Place ("pausescreen").position.x);
		Run ("tap close", "wait 0.02");
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (1, AudioListener.volume);
		Assert.Equal (1, lvltryagain.lvltrig);
		Assert.Equal (-5f, Place ("pausescreen").position.x);
	}

	[Fact]
	public void CloseKeepsAMutedGameMuted ()
	{
		// These are set after the Game constructor has cleared them, so close must bring back the
		// time scale but leave the volume at 0.
		mute.mute1 = true;
		AudioListener.volume = 0;
		Run ("scene LEVEL2", "wait 0.1", "tap pause", "tap close");
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (0, AudioListener.volume);
	}

	[Fact]
	public void PauseRetryReloadsTheLevelAndHomeLeavesNoPanelBehind ()
	{
		string output = Run ("scene LEVEL2", "wait 0.1", "tap pause", "tap retry");
		// The first "scene: LEVEL2" line comes from the initial load. Searching past it shows that
		// retry printed a second load of the same level.
		Assert.Contains ("scene: LEVEL2", output.Substring (output.IndexOf ("scene: LEVEL2") + 1));
		Assert.Equal (1, Time.timeScale);
		// Home from the pause panel must also undo the pause, setting the time scale and lvltrig
		// back to 1.
		Assert.Contains ("scene: Menu", Run ("wait 0.1", "tap pause", "tap home"));
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (1, lvltryagain.lvltrig);
	}

	[Fact]
	public void TryAgainPanelSilencesTheLevelAndItsButtonsWork ()
	{
		// Setting lvltrig to 2 raises the try-again panel without playing to a loss.
		Run ("scene LEVEL5", "set lvltryagain.lvltrig 2", "wait 0.02");
		Assert.Equal (0, AudioListener.volume);
		Assert.Equal (0.12f, Place ("tryagainText").position.x);
		// Pointing only hovers and never produces OnMouseDown, so no scene loads and lvltrig stays
		// 2.
		Assert.DoesNotContain ("scene:", Run ("point retry", "point home", "wait 0.1"));
		Assert.Equal (2, lvltryagain.lvltrig);
		Assert.Contains ("scene: LEVEL5", Run ("tap retry"));
		Assert.Equal (1, lvltryagain.lvltrig);
		// The panel is raised again because the retry load set lvltrig back to 1.
		Assert.Contains ("scene: Menu", Run ("set lvltryagain.lvltrig 2", "wait 0.02", "tap home"));
		Assert.Equal (1, lvltryagain.lvltrig);
		Assert.Equal (1, AudioListener.volume);
	}

	[Fact]
	public void CameraFollowsThePlayer ()
	{
		// campositions is static and the Game constructor does not reset it.
		PlayerControl.campositions = 0;
		// The camera gets three seconds to follow the player to x = 100. The ranges allow it up to
		// 10 units of lag.
		Run ("scene LEVEL1", "wait 0.1", "move Player01 100 0 0", "wait 3");
		Vector3 camera = Place ("Main Camera").position;
		Assert.InRange (camera.x, 90, 110);
		Assert.InRange (camera.z, 0, 20);
	}

	[Fact]
	public void CamerapositionsPickTheFraming ()
	{
		float[] heights = new float[6];
		// Framing 9 goes in slot 2 of the six-slot array. It must match framing 0, and the heights
		// must rise in the order 4, 3, 1, 0, 5.
		foreach (int framing in new[] { 0, 1, 3, 4, 5, 9 }) {
			PlayerControl.campositions = framing;
			Run ("scene LEVEL1", "wait 3");
			heights[framing == 9 ? 2 : framing] = Place ("Main Camera").position.y;
		}
		Assert.Equal (heights[0], heights[2]);
		Assert.True (heights[4] < heights[3] && heights[3] < heights[1] && heights[1] < heights[0] && heights[0] < heights[5]);
		PlayerControl.campositions = 0;
	}

	[Fact]
	public void BoostersPushAndTheTeleporterMovesThePlayer ()
	{
		// Each booster is tried in a freshly loaded scene so that earlier velocity cannot add on.
		// Physics.Step sends OnTriggerEnter when the player starts to overlap a trigger.
		Run ("scene LEVEL1", "wait 0.02", "move Player01 10 0 0", "wait 0.02");
		Assert.Equal (new Vector3 (0, 14, 0), GameObject.Find ("Player01").GetComponent<Rigidbody> ().velocity);
		Run ("scene LEVEL1", "wait 0.02", "move Player01 20 0 0", "wait 0.02");
		Assert.Equal (new Vector3 (0, 0, 14), GameObject.Find ("Player01").GetComponent<Rigidbody> ().velocity);
		Run ("scene LEVEL1", "wait 0.02", "move Player01 30 0 0", "wait 0.02");
		Assert.Equal (new Vector3 (0, 5, 50), Place ("Player01").position);
		Assert.Equal (90, Place ("Player01").eulerAngles.y, 3);
	}

	[Fact]
	public void BoostersLeaveABodyNotTaggedPlayerAlone ()
	{
		Run ("scene LEVEL1", "wait 0.02");
		// With the tag changed, the same moves must leave the velocity at zero and the body where
		// the move put it.
		GameObject.Find ("Player01").tag = "Untagged";
		Run ("move Player01 10 0 0", "wait 0.02", "move Player01 30 0 0", "wait 0.02");
		Assert.Equal (new Vector3 (0, 0, 0), GameObject.Find ("Player01").GetComponent<Rigidbody> ().velocity);
		Assert.Equal (new Vector3 (30, 0, 0), Place ("Player01").position);
	}

	[Fact]
	public void CoinSpinsAtItsSpeedInDegreesASecond ()
	{
		Run ("scene LEVEL1");
		// One second at 45 degrees a second turns the coin 45 degrees about x.
		GameObject.Find ("Coin").GetComponent<Coins> ().speed = 45;
		Run ("wait 1");
		Assert.Equal (45, Place ("Coin").eulerAngles.x, 2);
	}

	[Fact]
	public void LookAtTurnsDampedOrAtOnce ()
	{
		// In one frame, a damped turn toward (10, 0, -10) goes only part way. With smooth off, it
		// must reach 90 at once.
		Run ("scene LEVEL1", "wait 0.02", "move Player01 10 0 -10", "wait 0.02");
		Assert.InRange (Place ("LookAtPlayer").eulerAngles.y, 1, 80);
		GameObject.Find ("LookAtPlayer").GetComponent<SmoothLookAt> ().smooth = false;
		Run ("wait 0.02");
		Assert.Equal (90, Place ("LookAtPlayer").eulerAngles.y, 3);
	}

	[Fact]
	public void StudioLinkLightsUpAndOpensTheStudioPage ()
	{
		// Pointing makes Physics.MouseMessages send OnMouseEnter. The tap reaches OnMouseDown
		// because GetMouseButtonDown is true only on the frame the button goes from up to down.
		string output = Run ("scene Menu", "wait 2", "point StudioLink");
		Assert.Contains ("sound: SelectSound", output);
		Assert.Equal (Color.cyan, GameObject.Find ("StudioLink").GetComponent<Renderer> ().material.color);
		output = Run ("tap StudioLink");
		Assert.Contains ("sound: SelectDownSound", output);
		Assert.Contains ("open url: http://studio.example/", output);
		// Moving the hover to the background sends OnMouseExit to the link.
		Run ("point Background");
		Assert.Equal (Color.white, GameObject.Find ("StudioLink").GetComponent<Renderer> ().material.color);
	}

	[Fact]
	public void LevelNameShowsTheLoadedScene ()
	{
		Run ("scene LEVEL7", "wait 0.02");
		Assert.Equal ("LEVEL7", GameObject.Find ("LevelName").GetComponent<TextMesh> ().text);
	}

	[Fact]
	public void TouchSticksShowOnAndroidOnly ()
	{
		Run ("scene LEVEL1", "wait 0.02");
		Assert.False (GameObject.Find ("LeftJoystick").guiTexture.enabled);
		// The scene is loaded again after the platform change. The Game constructor sets the
		// platform back to LinuxPlayer for later tests.
		Run ("set Application.platform Android", "scene LEVEL1", "wait 0.02");
		Assert.True (GameObject.Find ("LeftJoystick").guiTexture.enabled);
		Assert.True (GameObject.Find ("RightJoystick").guiTexture.enabled);
	}
}
