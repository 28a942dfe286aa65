/*
 * Drives the game's scenes through the GameTest harness and checks what a player sees and what
 * gets stored: first-launch defaults and level tables, volumes, the level begin panel, the control
 * hand-over, camera follow, menus, achievements and the back key. Each test sets PlayerPrefs
 * before loading a scene because the scene reads them as it starts. Engine.Reset followed by Load
 * acts as a fresh launch, and PlayerPrefs outlive it, so a value read afterwards proves it was
 * saved. Time moves only through Frames or Engine.Frame, so every timing assertion depends on the
 * seconds passed there.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartTests : GameTest
{
	[Fact]
	public void Launch_saves_the_defaults_once_and_later_reads_the_saved_levels ()
	{
		Load ("MainMenu");
		// With nothing stored yet, both volumes default to 1 and the listener volume follows them.
		Assert.Equal (new[] { 1f, 1f, 1f }, new[] { PlayerPrefs.GetFloat (PPs.SOUNDVOLUME), PlayerPrefs.GetFloat (PPs.MUSICVOLUME), AudioListener.volume });
		Assert.Equal (new[] { 1, 1 }, new[] { PlayerPrefs.GetInt (PPs.PPCURR_LEVEL), PlayerPrefs.GetInt (PPs.PPMAX_LEVEL) });
		Assert.Equal (new[] { 9, 10, 100 }, new[] { GameLoader.LevelFinishNeededDiamond[0], GameLoader.BallHealth[0], GameLoader.LevelFinishTimeLimite[0] });
		// Index 14 is the last level row checked here, and it has higher goals than index 0.
		Assert.Equal (new[] { 25, 54, 330 }, new[] { GameLoader.LevelFinishNeededDiamond[14], GameLoader.BallHealth[14], GameLoader.LevelFinishTimeLimite[14] });

		PlayerPrefs.SetInt (PPs.PPCURR_LEVEL, 4);
		PlayerPrefs.SetInt (PPs.PPMAX_LEVEL, 6);
		PlayerPrefs.SetFloat (PPs.SOUNDVOLUME, 0.5f);
		PlayerPrefs.SetFloat (PPs.MUSICVOLUME, 0.8f);
		// Values set before the reset must be read back on the next load rather than overwritten
		// by the defaults.
		Engine.Reset ();
		Load ("MainMenu");
		Assert.Equal (new[] { 4, 6 }, new[] { GameLoader.CurretnLevel, GameLoader.MaxLevel });
		// The listener takes the sound volume of 0.5, not the music volume of 0.8.
		Assert.Equal (0.5f, AudioListener.volume);
	}

	[Fact]
	public void Music_slider_shows_the_saved_volume_and_a_change_is_played_and_saved ()
	{
		PlayerPrefs.SetFloat (PPs.MUSICVOLUME, 0.3f);
		Load ("MainMenu");
		var slider = GameObject.Find ("MusicSlider").GetComponent<Slider> ();
		Assert.Equal (0.3f, slider.value);

		slider.value = 0.6f;
		// One frame is enough for the slider change to reach the music source.
		Engine.Frame (1f / 60f);
		Assert.Equal (0.6f, GameObject.Find ("Music").GetComponent<AudioSource> ().volume);

		Engine.Reset ();
		Load ("MainMenu");
		// The new value survives a fresh launch, so the slider change is also written to
		// PlayerPrefs.
		Assert.Equal (0.6f, PlayerPrefs.GetFloat (PPs.MUSICVOLUME));
	}

	[Fact]
	public void Begin_panel_shows_level_one_goals_and_ok_starts_the_countdown ()
	{
		Level (1, ok: false);
		var begin = Panel ("CanvasBegin");
		Assert.True (begin.gameObject.activeSelf);
		Assert.False (Hud.gameObject.activeSelf);
		// 01:40 is the 100-second limit stored for level 1 at index 0.
		Assert.Equal (new[] { "01:40", "9", "50%" }, new[] { TextOf (begin, "txtTime"), TextOf (begin, "txtPickup"), TextOf (begin, "txtHealth") });
		Frames (1f);
		// After a second with the panel still open, the HUD timer still reads the full 100, so the
		// countdown waits for OK.
		Assert.Equal ("100", TextOf (Hud, "txtTime"));

		Click (begin, "btnOk");
		Assert.False (begin.gameObject.activeSelf);
		Assert.True (Hud.gameObject.activeSelf);
		Frames (0.5f);
		// With 99.5 seconds left, the HUD shows 01 : 39, so the fraction is dropped; this format
		// differs from the begin panel's.
		Assert.Equal (" 01 : 39", TextOf (Hud, "txtTime"));
	}

	[Fact]
	public void Begin_panel_animates_only_the_unmet_goals_and_is_skipped_when_all_are_met ()
	{
		// Level 1 uses the keys ending in L0_, and a stored 1 marks that goal as already met.
		PlayerPrefs.SetInt (PPs.PPSPickupObjL0_, 1);
		Level (1, ok: false);
		var begin = Panel ("CanvasBegin");
		Assert.Equal (new[] { true, false, true }, new[] { "txtTime", "txtPickup", "txtHealth" }.Select (t => begin.Find (t).GetComponent<Animator> ().enabled));

		PlayerPrefs.SetInt (PPs.PPSTimeL0_, 1);
		PlayerPrefs.SetInt (PPs.PPSHealthL0_, 1);
		// Once all three goals are met, loading the level skips the begin panel and the countdown
		// starts on its own.
		Load ("Level1");
		Assert.False (Panel ("CanvasBegin").gameObject.activeSelf);
		Assert.True (Hud.gameObject.activeSelf);
		Frames (0.5f);
		Assert.Equal (" 01 : 39", TextOf (Hud, "txtTime"));
	}

	[Fact]
	public void Buttons_take_over_after_three_seconds_and_holding_up_rolls_the_ball_forward ()
	{
		Level (1);
		Assert.True (Hud.Find ("btnUp").gameObject.activeSelf);
		Assert.False (Hud.Find ("Joystick").gameObject.activeSelf);
		var controller = Player.GetComponent<PlayerController> ();
		Frames (2.9f);
		// Input stays off for about three seconds; 2.9 seconds is still too early and 3.1 seconds
		// is enough.
		Assert.False (controller.enabled);
		Frames (0.2f);
		Assert.True (controller.enabled);
		Assert.True (Hud.Find ("btnUp").GetComponent<Image> ().raycastTarget);

		var start = Player.transform.position;
		controller.OnPressUp ();
		Frames (1f);
		var moved = Player.transform.position - start;
		Assert.True (moved.z > 1f);
		// Holding up moves the ball only along z, with no drift on x.
		Assert.Equal (0f, moved.x);
	}

	[Fact]
	public void With_the_joystick_chosen_the_knob_pulled_right_rolls_the_ball_right ()
	{
		// A stored 1 selects the joystick instead of the buttons.
		PlayerPrefs.SetInt (PPs.PPINPUT_TOGGLE, 1);
		Level (1);
		Assert.True (Hud.Find ("Joystick").gameObject.activeSelf);
		Assert.False (Hud.Find ("btnUp").gameObject.activeSelf);
		Frames (3.1f);
		Assert.True (Player.GetComponent<PlayerJoystickInput> ().enabled);
		// Only one input component is active at a time, so the button controller stays off.
		Assert.False (Player.GetComponent<PlayerController> ().enabled);

		var start = Player.transform.position;
		// Moving the knob 40 units right is read as steering along x only.
		Hud.Find ("Joystick").Find ("Knob").localPosition = new Vector3 (40f, 0f, 0f);
		Frames (1f);
		var moved = Player.transform.position - start;
		Assert.True (moved.x > 1f);
		Assert.Equal (0f, moved.z);
	}

	[Fact]
	public void Camera_follows_its_target_and_the_health_bar_and_camera_target_track_the_player ()
	{
		Level (1);
		var camera = GameObject.Find ("Main Camera").transform;
		var follow = camera.GetComponent<CameraFollow> ();
		Player.transform.position = new Vector3 (20f, 3.14f, 40f);
		Frames (2f);
		Assert.InRange (Vector3.Distance (camera.position, Player.transform.position + follow.offset), 0f, 0.01f);
		Assert.Equal (Quaternion.LookRotation (Player.transform.position - camera.position).eulerAngles, camera.eulerAngles);
		// The health bar sits 1.5 above the player: 4.64 minus the player's 3.14.
		Assert.Equal (new Vector3 (20f, 4.64f, 40f), GameObject.Find ("HealthBar").transform.position);
		// The camera target takes the camera's x and z but the player's height.
		Assert.InRange (Vector3.Distance (new Vector3 (camera.position.x, 3.14f, camera.position.z), GameObject.Find ("CameraTarget").transform.position), 0f, 0.01f);

		follow.enabled = false;
		var parked = camera.position;
		Player.transform.position = new Vector3 (-20f, 3.14f, 0f);
		Frames (1f);
		// With CameraFollow disabled, nothing else moves the camera.
		Assert.Equal (parked, camera.position);
	}

	[Fact]
	public void Music_and_sound_take_the_saved_volumes_and_the_timer_counts_up ()
	{
		PlayerPrefs.SetFloat (PPs.MUSICVOLUME, 0.3f);
		PlayerPrefs.SetFloat (PPs.SOUNDVOLUME, 0.6f);
		Load ("MainMenu");
		Assert.Equal (0.3f, GameObject.Find ("Music").GetComponent<AudioSource> ().volume);
		Assert.Equal (0.6f, GameObject.Find ("Sound").GetComponent<AudioSource> ().volume);

		Level (1);
		Frames (3.5f);
		// The timer counts up from level start, and at 3.5 seconds it shows 00:03 with the
		// fraction dropped.
		Assert.Equal (" 00:03", TextOf (Hud, "txtTimer"));
	}

	[Fact]
	public void A_scroll_value_of_one_half_enlarges_thumbnail_seven_and_eases_the_others_back ()
	{
		Load ("MainMenu");
		var menu = GameObject.Find ("LevelMenu").GetComponent<LevelmenuSliderScroll> ();
		var thumbs = menu.levelThumbnails;
		thumbs[3].transform.localScale = new Vector3 (1.2f, 1.2f, 1f);
		menu.myScrollBar.value = 0.5f;
		menu.OnLevelMenuSliderScroll ();
		// Thumbnail 7 grows to 1.02 and moves to z = -0.1 after a single call, so one call takes
		// one small step.
		Assert.Equal (1.02f, thumbs[7].transform.localScale.x, 4);
		Assert.Equal (-0.1f, thumbs[7].transform.localPosition.z, 4);
		// Thumbnail 3 goes from 1.2 only to 1.18, easing back rather than snapping to 1.
		Assert.Equal (1.18f, thumbs[3].transform.localScale.x, 4);
		Assert.Equal (1f, thumbs[0].transform.localScale.x, 4);
	}

	[Fact]
	public void Achievements_report_what_the_saved_progress_earns_and_the_coin_total ()
	{
		PlayerPrefs.SetInt (PPs.PPSLEVEL_1, 1);
		PlayerPrefs.SetInt (PPs.PPSTotalEarnCoin, 600);
		PlayerPrefs.SetInt (PPs.PPMAX_LEVEL, 3);
		Load ("MainMenu");
		// The order of the report calls is part of the check because Where keeps the recorded
		// order.
		Assert.Equal (new[] {
			"ReportProgress(ACHIEVEMENT_ID_FIRST_LEVEL, 100)", "ReportProgress(ACHIEVEMENT_ID_RICHNESS, 100)",
			"ReportScore(600, LEADERBOARD_ID_HIGHEST_LEVEL)" },
			Social.calls.Where (c => c.StartsWith ("Report")));

		// Two levels unlocked make 14 steps; opening the achievements again does not add to them.
		Social.calls.Clear ();
		Click (Panel ("MainMenu"), "btnAchievements");
		Click (Panel ("MainMenu"), "btnAchievements");
		Assert.Equal (2, Social.calls.Count (c => c == "SetStepsAtLeast(ACHIEVEMENT_ID_GAME_COMPLETE, 14)"));
	}

	[Fact]
	public void More_apps_lists_a_button_per_entry_and_opens_links_quits_or_returns ()
	{
		Load ("MainMenu");
		Load ("MoreApp");
		var list = GameObject.FindWithTag ("LayOut").transform;
		// One button is built for each entry, with its icon sprite and label both taken from the
		// entry name.
		Assert.Equal (3, list.childCount);
		Assert.Equal ("Marble Maze", list.GetChild (0).GetChild (1).GetComponent<Text> ().text);
		Assert.Equal ("Marble Maze", list.GetChild (0).GetChild (0).GetComponent<Image> ().sprite.name);
		list.GetChild (0).GetComponent<Button> ().onClick.Invoke ();
		list.GetChild (2).GetComponent<Button> ().onClick.Invoke ();
		// Links open in the order their buttons were clicked.
		Assert.Equal (new[] { "https://moreapps.example/MarbleMaze", "https://moreapps.example/CubeRun" }, Application.openedURLs);

		var page = GameObject.Find ("MoreApp").transform;
		Click (page, "btnMoreApps");
		// The generic more-apps button opens the PPs.ACC4GAME link as the third URL.
		Assert.Equal (PPs.ACC4GAME, Application.openedURLs[2]);
		Click (page, "btnExit");
		Assert.Equal (1, Application.quitRequests);
		Click (page, "btnNo");
		Frames (0.1f);
		// No returns to the main menu, which is loaded by the next frame.
		Assert.Equal ("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void Back_key_on_android_quits_the_main_menu_or_opens_more_apps_when_the_remote_flag_is_on ()
	{
		Application.platform = RuntimePlatform.Android;
		Load ("MainMenu");
		Engine.PressKey (KeyCode.Escape);
		Frames (0.1f);
		// Without the remote flag, Escape on the main menu asks to quit.
		Assert.Equal (1, Application.quitRequests);

		// ForceUpdate makes the written flag take effect without reloading the scene.
		File.WriteAllText (RemoteFile, "CanShowMoreAppsMenu=true\n");
		RemoteSettings.ForceUpdate ();
		Engine.PressKey (KeyCode.Escape);
		Frames (0.1f);
		Assert.Equal ("MoreApp", Application.loadedLevelName);
		// With the flag on, Escape opens MoreApp and makes no second quit request.
		Assert.Equal (1, Application.quitRequests);
	}

	[Fact]
	public void Exit_info_and_pause_panels_open_and_close_as_their_buttons_say ()
	{
		Load ("MainMenu");
		var menu = Panel ("MainMenu");
		Click (menu, "btnExit");
		Click (Panel ("CanvExit"), "btnNo");
		Assert.True (menu.gameObject.activeSelf);
		Assert.False (Panel ("CanvExit").gameObject.activeSelf);
		Click (Panel ("CanvInstruction"), "btnClose");
		Assert.False (Panel ("CanvInstruction").gameObject.activeSelf);
		// Closing the instructions brings back the settings panel.
		Assert.True (Panel ("CanvSetting").gameObject.activeSelf);

		Level (1);
		Click (Hud, "btnPause");
		var pause = Panel ("PlayPauseExit");
		Assert.True (pause.gameObject.activeSelf);
		Click (pause, "btnYes");
		Frames (0.1f);
		// Confirming the pause dialog leaves the level for the main menu within a frame.
		Assert.Equal ("MainMenu", Application.loadedLevelName);
	}
}
