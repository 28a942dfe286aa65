using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The scripts keep static state, so the tests run one after another.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a fresh install: no saved progress, no objects, no recorded calls. Scenes are
/// built by the example's own code.
/// </summary>
public abstract class GameTest
{
	protected static readonly string RemoteFile = Path.Combine (Path.GetTempPath (), "ballgame-remote-" + Environment.ProcessId + ".txt");
	static readonly RuntimePlatform platform = Application.platform;

	static GameTest ()
	{
		Environment.SetEnvironmentVariable ("PLAYERPREFS_FILE", Path.Combine (Path.GetTempPath (), "ballgame-prefs-" + Environment.ProcessId + ".txt"));
		Environment.SetEnvironmentVariable ("REMOTE_SETTINGS_FILE", RemoteFile);
		Scenes.Install ();
	}

	protected GameTest ()
	{
		Engine.Reset ();
		PlayerPrefs.DeleteAll ();
		File.Delete (RemoteFile);
		Application.platform = platform;
		Application.quitRequests = 0;
		Application.openedURLs.Clear ();
		Social.calls.Clear ();
		Admob_scripts.requests.Clear ();
		Advertisement.calls.Clear ();
		UnityPurchasing.approvePurchases = false;
		IAPScript.m_StoreController = null;
		IAPScript.IsNoAdsPurchased = false;
		GampPlayLoader.beginCanvDisable = false;
		PlayPauseExit.CanShowMoreAppsPage = false;
	}

	protected static void Frames (float seconds) { Engine.Run (seconds); }

	protected static void Load (string scene)
	{
		SceneManager.LoadScene (scene);
		Engine.Frame (1f / 60f);
	}

	/// <summary>Starts the game at the main menu, then loads the level as current; ok presses OK on the begin panel.</summary>
	protected static void Level (int level, bool ok = true)
	{
		PlayerPrefs.SetInt (PPs.PPCURR_LEVEL, level);
		if (PlayerPrefs.GetInt (PPs.PPMAX_LEVEL) < level) PlayerPrefs.SetInt (PPs.PPMAX_LEVEL, level);
		Load ("MainMenu");
		Load ("Level" + level);
		if (ok && Panel ("CanvasBegin").gameObject.activeSelf) Click (Panel ("CanvasBegin"), "btnOk");
	}

	protected static Transform Panel (string canvas) { return GameObject.Find (canvas).transform.GetChild (0); }
	protected static Transform Hud { get { return Panel ("CanvasInput"); } }
	protected static void Click (Transform parent, string button) { parent.Find (button).GetComponent<Button> ().onClick.Invoke (); }
	protected static string TextOf (Transform parent, string name) { return parent.Find (name).GetComponent<Text> ().text; }
	protected static GameObject Player { get { return GameObject.Find ("Player"); } }
	protected static GameObject Colli { get { return Player.transform.Find ("Colli_").gameObject; } }
	protected static int Coins { get { return PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin); } }

	/// <summary>Sends the contact of the named zone's collider to the ball, as the physics engine would.</summary>
	protected static void Touch (string zone, string message = "OnTriggerEnter")
	{
		Colli.SendMessage (message, GameObject.Find (zone).GetComponent<Collider> ());
	}
}
