// The host's part: builds the objects of each scene as the engine would load them from the scene
// files, with their inspector values and the scene's button events. Missing art is a blank placeholder.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Builds every scene from code: Install gives Engine the scene list and Build, and Build sends
/// each scene name to one of three builders that create objects, fill the fields the scripts read
/// and add the button listeners.
/// </summary>
public static class Scenes
{
	/// <summary>The build order: 0 is the main menu, 1 to 15 the levels, then the more-apps page.</summary>
	public static readonly string[] Names = {
		"MainMenu", "Level1", "Level2", "Level3", "Level4", "Level5", "Level6", "Level7", "Level8",
		"Level9", "Level10", "Level11", "Level12", "Level13", "Level14", "Level15", "MoreApp" };

	/// <summary>The checkpoints of the drones that the code gives no coordinates, first and second.</summary>
	static readonly Vector3[] NewDroneCheckPoints = {
		new Vector3 (-150.2f, 12.4f, -402.7f), new Vector3 (-188.6f, 9.3f, -455.1f),
		new Vector3 (-40.5f, 3.2f, 60.8f), new Vector3 (-12.7f, 5.9f, 98.4f),
		new Vector3 (120.3f, 30.1f, -60.2f), new Vector3 (95.6f, 28.4f, -120.9f),
		new Vector3 (-70.4f, -5.2f, 150.3f), new Vector3 (-30.8f, -2.7f, 190.6f) };

	public static void Install ()
	{
		// Install must run before any scene loads, since Engine gets both the names and the
		// builder delegate only here.
		Engine.buildScenes = Names;
		Engine.sceneBuilder = Build;
	}

	static void Build (string name)
	{
		// Any name other than "MainMenu" and "MoreApp" must be "Level" followed by a number:
		// "Level7" becomes Substring(5) = "7", which calls Level(7). Any other name makes
		// int.Parse throw a FormatException.
		if (name == "MainMenu") MainMenu ();
		else if (name == "MoreApp") MoreApp ();
		else Level (int.Parse (name.Substring ("Level".Length)));
	}

	static GameObject Obj (string name, Transform parent = null, string tag = null, bool active = true)
	{
		// A new object starts at the root. With a parent it is moved under that parent and its
		// local position is zeroed. The tag is set before the active flag, and objects built
		// inactive can still be reached through their parent's Transform.Find.
		var g = new GameObject (name);
		if (parent != null) {
			g.transform.SetParent (parent);
			g.transform.localPosition = Vector3.zero;
		}
		if (tag != null) g.tag = tag;
		g.SetActive (active);
		return g;
	}

	static T Add<T> (string name, Transform parent, bool active = true) where T : Component, new()
	{
		// The component goes on a new child named name, so a lookup by name through the parent
		// finds it.
		return Obj (name, parent, null, active).AddComponent<T> ();
	}

	static Text Label (string name, Transform parent, string text = "")
	{
		var t = Add<Text> (name, parent);
		t.text = text;
		return t;
	}

	static Button Btn (string name, Transform parent, UnityAction click)
	{
		var b = Add<Button> (name, parent);
		// Every button gets an Image, which the HUD code later reads through GetComponent<Image>.
		// A null click adds no listener, and the HUD arrows rely on that.
		b.gameObject.AddComponent<Image> ();
		if (click != null) b.onClick.AddListener (click);
		return b;
	}

	/// <summary>A root canvas whose first child is the panel that the scripts show and hide.</summary>
	static Transform Panel (string canvas, bool shown = false, string panel = "Panel")
	{
		// This makes two objects. The root canvas always stays active and only the child follows
		// shown, so GameObject.Find(canvas) still finds a canvas whose panel is hidden, and
		// GetChild(0) then reaches that panel.
		return Obj (panel, Obj (canvas).transform, null, shown).transform;
	}

	/// <summary>
	/// These assets carry only a name, plus a length for clips. Star counting compares sprite
	/// names, and the drone scripts wait for half and then the whole of a clip's length.
	/// </summary>
	static Sprite Art (string name) { return new Sprite { name = name }; }
	static AudioClip Sound (string name) { return new AudioClip { name = name }; }
	static AnimationClip Clip (string name, float length) { return new AnimationClip { name = name, length = length }; }

	static Collider Zone (string name, string tag, Vector3 position)
	{
		// Each zone is a tagged root object with a SphereCollider at a world position; apart from
		// its place, the tag is all that sets one zone apart from another.
		var g = Obj (name, null, tag);
		g.transform.position = position;
		return g.AddComponent<SphereCollider> ();
	}

	static void MainMenu ()
	{
		var loader = Obj ("GameLoader").AddComponent<GameLoader> ();
		// The sliders are stored on GameLoader first, and then each slider's value change is
		// routed to the matching GameLoader handler.
		loader.sound = Add<Slider> ("SoundSlider", loader.transform);
		loader.music = Add<Slider> ("MusicSlider", loader.transform);
		loader.sound.onValueChanged.AddListener (loader.OnSoundSliderChange);
		loader.music.onValueChanged.AddListener (loader.OnMusicSliderChange);

		var ids = Obj ("GameIDsnLinks").AddComponent<GameIDsnLinks> ();
		ids.AndroidAppID = "ca-app-pub-0000000000000000~0000000000";
		ids.AndroidAdmobBannerID = "ca-app-pub-0000000000000000/0000000001";
		ids.AndroidAdmobInterstatialID = "ca-app-pub-0000000000000000/0000000002";
		ids.AndroidAdmobVideoID = "ca-app-pub-0000000000000000/0000000003";
		ids.AndroidUnityId = "0000000";
		ids.AndroidProductID_1 = "coins_100";
		ids.AndroidProductID_2 = "coins_500";
		ids.AndroidProductID_3 = "coins_1000";
		ids.AndroidProductID_NoAds = "no_ads";
		// The store and ad identifiers are set as inspector values; the account name comes from
		// PPs.ACC4GAME.
		ids.AndroidAccountName = PPs.ACC4GAME;

		var ads = Obj ("Admob_DnD");
		ads.AddComponent<Admob_scripts> ();
		// GPGSScript shares the ad object, and the menu's achievements and leaderboard buttons
		// below call into it.
		var gpgs = ads.AddComponent<GPGSScript> ();

		// The shop keeps itself across loads (ShopScreen), and the IAPScript object with it.
		var shopRoot = Obj ("Canv_Shop");
		shopRoot.AddComponent<ShopScreen> ();
		// The shop panel is the hidden first child of Canv_Shop, and IAPScript is a sibling after
		// it, so the panel stays at child index 0.
		var shop = Obj ("Panel", shopRoot.transform, null, false).transform;
		var iap = Obj ("IAPScript", shopRoot.transform).AddComponent<IAPScript> ();
		iap.strprice_500 = Label ("txtPrice100", shop);
		iap.strprice_1000 = Label ("txtPrice500", shop);
		iap.strprice_5000 = Label ("txtPrice1000", shop);
		iap.canvText = Obj ("txtShop", shop);
		Btn ("btnCoins100", shop, iap.BuyCoinsPackgeOne);
		Btn ("btnCoins500", shop, iap.BuyCoinsPackgeTwo);
		Btn ("btnCoins1000", shop, iap.BuyCoinsPackgeThree);
		iap.AdsRemoveBtn = Btn ("btnNoAds", shop, iap.BuyCoinsPackgeNoads).gameObject;
		// Rwd_Freecoin sits on the shop panel itself, and its OnClickFreeRwd is the free-coins
		// listener.
		Btn ("btnFreeCoins", shop, shop.gameObject.AddComponent<Rwd_Freecoin> ().OnClickFreeRwd);
		Btn ("btnBack", shop, iap.OnClickBackFromIAP);
		Btn ("btnExit", shop, iap.OnClickExit);

		// Kept across loads too: its first child is the pause and exit panel.
		var ppe = Obj ("PlayPauseExit").AddComponent<PlayPauseExit> ();
		// The pause panel is built hidden as child 0. Its No button hides the panel directly,
		// without going through a script.
		var pause = Obj ("Panel", ppe.transform, null, false).transform;
		Btn ("btnYes", pause, pause.gameObject.AddComponent<ScriptExit> ().OnClickExit);
		Btn ("btnNo", pause, () => pause.gameObject.SetActive (false));
		// btnIphoneExit is added after the panel, so GetChild(0) on PlayPauseExit still returns
		// the pause panel.
		ppe.btnExit_ = Btn ("btnIphoneExit", ppe.transform, ppe.OnClickIphoneExit).gameObject;

		// Only the menu panel and the instruction panel start shown. Program reaches btnPlay
		// through this panel as child 0 of "MainMenu".
		var menu = Panel ("MainMenu", true, "MenuPanel");
		var exit = Panel ("CanvExit");
		var uiExit = exit.gameObject.AddComponent<UIExit> ();
		Btn ("btnYes", exit, uiExit.OnClickYes);
		Btn ("btnNo", exit, uiExit.OnClickNo);
		var cube = Obj ("Cube", menu);
		cube.AddComponent<Animation> ();
		var animationCube = cube.AddComponent<AnimationCube> ();
		// The cube's play animation clip is 2 s long.
		animationCube.rotorAnimation = Clip ("rotateCube", 2f);
		Btn ("btnPlay", menu, animationCube.OnClickPlay);
		// The menu's Exit button swaps the menu panel for the exit panel, whose Yes and No buttons
		// are handled by UIExit.
		Btn ("btnExit", menu, () => { menu.gameObject.SetActive (false); exit.gameObject.SetActive (true); });
		Btn ("btnAchievements", menu, gpgs.ShowAchievementsUI);
		Btn ("btnLeaderboard", menu, gpgs.OnclickShowLeaderboard_Level);
		Btn ("btnShop", menu, iap.OnClickShop);

		var help = Panel ("CanvInstruction", true);
		// The settings canvas is built hidden and has no children.
		Panel ("CanvSetting");
		Btn ("btnClose", help, help.gameObject.AddComponent<UIInfo> ().OnClick_Help_Close);

		var slider = Obj ("LevelMenu", menu).AddComponent<LevelmenuSliderScroll> ();
		slider.myScrollBar = Add<Scrollbar> ("Scrollbar", slider.transform);
		slider.levelThumbnails = new System.Collections.Generic.List<Image> ();
		// One thumbnail per level, from Level1 to Level{PPs.TOTAL_LEVEL}, placed after the
		// Scrollbar under LevelMenu.
		for (int i = 1; i <= PPs.TOTAL_LEVEL; i++) slider.levelThumbnails.Add (Add<Image> ("Level" + i, slider.transform));

		// Music and Sound each get their AudioSource before their script is added.
		Obj ("Music").AddComponent<AudioSource> ().gameObject.AddComponent<MusicScript_> ();
		Obj ("Sound").AddComponent<AudioSource> ().gameObject.AddComponent<SoundScript_> ();
	}

	/// <summary>
	/// Every level gets the same layout. The level number only changes the number of coins, which
	/// rotor script is used, the insurance zones and the drones.
	/// </summary>
	static void Level (int level)
	{
		var camera = Obj ("Main Camera", null, "MainCamera");
		camera.transform.position = new Vector3 (0f, 9f, -10f);
		camera.AddComponent<Camera> ();
		camera.AddComponent<CameraFollow> ();

		var player = Obj ("Player");
		player.transform.position = new Vector3 (0f, 3.14f, 0f);
		player.AddComponent<Rigidbody> ();
		var toggle = player.AddComponent<PlayerInputToggle> ();
		var controller = player.AddComponent<PlayerController> ();
		// PlayerController and PlayerJoystickInput start disabled; of the three input components
		// on Player, only PlayerInputToggle, which holds the arrows and joystick, starts enabled.
		controller.enabled = false;
		player.AddComponent<PlayerJoystickInput> ().enabled = false;
		var ball = Obj ("Ball", player.transform);
		ball.AddComponent<MeshRenderer> ();
		// Colli_ is a child of Player with its own collider and audio. The Gameover, checkpoint,
		// tower and drone scripts are added here, so one SendMessage to Colli_ reaches all of
		// them.
		var colli = Obj ("Colli_", player.transform);
		colli.AddComponent<SphereCollider> ();
		colli.AddComponent<AudioSource> ();

		// The HUD: its first child stays named "Canvas", which the scripts reach both ways.
		var hud = Panel ("CanvasInput", true, "Canvas");
		Label ("txtLevel", hud);
		// The HUD's time label, like the three goal labels of the begin panel, carries an Animator
		// that starts disabled.
		Label ("txtTime", hud).gameObject.AddComponent<Animator> ().enabled = false;
		Label ("txtScore", hud);
		Label ("txtEarn", hud);
		Label ("txtTimer", hud).gameObject.AddComponent<TimerText> ();
		toggle.bg = Add<Image> ("bg", hud);
		// The arrows' press and release events call PlayerController's OnPress methods and Player_reset.
		toggle.left = Btn ("btnLeft", hud, null);
		toggle.right = Btn ("btnRight", hud, null);
		toggle.up = Btn ("btnUp", hud, null);
		toggle.down = Btn ("btnDown", hud, null);
		// None of the arrow images, nor the knob below, catch pointer raycasts.
		foreach (var b in new[] { toggle.left, toggle.right, toggle.up, toggle.down }) b.GetComponent<Image> ().raycastTarget = false;
		toggle.joystick = Obj ("Joystick", hud);
		// Obj has zeroed the joystick's local position, and this line then sets its world position
		// to (120, 120, 0).
		toggle.joystick.transform.position = new Vector3 (120f, 120f, 0f);
		toggle.joy = Add<Image> ("Knob", toggle.joystick.transform);
		toggle.joy.raycastTarget = false;

		var gameover = colli.AddComponent<Gameover> ();
		gameover.healthslider = Add<Slider> ("HealthSlider", hud);
		gameover.EndPrtl = Obj ("EndParticle", null, null, false);
		gameover.startParticle = Obj ("StartParticle", null, null, false);
		gameover.ballObject = ball;
		gameover.ballTexture = new Texture { name = "BallTexture" };
		gameover.ballEmissionTexture = new Texture { name = "BallEmission" };
		// The coin particle is passed through Engine.Prefab, and DestroyParticle is added to the
		// object that call returns.
		gameover.CoinPrtl = Engine.Prefab (Obj ("CoinParticle"));
		gameover.CoinPrtl.AddComponent<DestroyParticle> ();
		gameover.coin_audio = Sound ("coin");
		gameover.obstcleAudio = Sound ("obstacle");
		gameover.timeTextColor = new Color (1f, 0f, 0f);

		var loader = Obj ("GampPlayLoader").AddComponent<GampPlayLoader> ();
		var begin = Panel ("CanvasBegin");
		// GampPlayLoader's three Text fields are the begin panel's labels that Program reads as
		// the level's goals.
		loader.t_text = Label ("txtTime", begin);
		loader.p_text = Label ("txtPickup", begin);
		loader.h_text = Label ("txtHealth", begin);
		foreach (var t in new[] { loader.t_text, loader.p_text, loader.h_text }) t.gameObject.AddComponent<Animator> ().enabled = false;
		// btnIosExit is a plain root object with no Button.
		loader.btn_iosExit = Obj ("btnIosExit");
		var uiBegin = begin.gameObject.AddComponent<UICanvasBegin> ();
		uiBegin.canvasSound = Sound ("begin");
		Btn ("btnOk", begin, uiBegin.OnClickOk);
		Btn ("btnPause", hud, loader.OnClickPausedButton);
		Btn ("btnShop", hud, loader.OnClickShop);

		// Program finds the score panel's labels by these names, so renaming any of them changes
		// what it reads.
		var over = Panel ("CanvasGameOver");
		var uiOver = over.gameObject.AddComponent<UIGameOver> ();
		uiOver.sound_canv = Sound ("score");
		uiOver.true_flag = Art ("TrueFlag");
		uiOver.emptySprite = Art ("EmptyStar");
		uiOver.fillSprite = Art ("FullStar");
		uiOver.gameOver = Art ("GameOver");
		uiOver.gameFinish = Art ("GameFinish");
		uiOver.sliderPickup = Add<Slider> ("sliderPickup", over);
		uiOver.sliderTime = Add<Slider> ("sliderTime", over);
		uiOver.sliderHealth = Add<Slider> ("sliderHealth", over);
		uiOver.Pickup_per = Label ("txtPickupPer", over);
		uiOver.Health_per = Label ("txtHealthPer", over);
		uiOver.Time_per = Label ("txtTimePer", over);
		Btn ("btnReplay", over, uiOver.OnClickReplayBtn);
		Btn ("btnNextLevel", over, uiOver.OnClickNextLvl);
		Btn ("btnMainMenu", over, uiOver.OnClickMainMenu);
		Add<Image> ("imgResult", over);
		Label ("txtgreet", over);
		Label ("txtresult", over);
		Label ("txtCurr_Earn", over);
		Label ("txtBest_Earn", over);
		var stars = Obj ("imgRate", over).transform;
		// The three stars start on emptySprite and are children of imgRate in order 0 to 2, which
		// Program counts by index.
		for (int i = 0; i < 3; i++) Add<Image> ("Star" + i, stars).sprite = uiOver.emptySprite;

		var fail = Panel ("CanvasGameFail");
		var uiFail = fail.gameObject.AddComponent<UIGameFail> ();
		uiFail.canvasSound = Sound ("fail");
		Label ("txtGreet", fail);
		Label ("txtResult", fail);
		Btn ("btnReplay", fail, uiFail.OnClickReplay);
		Btn ("btnMenu", fail, uiFail.OnClickMenu);

		Label ("txtTimeOver", Panel ("CanvasTimeover"), "Time over");
		// Each of these two canvases holds a single preset label: "Time over" and "-1".
		Label ("txtHealth", Panel ("CanvasPlayerHealth"), "-1");

		var key = Panel ("CanvasActionKey");
		var uiKey = key.gameObject.AddComponent<UIActionKey> ();
		Btn ("btnYes", key, uiKey.OnClickyesbutton);
		Btn ("btnNo", key, uiKey.OnClicknobutton);

		// One CheckPointPuchase serves two checkpoint canvases. Each has a first child named
		// "Canvas", as the HUD does. The first is wired to Message, Cost and the plain handlers,
		// the second to the underscored fields and the handlers ending in 1.
		var purchase = colli.AddComponent<CheckPointPuchase> ();
		purchase.ball_prtl = Obj ("BallParticle", null, null, false);
		var cp1 = Panel ("CanvasCheckPoint", false, "Canvas");
		purchase.Message = Label ("txtMessage", cp1);
		purchase.Cost = Label ("txtCost", cp1);
		Btn ("btnYes", cp1, purchase.OnClickYes);
		Btn ("btnNo", cp1, purchase.OnClickNo);
		Btn ("btnOk", cp1, purchase.OnClickOk);
		var cp2 = Panel ("CanvasCheckPoint2", false, "Canvas");
		purchase.Message_ = Label ("txtMessage", cp2);
		purchase.Cost_ = Label ("txtCost", cp2);
		Btn ("btnYes", cp2, purchase.OnClickYes1);
		Btn ("btnNo", cp2, purchase.OnClickNo1);
		Btn ("btnOk", cp2, purchase.OnClickOk1);

		var economy = Panel ("CanvEconomiDead");
		var uiEconomy = economy.gameObject.AddComponent<UIEconomiDead> ();
		Btn ("btnBuy", economy, uiEconomy.onClickBuy);
		Btn ("btnExit", economy, uiEconomy.onClickExit);

		// The laser tower and the area in which it aims at the ball.
		var tower = Obj ("TowerShock");
		// LookAt_Target and Target2 both start disabled and aim at the Player transform;
		// TowerShockScript_ on Colli_ holds the tower object.
		var laser = tower.AddComponent<LookAt_Target> ();
		laser.target = player.transform;
		laser.Player = player;
		laser.prtl_target = Obj ("LaserParticle", tower.transform);
		laser.ball_prtl = Obj ("BallLaserParticle", ball.transform);
		laser.laserSound = Sound ("laser");
		laser.enabled = false;
		tower.AddComponent<Target2> ().target = player.transform;
		tower.GetComponent<Target2> ().enabled = false;
		colli.AddComponent<TowerShockScript_> ().TowershockUperLayer = tower;
		// The tower's area zone is tagged "area" and sits near the action key zone, which is
		// tagged "ActionKey".
		Zone ("TowerArea", "area", new Vector3 (10f, 3f, 40f));
		Zone ("ActionKey", "ActionKey", new Vector3 (8f, 3f, 36f));

		// Collectables, contacts and hazards.
		for (int i = 1; i <= GameLoader.LevelFinishNeededDiamond[level - 1]; i++)
			Zone ("Coin" + i, "coin", new Vector3 (0f, 3f, 5f * i)).gameObject.AddComponent<rotate> ();
		// The coins above lie 5 units apart along z, one for each unit of
		// LevelFinishNeededDiamond[level - 1]; a count of 3 places them at z 5, 10 and 15. Every
		// obstacle zone carries the tag "Obstcle".
		Zone ("Obstacle1", "Obstcle", new Vector3 (2f, 3f, 20f)).gameObject.AddComponent<RotateObstle> ();
		Zone ("Obstacle2", "Obstcle", new Vector3 (-2f, 3f, 30f)).gameObject.AddComponent<RotateObstle_> ();
		Zone ("Obstacle3", "Obstcle", new Vector3 (0f, 3f, 35f)).gameObject.AddComponent<MovingObstcle> ();
		// The finish is at z 60, the fail zone is 20 units below the origin, and the start zone is
		// at the player's starting height.
		Zone ("Finish", "Finish", new Vector3 (0f, 3f, 60f));
		Zone ("FallZone", "Fail", new Vector3 (0f, -20f, 0f));
		Zone ("StartZone", "Start", new Vector3 (0f, 3f, 0f));
		Zone ("BallSkin", "Texture1", new Vector3 (0f, 3f, 12f));
		var turret = Obj ("Turret");
		turret.transform.position = new Vector3 (6f, 3f, 30f);
		turret.AddComponent<Target_> ().target = player.transform;
		var healthBar = Obj ("HealthBar").AddComponent<HealthbarPosition> ();
		healthBar.player = player.transform;
		// HealthbarPosition follows the Player transform with an offset of 1.5.
		healthBar.offset = 1.5f;
		Obj ("CameraTarget").AddComponent<TargetObjectOfCamera> ().Player = player.transform;

		var platform = Obj ("MovingPlatform").AddComponent<MovingPlatform> ();
		// The platform moves on the "x" axis, in direction 1, over a distance of 4.
		platform.axis = "x";
		platform.direction = 1f;
		platform.distance = 4f;
		var elevator = Obj ("Elevator");
		elevator.AddComponent<Animator> ();
		elevator.AddComponent<ElevatorMove> ();
		var floor = Obj ("FallingFloor");
		// The falling floor's renderer starts disabled.
		floor.AddComponent<MeshRenderer> ().enabled = false;
		floor.AddComponent<FallingFloor> ();
		var rotorParent = Obj ("Rotor");
		rotorParent.AddComponent<Animation> ();
		// The rotor trigger is untagged and has a hidden RotorEffect child. Level 6 and level 14
		// get their own rotor scripts and every other level gets RotorMovement; all three get the
		// same clip and rotor parent.
		var rotorZone = Zone ("RotorTrigger", "Untagged", new Vector3 (4f, 3f, 25f)).gameObject;
		Obj ("RotorEffect", rotorZone.transform, null, false);
		var rotorClip = Clip ("RotorMovement", 2f);
		if (level == 6) {
			var r = rotorZone.AddComponent<RoterMovementL6> ();
			r.rotorAnimation = rotorClip;
			r.rotorParent = rotorParent;
		} else if (level == 14) {
			var r = rotorZone.AddComponent<RotorMovementL14> ();
			r.rotorAnimation = rotorClip;
			r.rotorParent = rotorParent;
		} else {
			var r = rotorZone.AddComponent<RotorMovement> ();
			r.rotorAnimation = rotorClip;
			r.rotorParent = rotorParent;
		}
		// The gate's RotationRotor uses the same 2 s clip instance and the same Rotor object as
		// the trigger's script.
		var rotorGate = Zone ("RotorGate", "Untagged", new Vector3 (4f, 3f, 27f)).gameObject.AddComponent<RotationRotor> ();
		rotorGate.rotorAnimation = rotorClip;
		rotorGate.rotorParent = rotorParent;
		var spawner = Obj ("BallSpawner").AddComponent<RototeObjectMovement> ();
		// The spare ball is passed through Engine.Prefab and then given a renderer and
		// DestroyParticle1.
		spawner.ball = Engine.Prefab (Obj ("SpareBall"));
		spawner.ball.AddComponent<MeshRenderer> ();
		spawner.ball.AddComponent<DestroyParticle1> ();

		// Insurance zones, checkpoint zones and the level's rescue drones.
		if (level >= 2) Zone ("Insurance1", "L" + level + "1", new Vector3 (0f, 3f, 15f));
		// The insurance tags are built from the level: levels 2 and 3 get one zone ("L21", "L31"),
		// and from level 4 on there is a second one, so level 5 gets "L51" and "L52".
		if (level >= 4) Zone ("Insurance2", "L" + level + "2", new Vector3 (0f, 3f, 45f));
		Zone ("CheckPoint1", "CheckPoint1", new Vector3 (0f, 3f, 25f));
		Zone ("CheckPoint2", "CheckPoint2", new Vector3 (0f, 3f, 50f));
		// Level 1 has no drone, levels 2 and up have one, and levels 10 and up add a second whose
		// type name ends in "_".
		if (level >= 2) Drone (colli, player, level, "");
		if (level >= 10) Drone (colli, player, level, "_");
	}

	/// <summary>The drone scripts share their field names, so one helper fills any of them.</summary>
	static void Drone (GameObject colli, GameObject player, int level, string second)
	{
		// The type is found by name in GameLoader's assembly; level 11's second drone, for
		// example, looks up "CheckPointDroneL11_". A class by that name must exist for every level
		// that gets a drone.
		var type = typeof (GameLoader).Assembly.GetType ("CheckPointDroneL" + level + second);
		// The generic AddComponent is called for a type known only at run time, and the fields are
		// then set through reflection.
		var script = colli.GetType ().GetMethod ("AddComponent").MakeGenericMethod (type).Invoke (colli, null);
		var drone = Obj ("Drone" + level + second);
		drone.AddComponent<Animator> ();
		// Each drone type must declare these four public fields. The 4 s clip makes the drone move
		// the ball 2 s after it is called and hide 4 s after that.
		type.GetField ("Drone4chk").SetValue (script, drone);
		type.GetField ("droneChkClip").SetValue (script, Clip ("DroneFly", 4f));
		type.GetField ("Drone4Target").SetValue (script, drone.transform);
		type.GetField ("targetPlayer").SetValue (script, player.transform);
		var checkPoint = type.GetField ("checkPoint");
		// Only types that declare checkPoint get one. The index is (level - 10) * 2 +
		// second.Length, so level 10 gets entries 0 and 1 and level 12's second drone gets entry
		// 5.
		if (checkPoint != null) checkPoint.SetValue (script, NewDroneCheckPoints[(level - 10) * 2 + second.Length]);
	}

	static void MoreApp ()
	{
		// MoraAppData must already hold a non-null GameDataList, because entries are added to it
		// below.
		var page = Obj ("MoreApp").AddComponent<MoraAppData> ();
		page.ScrollRect = Add<ScrollRect> ("Scroll", page.transform);
		Obj ("Content", page.ScrollRect.transform, "LayOut");
		// The game pack template gets a Button and Logo and Name children. Each of the three
		// entries gets a logo sprite named after the game and a link built from the name with its
		// spaces removed.
		page.GamePack = Engine.Prefab (Obj ("GamePack"));
		page.GamePack.AddComponent<Button> ();
		Add<Image> ("Logo", page.GamePack.transform);
		Add<Text> ("Name", page.GamePack.transform);
		foreach (var name in new[] { "Marble Maze", "Sky Roller", "Cube Run" })
			page.GameDataList.Add (new GameData { GameName = name, GameLogo1 = Art (name), GameLink1 = "https://moreapps.example/" + name.Replace (" ", "") });
		Btn ("btnExit", page.transform, page.ExitBtn_press);
		Btn ("btnNo", page.transform, page.NoBtn_press);
		Btn ("btnMoreApps", page.transform, page.MoreAppBtn_Press);
	}
}
