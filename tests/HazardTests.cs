using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Xunit;

public class HazardTests : GameTest
{
	[Fact]
	public void Platforms_floors_and_obstacles_move_or_show_as_the_ball_meets_them ()
	{
		Level (1);
		var platform = GameObject.Find ("MovingPlatform").transform;
		var obstacle = GameObject.Find ("Obstacle1").transform;
		// Resetting the rotation first makes the expected 45 degrees after 0.5 s the turn made in
		// that half second alone.
		obstacle.rotation = Quaternion.identity;
		Frames (0.5f);
		Assert.InRange (platform.position.x, 0.5f, 4f);
		Assert.Equal (45f, obstacle.eulerAngles.y, 1);

		var elevator = GameObject.Find ("Elevator");
		Assert.False (elevator.GetComponent<Animator> ().enabled);
		// The elevator's Animator must stay off until a contact arrives and be on 0.6 s after it.
		elevator.SendMessage ("OnCollisionEnter", new Collision (Player));
		Frames (0.6f);
		Assert.True (elevator.GetComponent<Animator> ().enabled);

		var floor = GameObject.Find ("FallingFloor");
		// The falling floor stays visible while it is touched and is expected to hide as soon as
		// the contact ends.
		floor.SendMessage ("OnCollisionEnter", new Collision (Player));
		Assert.True (floor.GetComponent<MeshRenderer> ().enabled);
		floor.SendMessage ("OnCollisionExit", new Collision (Player));
		Assert.False (floor.GetComponent<MeshRenderer> ().enabled);
	}

	[Fact]
	public void A_rotor_plays_when_the_ball_enters_and_turns_back_after_it_leaves ()
	{
		Level (1);
		var trigger = GameObject.Find ("RotorTrigger");
		var rotor = GameObject.Find ("Rotor");
		// The rotor starts turned 45 degrees so that its return to 0 after the ball leaves can be
		// seen.
		rotor.transform.rotation = Quaternion.Euler (0f, 45f, 0f);
		trigger.SendMessage ("OnTriggerEnter", Colli.GetComponent<Collider> ());
		Frames (0.6f);
		Assert.True (trigger.transform.GetChild (0).gameObject.activeSelf);
		Assert.Equal (new[] { "RotorMovement" }, rotor.GetComponent<Animation> ().played);
		// By 2.7 s in total, the trigger's first child must be off again.
		Frames (2.1f);
		Assert.False (trigger.transform.GetChild (0).gameObject.activeSelf);
		trigger.SendMessage ("OnTriggerExit", Colli.GetComponent<Collider> ());
		Frames (0.6f);
		Assert.Equal (0f, rotor.transform.eulerAngles.y, 3);
	}

	[Fact]
	public void Spawned_balls_and_particles_remove_themselves_and_the_menu_cube_plays_on_click ()
	{
		Level (1);
		GameObject.Find ("BallSpawner").SendMessage ("OnCollisionEnter", new Collision (Player));
		Assert.Equal (Player.transform.position, GameObject.Find ("SpareBall(Clone)").transform.position);
		Frames (0.1f);
		Touch ("Coin1");
		Assert.NotNull (GameObject.Find ("CoinParticle(Clone)"));
		// The coin particle is gone 2.1 s after the coin is touched. The spare ball, spawned 0.1 s
		// earlier, is still there at 2.2 s and is gone by 3.2 s.
		Frames (2.1f);
		Assert.Null (GameObject.Find ("CoinParticle(Clone)"));
		Assert.NotNull (GameObject.Find ("SpareBall(Clone)"));
		Frames (1f);
		Assert.Null (GameObject.Find ("SpareBall(Clone)"));

		Load ("MainMenu");
		var cube = GameObject.Find ("Cube").GetComponent<Animation> ();
		Assert.False (cube.enabled);
		Click (Panel ("MainMenu"), "btnPlay");
		Assert.True (cube.enabled);
		Assert.Equal (new[] { "rotateCube" }, cube.played);
	}

	[Fact]
	public void Laser_tower_drains_a_slow_ball_from_one_second_on_until_it_leaves_and_yes_keeps_it_off ()
	{
		Level (1);
		var tower = GameObject.Find ("TowerShock").GetComponent<LookAt_Target> ();
		// ActionKey pauses the game with a question, and No keeps the tower able to switch on.
		Touch ("ActionKey");
		Assert.True (Panel ("CanvasActionKey").gameObject.activeSelf);
		Assert.Equal (0f, Time.timeScale);
		Click (Panel ("CanvasActionKey"), "btnNo");
		Assert.Equal (1f, Time.timeScale);
		Touch ("TowerArea");
		Assert.True (tower.enabled);
		// Health is expected to hold at 10 through 0.9 s, drop to 9 by 1.1 s and to 8 by 1.6 s,
		// and then stop once the ball leaves.
		Frames (0.9f);
		Assert.Equal (10f, Gameover.health);
		Frames (0.2f);
		Assert.Equal (9f, Gameover.health);
		Frames (0.5f);
		Assert.Equal (8f, Gameover.health);
		Touch ("TowerArea", "OnTriggerExit");
		Assert.False (tower.enabled);
		Frames (1f);
		Assert.Equal (8f, Gameover.health);

		Touch ("ActionKey");
		// Yes keeps the tower disabled on the next entry, so health stays at 8.
		Click (Panel ("CanvasActionKey"), "btnYes");
		Touch ("TowerArea");
		Assert.False (tower.enabled);
		Frames (1.2f);
		Assert.Equal (8f, Gameover.health);
	}

	[Fact]
	public void Shop_pauses_the_game_and_adds_coins_only_for_purchases_the_store_approves ()
	{
		Level (1);
		Click (Hud, "btnShop");
		Assert.Equal (0f, Time.timeScale);
		var shop = Panel ("Canv_Shop");
		Assert.True (shop.gameObject.activeSelf);
		// Before approvePurchases is set, the 100-coin pack adds nothing, and free coins only asks
		// AdMob for a rewarded video.
		Click (shop, "btnCoins100");
		Click (shop, "btnFreeCoins");
		Assert.Equal (0, Coins);
		Assert.Equal (new[] { "ShowRewardedVid_Admob" }, Admob_scripts.requests);

		UnityPurchasing.approvePurchases = true;
		Click (shop, "btnCoins100");
		Assert.Equal (100, Coins);
		Click (shop, "btnCoins500");
		// The approved packs add 100, 500 and 1000 coins, giving running totals of 100, 600 and
		// 1600.
		Assert.Equal (600, Coins);
		Click (shop, "btnCoins1000");
		Assert.Equal (1600, Coins);
		Click (shop, "btnNoAds");
		Assert.False (shop.Find ("btnNoAds").gameObject.activeSelf);
		Click (shop, "btnBack");
		Assert.False (shop.gameObject.activeSelf);
		// After No Ads is bought, a fall must add no AdMob request and no Unity Ads call.
		Touch ("FallZone");
		Assert.Single (Admob_scripts.requests);
		Assert.Empty (Advertisement.calls);
	}
}
