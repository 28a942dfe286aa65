using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class PlayTests : GameTest
{
	/// <summary>Ends the run with the given coins, health and time as the finish does, and returns the score panel.</summary>
	static Transform Finish (int coins, float health, bool timeOver)
	{
		// The three statics are set before fun_gameover, which the tests then expect to score
		// these values instead of the run's own.
		Gameover.count = coins;
		Gameover.health = health;
		Gameover.isTimeOver = timeOver;
		Colli.GetComponent<Gameover> ().fun_gameover ();
		return Panel ("CanvasGameOver");
	}

	static int Stars (Transform score)
	{
		// This counts how many of imgRate's first three children show the sprite named FullStar,
		// giving 0 to 3 stars.
		return Enumerable.Range (0, 3).Count (i => score.Find ("imgRate").GetChild (i).GetComponent<Image> ().sprite.name == "FullStar");
	}

	static bool Shown (Transform parent, string name) { return parent.Find (name).gameObject.activeSelf; }

	[Fact]
	public void A_coin_counts_and_an_obstacle_costs_one_health_shown_for_a_second ()
	{
		Level (1);
		Touch ("Coin1");
		// Level 1 has nine coins, so one coin touched reads 1 / 9, and that coin object must be
		// removed.
		Assert.Equal ("1 / 9", TextOf (Hud, "txtScore"));
		Assert.Null (GameObject.Find ("Coin1"));
		Touch ("Obstacle1");
		Assert.Equal (9f, Gameover.health);
		Assert.True (Panel ("CanvasPlayerHealth").gameObject.activeSelf);
		// Health drops from 10 to 9, and the health panel must hide again within 1.1 s.
		Frames (1.1f);
		Assert.False (Panel ("CanvasPlayerHealth").gameObject.activeSelf);
	}

	[Fact]
	public void Health_at_zero_and_a_fall_open_the_fail_panel_with_their_reason ()
	{
		Level (1);
		// At 1 health, one obstacle brings health to zero. Health is expected back at 10 once the
		// fail panel shows.
		Gameover.health = 1f;
		Touch ("Obstacle1");
		Frames (0.1f);
		Assert.True (Panel ("CanvasGameFail").gameObject.activeSelf);
		Assert.Equal ("Player Health Over.", TextOf (Panel ("CanvasGameFail"), "txtResult"));
		Assert.Equal (10f, Gameover.health);

		Load ("Level1");
		Touch ("FallZone");
		Assert.Equal (0f, Time.timeScale);
		Assert.Equal ("Ball tumbled", TextOf (Panel ("CanvasGameFail"), "txtResult"));
	}

	[Fact]
	public void Countdown_at_zero_opens_time_over_unless_the_level_time_goal_is_saved ()
	{
		// With only PPSTimeL0_ saved, time-over opens no panel. With PPSTimeL1_ saved instead, the
		// Timeover panel opens.
		PlayerPrefs.SetInt (PPs.PPSTimeL0_, 1);
		Level (1);
		// Cutting the timer to 0.5 s lets 0.6 s of frames run it out.
		Colli.GetComponent<Gameover> ().tmr = 0.5f;
		Frames (0.6f);
		Assert.True (Gameover.isTimeOver);
		Assert.False (Panel ("CanvasTimeover").gameObject.activeSelf);

		PlayerPrefs.SetInt (PPs.PPSTimeL0_, 0);
		PlayerPrefs.SetInt (PPs.PPSTimeL1_, 1);
		Level (1);
		Colli.GetComponent<Gameover> ().tmr = 0.5f;
		Frames (0.6f);
		Assert.True (Panel ("CanvasTimeover").gameObject.activeSelf);
		Assert.Equal ("Time UP.....", Gameover.strReason4GameOver);
	}

	[Fact]
	public void Finishing_level_one_scores_saves_the_goals_and_next_unlocks_level_two ()
	{
		Level (1);
		// All nine coins give the 90 earned, which is 10 each. Health 5 still passes the health
		// goal, and all four goal keys become 1.
		for (int i = 1; i <= 9; i++) Touch ("Coin" + i);
		Gameover.health = 5f;
		Touch ("Finish");
		// The score panel must still be hidden at 2.3 s and shown by 2.6 s.
		Frames (2.3f);
		var score = Panel ("CanvasGameOver");
		Assert.False (score.gameObject.activeSelf);
		Frames (0.3f);
		Assert.True (score.gameObject.activeSelf);
		Assert.Equal (new[] { "90", "90" }, new[] { TextOf (score, "txtCurr_Earn"), TextOf (score, "txtBest_Earn") });
		Assert.Equal (90, Coins);
		Assert.Equal (new[] { 1, 1, 1, 1 }, new[] { PPs.PPSPickupObjL0_, PPs.PPSTimeL0_, PPs.PPSHealthL0_, PPs.PPSLEVEL_1 }.Select (k => PlayerPrefs.GetInt (k)));
		Assert.Equal (3, Stars (score));

		Social.calls.Clear ();
		Click (score, "btnNextLevel");
		Frames (0.1f);
		Assert.Equal ("Level2", Application.loadedLevelName);
		// Next must make exactly one Play Games call, which sets the game-complete steps to 7.
		Assert.Equal (new[] { "SetStepsAtLeast(ACHIEVEMENT_ID_GAME_COMPLETE, 7)" }, Social.calls);
		Assert.Equal (new[] { 2, 2 }, new[] { PlayerPrefs.GetInt (PPs.PPCURR_LEVEL), PlayerPrefs.GetInt (PPs.PPMAX_LEVEL) });
	}

	[Fact]
	public void A_level_below_the_max_only_earns_coins_and_next_goes_one_level_on ()
	{
		// With max level 3, finishing level 1 without a coin only earns the 70 coins and saves no
		// time goal.
		PlayerPrefs.SetInt (PPs.PPMAX_LEVEL, 3);
		Level (1);
		Touch ("Finish");
		Frames (2.6f);
		var score = Panel ("CanvasGameOver");
		Assert.Equal ("You Earn the coin...............", TextOf (score, "txtresult"));
		Assert.Equal (70, Coins);
		Assert.Equal (0, PlayerPrefs.GetInt (PPs.PPSTimeL0_));
		Click (score, "btnNextLevel");
		Frames (0.1f);
		Assert.Equal ("Level2", Application.loadedLevelName);
		// Next loads Level2 without lowering MaxLevel from 3.
		Assert.Equal (3, GameLoader.MaxLevel);
	}

	[Fact]
	public void Main_menu_advances_only_a_completed_level ()
	{
		Level (1);
		// A run with 0 coins does not complete level 1, so the current level stays 1. A run with 9
		// coins moves it to 2.
		Click (Finish (0, 10f, false), "btnMainMenu");
		Frames (0.1f);
		Assert.Equal ("MainMenu", Application.loadedLevelName);
		Assert.Equal (1, PlayerPrefs.GetInt (PPs.PPCURR_LEVEL));

		Level (1);
		Click (Finish (9, 10f, false), "btnMainMenu");
		Frames (0.1f);
		Assert.Equal (2, PlayerPrefs.GetInt (PPs.PPCURR_LEVEL));
	}

	[Fact]
	public void Fail_screen_requests_an_ad_each_time_alternating_networks_and_replays_or_goes_to_the_menu ()
	{
		Level (1);
		Touch ("FallZone");
		var fail = Panel ("CanvasGameFail");
		Assert.Equal ("Hard Luck.", TextOf (fail, "txtGreet"));
		// Replay must restore time, clear isGameOver and reload the scene, so a new fail panel
		// object is found.
		Click (fail, "btnReplay");
		Frames (0.1f);
		Assert.Equal (1f, Time.timeScale);
		Assert.False (Gameover.isGameOver);
		Assert.NotSame (fail, Panel ("CanvasGameFail"));

		// After two fails there is one AdMob interstitial request and one Unity Ads readiness
		// check.
		Touch ("FallZone");
		Assert.Single (Admob_scripts.requests, "ShowInterstitial");
		Assert.Single (Advertisement.calls, "IsReady");
		Click (Panel ("CanvasGameFail"), "btnMenu");
		Frames (0.1f);
		Assert.Equal ("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void Goal_flags_follow_the_stored_bests_and_the_time_goal_sticks ()
	{
		Level (1);
		// A first run of 9 coins and 6 health sets the bests. The worse second run, which ends in
		// time over, must keep them and the goal flags.
		var score = Finish (9, 6f, false);
		Assert.Equal (3, Stars (score));
		Assert.True (Shown (score, "btnNextLevel"));

		Load ("Level1");
		score = Finish (3, 2f, true);
		Assert.Equal (new[] { 9, 6 }, new[] { PlayerPrefs.GetInt (PPs.PPSPickupL0_), PlayerPrefs.GetInt (PPs.PPSTouchL0_) });
		Assert.Equal (new[] { 1, 1, 1 }, new[] { PPs.PPSPickupObjL0_, PPs.PPSTimeL0_, PPs.PPSHealthL0_ }.Select (k => PlayerPrefs.GetInt (k)));
		// 3 of the best 9 coins shows as 33%, while the time goal, already met, shows 100%.
		Assert.Equal ("100%", TextOf (score, "txtTimePer"));
		Assert.Equal ("33%", TextOf (score, "txtPickupPer"));
		Assert.True (Shown (score, "btnNextLevel"));
	}

	[Fact]
	public void A_run_short_of_a_goal_is_hard_luck_and_the_last_level_ends_with_replay ()
	{
		Level (1);
		// Eight of nine coins misses the pickup goal, so Replay is offered and Next is not.
		var score = Finish (8, 10f, false);
		Assert.Equal ("Hard Luck..............", TextOf (score, "txtgreet"));
		Assert.StartsWith ("You are not collect score", TextOf (score, "txtresult"));
		Assert.Equal (0, PlayerPrefs.GetInt (PPs.PPSPickupObjL0_));
		Assert.True (Shown (score, "btnReplay"));
		Assert.False (Shown (score, "btnNextLevel"));

		// On level 15 even a winning run is expected to offer Replay and not Next, and the result
		// image shows the GameOver sprite.
		Level (15);
		score = Finish (25, 54f, false);
		Assert.Equal ("Congrat!!.............", TextOf (score, "txtgreet"));
		Assert.Equal ("GameOver", score.Find ("imgResult").GetComponent<Image> ().sprite.name);
		Assert.True (Shown (score, "btnReplay"));
		Assert.False (Shown (score, "btnNextLevel"));
	}
}
