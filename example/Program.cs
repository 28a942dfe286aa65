// The host's run: opens the main menu, plays the saved current level through to the score panel,
// and presses Next level. Progress is saved, so the next run plays the next level.
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

static class Program
{
	static void Say (string line) { Console.WriteLine ("== " + line); }
	static string TextOf (Transform parent, string name) { return parent.Find (name).GetComponent<Text> ().text; }
	static void Click (Transform parent, string name) { parent.Find (name).GetComponent<Button> ().onClick.Invoke (); }

	static void Main ()
	{
		// Scenes.Install has to come before the first scene load, because it gives Engine the
		// build order in Scenes.Names and the Build method that creates each scene's objects.
		Scenes.Install ();
		RemoteSettings.ForceUpdate ();
		SceneManager.LoadScene ("MainMenu");
		Engine.Run (1f);
		// The coin total and both levels are read after the menu has had one second of Engine.Run,
		// so they show the values saved by earlier runs.
		Say ("Main menu: " + PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin) + " coins, level " + GameLoader.CurretnLevel + " of " + GameLoader.MaxLevel + " unlocked");

		Click (GameObject.Find ("MainMenu").transform.GetChild (0), "btnPlay");
		// GameLoader.CurretnLevel is used as a build index, and Scenes.Names puts level N at index
		// N, so a saved value of 3 loads "Level3".
		Application.LoadLevel (GameLoader.CurretnLevel);
		Engine.Run (0.5f);
		Say ("Loaded " + Application.loadedLevelName);
		var begin = GameObject.Find ("CanvasBegin").transform.GetChild (0);
		// Scenes builds this panel hidden, so the goals are only reported and dismissed when some
		// script has shown it.
		if (begin.gameObject.activeSelf) {
			Say ("Goals: time " + TextOf (begin, "txtTime") + ", coins " + TextOf (begin, "txtPickup") + ", health " + TextOf (begin, "txtHealth"));
			Click (begin, "btnOk");
		}

		var player = GameObject.Find ("Player");
		// Colli_ carries Gameover, CheckPointPuchase, TowerShockScript_ and the drone scripts, so
		// every trigger message below goes to this child and not to Player.
		var colli = player.transform.Find ("Colli_").gameObject;
		var hud = GameObject.Find ("CanvasInput").transform.Find ("Canvas");
		Engine.Run (3f);
		// Pressing up and then calling Player_reset matches a press and release of the up arrow,
		// whose events reach these two methods.
		player.GetComponent<PlayerController> ().OnPressUp ();
		Engine.Run (3f);
		player.GetComponent<PlayerController> ().Player_reset ();
		Say ("Held up for 3 s: the ball is at " + player.transform.position + ", time left" + TextOf (hud, "txtTime"));

		// The search runs again after each pickup, and FindWithTag returns null once no active
		// object tagged "coin" remains; one 1/60 s frame runs between pickups.
		for (var coin = GameObject.FindWithTag ("coin"); coin != null; coin = GameObject.FindWithTag ("coin")) {
			colli.SendMessage ("OnTriggerEnter", coin.GetComponent<Collider> ());
			Engine.Frame (1f / 60f);
		}
		Say ("Coins: " + TextOf (hud, "txtScore"));
		// SendMessage calls OnTriggerEnter on each script on Colli_ that has it and passes the
		// obstacle's collider, so the scripts react as if the ball had touched it.
		colli.SendMessage ("OnTriggerEnter", GameObject.Find ("Obstacle1").GetComponent<Collider> ());
		Engine.Run (1.5f);
		Say ("Hit an obstacle: health " + Gameover.health);

		colli.SendMessage ("OnTriggerEnter", GameObject.Find ("Finish").GetComponent<Collider> ());
		Engine.Run (3f);
		var score = GameObject.Find ("CanvasGameOver").transform.GetChild (0);
		int stars = 0;
		// UIGameOver is given the sprite named "FullStar" as fillSprite, and the three Star images
		// start as "EmptyStar", so counting by sprite name gives 0 to 3 stars.
		foreach (var star in new[] { 0, 1, 2 })
			if (score.Find ("imgRate").GetChild (star).GetComponent<Image> ().sprite.name == "FullStar") stars++;
		Say (TextOf (score, "txtgreet") + " " + TextOf (score, "txtresult"));
		Say ("Coins earned " + TextOf (score, "txtCurr_Earn") + ", best " + TextOf (score, "txtBest_Earn"));
		Say ("Coins " + TextOf (score, "txtPickupPer") + ", health " + TextOf (score, "txtHealthPer") + ", time " + TextOf (score, "txtTimePer") + ", stars " + stars + " of 3");

		// Both branches report the same saved PlayerPrefs values; in the first branch they are
		// read one frame after Next level is pressed.
		if (score.Find ("btnNextLevel").gameObject.activeSelf) {
			Click (score, "btnNextLevel");
			Engine.Frame (1f / 60f);
			Say ("Saved: " + PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin) + " coins, current level " + PlayerPrefs.GetInt (PPs.PPCURR_LEVEL) + ", max level " + PlayerPrefs.GetInt (PPs.PPMAX_LEVEL));
			Say ("Next level pressed: loaded " + Application.loadedLevelName);
		} else {
			Say ("Saved: " + PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin) + " coins, current level " + PlayerPrefs.GetInt (PPs.PPCURR_LEVEL) + ", max level " + PlayerPrefs.GetInt (PPs.PPMAX_LEVEL));
		}
	}
}
