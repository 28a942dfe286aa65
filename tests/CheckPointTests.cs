/*
 * Drives the checkpoint and insurance zones of levels 2, 9 and 10 through the shared GameTest
 * helpers. Each test seeds the coin balance in PlayerPrefs and loads a level. It then sends
 * trigger contacts with Touch and presses panel buttons with Click. Finally it checks the coins,
 * Time.timeScale, the ball's position and the static flags on CheckPointPuchase. When the balance
 * is below the cost shown on CanvasCheckPoint or CanvasCheckPoint2, the test expects the
 * CanvEconomiDead panel instead of a charge.
 */
using UnityEngine;
using Xunit;

public class CheckPointTests : GameTest
{
	/// <summary>
	/// This is level 9's starting position, where a refused or unaffordable checkpoint is expected
	/// to put the ball back.
	/// </summary>
	static readonly Vector3 Level9Start = new Vector3 (-103.62f, 17.66f, -306.98f);

	[Fact]
	public void An_insurance_zone_offers_cover_at_twenty_and_yes_pays_for_it ()
	{
		// 120 coins minus the 20 the cover costs leaves the 100 that both PlayerPrefs and the HUD
		// must show.
		PlayerPrefs.SetInt (PPs.PPSTotalEarnCoin, 120);
		Level (2);
		Touch ("Insurance1");
		var offer = Panel ("CanvasCheckPoint");
		Assert.True (offer.gameObject.activeSelf);
		Assert.Equal ("Do you want to purchase insurance?", TextOf (offer, "txtMessage"));
		Assert.Equal ("20", TextOf (offer, "txtCost"));
		Click (offer, "btnYes");
		Assert.Equal (100, Coins);
		Assert.Equal ("100", TextOf (Hud, "txtEarn"));
		Assert.False (offer.gameObject.activeSelf);
		Assert.True (CheckPointPuchase.isCheckPoint);
	}

	[Fact]
	public void A_checkpoint_turned_down_or_unaffordable_puts_the_player_back_at_the_level_start ()
	{
		// 10 coins is below the 150 this checkpoint asks, so Yes must open the economy panel,
		// pause the game and charge nothing.
		PlayerPrefs.SetInt (PPs.PPSTotalEarnCoin, 10);
		Level (9);
		Player.transform.position = new Vector3 (5f, 3f, 25f);
		Touch ("CheckPoint1");
		Assert.Equal ("150", TextOf (Panel ("CanvasCheckPoint"), "txtCost"));
		Click (Panel ("CanvasCheckPoint"), "btnYes");
		var economy = Panel ("CanvEconomiDead");
		Assert.True (economy.gameObject.activeSelf);
		Assert.Equal (10, Coins);
		Assert.Equal (0f, Time.timeScale);
		// The test runs 0.1 s with timeScale at 0 before Exit, which must restore it to 1.
		Frames (0.1f);
		Click (economy, "btnExit");
		Assert.False (economy.gameObject.activeSelf);
		Assert.Equal (1f, Time.timeScale);
		Assert.Equal (Level9Start, Player.transform.position);

		// The ball is moved off the start again so that the second return, this time through No,
		// can be seen.
		Player.transform.position = new Vector3 (5f, 3f, 25f);
		Touch ("CheckPoint1");
		Click (Panel ("CanvasCheckPoint"), "btnNo");
		Assert.Equal (Level9Start, Player.transform.position);
		Assert.False (CheckPointPuchase.isCheckPointOffered);
	}

	[Theory]
	[InlineData (9, "1")]
	[InlineData (10, "1")]
	[InlineData (9, "2")]
	public void A_bought_checkpoint_flies_the_drone_which_sets_the_player_down_there (int level, string zone)
	{
		PlayerPrefs.SetInt (PPs.PPSTotalEarnCoin, 500);
		Level (level);
		// Level 9's target is written out here, while level 10 reads its target from the
		// CheckPointDroneL10 component on the ball's collider child.
		var checkPoint = level == 9 ? new Vector3 (-121.93f, 1.47f, -432.32f) : Colli.GetComponent<CheckPointDroneL10> ().checkPoint;
		Touch ("CheckPoint" + zone);
		Click (Panel (zone == "1" ? "CanvasCheckPoint" : "CanvasCheckPoint2"), "btnYes");
		var drone = GameObject.Find ("Drone" + level);
		Assert.Same (drone.transform, CameraFollow.target);
		// While the drone flies, the camera is expected to follow it and the mesh on the ball's
		// first child to be hidden.
		Assert.False (Player.transform.GetChild (0).GetComponent<MeshRenderer> ().enabled);

		// At 2.1 s the ball must be standing still at the checkpoint and visible again. The drone
		// stays active at 5.9 s and is off by 6.2 s.
		Frames (2.1f);
		Assert.Same (Player.transform, CameraFollow.target);
		Assert.Equal (checkPoint, Player.transform.position);
		Assert.Equal (Vector3.zero, Player.GetComponent<Rigidbody> ().velocity);
		Assert.True (Player.transform.GetChild (0).GetComponent<MeshRenderer> ().enabled);
		Frames (3.8f);
		Assert.True (drone.activeSelf);
		Frames (0.3f);
		Assert.False (drone.activeSelf);
	}

	[Fact]
	public void Revival_takes_the_first_flag_in_level_order_and_only_after_a_checkpoint_zone ()
	{
		Level (9);
		var purchase = Colli.GetComponent<CheckPointPuchase> ();
		var start = Player.transform.position;
		// Both flags are set, yet no zone has been touched, so CP_Position must leave the ball
		// where it started.
		CheckPointPuchase.isL62nd = true;
		CheckPointPuchase.isL91st = true;
		purchase.CP_Position ();
		Assert.Equal (start, Player.transform.position);

		Touch ("Insurance1");
		purchase.CP_Position ();
		// After Insurance1 the ball is expected at the flag that comes first in level order, and
		// no drone is spawned.
		Assert.Equal (new Vector3 (82.19f, 0.74f, -55.29f), Player.transform.position);
		Assert.Null (GameObject.Find ("Drone9"));
	}

	[Fact]
	public void A_second_checkpoint_without_enough_coins_drops_every_second_flag ()
	{
		// Against a 250 cost, 100 coins is too little, so Yes must clear both second-checkpoint
		// flags, charge nothing, pause and swap the offer for the economy panel.
		PlayerPrefs.SetInt (PPs.PPSTotalEarnCoin, 100);
		Level (10);
		Touch ("Insurance2");
		Touch ("CheckPoint2");
		var offer = Panel ("CanvasCheckPoint2");
		Assert.Equal ("250", TextOf (offer, "txtCost"));
		Click (offer, "btnYes");
		Assert.False (CheckPointPuchase.isL102nd);
		Assert.False (CheckPointPuchase.isCheckPoint2);
		Assert.Equal (100, Coins);
		Assert.Equal (0f, Time.timeScale);
		Assert.True (Panel ("CanvEconomiDead").gameObject.activeSelf);
		Assert.False (offer.gameObject.activeSelf);
	}
}
