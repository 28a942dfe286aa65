/*
 * Runs the checkpoint and insurance purchase flow and the respawn that follows it. Tagged trigger
 * volumes open a Yes/No prompt on CanvasCheckPoint or CanvasCheckPoint2, store the price in
 * cost_checkpoint and raise static per-level flags. The button handlers deduct coins from the
 * PlayerPrefs balance and record ownership in isCheckPoint or isCheckPoint2. PrepareGameOver is
 * the shared respawn path: it may show an ad, then either hands the player to a checkpoint drone
 * through CP_Position or CP_Position1, or puts the player at a fixed per-level position. All flags
 * are static, so they outlive this component and scene reloads until False_tag clears them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Looks up Player, CanvasInput, CanvasCheckPoint, CanvasCheckPoint2, CanvEconomiDead, Main Camera
/// and Admob_DnD by name at the moment each is needed. GameObject.Find skips inactive objects, so
/// these roots must stay active; the code only switches their first child on and off. Message/Cost
/// and Message_/Cost_ are the text fields of the two prompts and have to be assigned in the
/// Inspector.
/// </summary>
public class CheckPointPuchase : MonoBehaviour
{
	/// <summary>
	/// Per-level checkpoint flags: the digits after isL give the level, and the 1st or 2nd suffix
	/// gives the first or second checkpoint zone of that level. Offer triggers and the Yes handlers
	/// raise them. CP_Position and CP_Position1 read them in a fixed order, and the first true flag
	/// picks the drone or position used on revival.
	/// </summary>
	public static bool isL11st;
	public static bool isL21st;
	public static bool isL31st;
	public static bool isL41st;
	public static bool isL42nd;
	public static bool isL51st;
	public static bool isL52nd;
	public static bool isL61st;
	public static bool isL62nd;
	public static bool isL71st;
	public static bool isL72nd;
	public static bool isL81st;
	public static bool isL82nd;
	public static bool isL91st;
	public static bool isL92nd;
	public static bool isL101st;
	public static bool isL102nd;
	public static bool isL111st;
	public static bool isL112nd;
	public static bool isL121st;
	public static bool isL122nd;
	public static bool isL131st;
	public static bool isL132nd;
	public static bool isL141st;
	public static bool isL142nd;
	public static bool isL151st;
	public static bool isL152nd;
	/// <summary>
	/// Price of the prompt currently open. Each offer trigger overwrites it, so OnClickYes and
	/// OnClickYes1 charge whatever the most recent trigger set. When no level branch matches, for
	/// example CheckPoint1 on level 1, the previous value is kept.
	/// </summary>
	public int cost_checkpoint;
	/// <summary>
	/// Set once the first checkpoint has been paid for (GetCheckPoint).
	/// </summary>
	public static bool isCheckPoint;
	/// <summary>
	/// Set by GetCheckPoint2 once the second checkpoint is bought. PrepareGameOver consults it only
	/// when isCheckPoint is false, which GetCheckPoint2 ensures at purchase time.
	/// </summary>
	public static bool isCheckPoint2;
	/// <summary>
	/// Text fields of the first prompt (CanvasCheckPoint); the pair with the trailing underscore
	/// below belongs to the second prompt.
	/// </summary>
	public Text Message;
	public Text Cost;

	public Text Message_;
	public Text Cost_;
	/// <summary>
	/// True while a CheckPoint1 purchase prompt is pending. It tells OnClickYes to revive the
	/// player at once instead of only recording the purchase, and it makes OnClickNo and OnClickOk
	/// run PrepareGameOver. The insurance triggers leave it untouched, and the L52 trigger clears
	/// it.
	/// </summary>
	public static bool isCheckPointOffered;
	/// <summary>
	/// Same as isCheckPointOffered, but for the "CheckPoint2" zone offer.
	/// </summary>
	public static bool isCheckPoint2Offered;
	/// <summary>
	/// Raised by every offer trigger and required by every drone branch in CP_Position and
	/// CP_Position1; only the isL11st branch ignores it. Only False_tag clears it, so once any
	/// offer has appeared in a run, the drone branches stay eligible.
	/// </summary>
	public static bool isHealthCheckpoint;
	public GameObject ball_prtl;
	/// <summary>
	/// Drone components on the player's Colli_ child. Each one is looked up again right before
	/// CP_Position or CP_Position1 uses it, so a stored value is never read before being
	/// reassigned.
	/// </summary>
	private CheckPointDroneL2 chkdroneL2;
	private CheckPointDroneL3 chkdroneL3;
	private CheckPointDroneL4 chkdroneL4;
	private CheckPointDroneL5 chkdroneL5;
	private CheckPointDroneL6 chkdroneL6;
	private CheckPointDroneL7 chkdroneL7;
	private CheckPointDroneL8 chkdroneL8;
	private CheckPointDroneL9 chkdroneL9;
	private CheckPointDroneL10 chkdroneL10;
	private CheckPointDroneL10_ chkdroneL10_;
	private CheckPointDroneL11 chkdroneL11;
	private CheckPointDroneL11_ chkdroneL11_;
	private CheckPointDroneL12 chkdroneL12;
	private CheckPointDroneL12_ chkdroneL12_;
	private CheckPointDroneL13 chkdroneL13;
	private CheckPointDroneL13_ chkdroneL13_;
	private CheckPointDroneL14 chkdroneL14;
	private CheckPointDroneL14_ chkdroneL14_;
	private CheckPointDroneL15 chkdroneL15;
	private CheckPointDroneL15_ chkdroneL15_;

	/// <summary>
	/// Respawn counter for ad pacing. It is static, so the count survives scene reloads within a
	/// session, and showAds puts it back to 0 whenever an ad is due.
	/// </summary>
	private static int incrementShowAds = 0;
	private static int min1 = 1, max1 = 2;
	/// <summary>
	/// Chooses the source of the next due ad: 1 selects the AdMob interstitial and 2 the Unity
	/// video ad. showAds flips it each time an ad is due, so the two alternate from one respawn to
	/// the next.
	/// </summary>
	static int isAdsTurn = 1;
	/// <summary>
	/// Fills the coin label from the saved PlayerPrefs total, so the HUD matches the balance that
	/// OnClickYes and OnClickYes1 later deduct from.
	/// </summary>
	void Start()
	{
		GameObject.Find ("CanvasInput").transform.Find ("Canvas").transform.Find ("txtEarn").GetComponent<Text> ().text = "" + PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin);
	}
	/// <summary>
	/// Keeps each prompt closed once its checkpoint is owned. While isCheckPoint is true, any
	/// prompt opened on CanvasCheckPoint is shut again on the next Update, and the same holds for
	/// CanvasCheckPoint2 and isCheckPoint2. An offer trigger entered after purchase has still slept
	/// the player's Rigidbody and set Gameover.isCanvasOn, even though its prompt does not stay
	/// open.
	/// </summary>
	void Update()
	{
		if (isCheckPoint)
		{
			// Only the panel child is hidden; the CanvasCheckPoint root stays active, so
			// GameObject.Find can still reach it on the next frame.
			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (false);
			if (isCheckPoint2)
			{
				GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (false);
			}
		}
		else
		{
			if (isCheckPoint2)
			{
				GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (false);
			}
		}
		if (isCheckPoint2)
		{
			GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (false);
		}
	}
	/// <summary>
	/// Records the first checkpoint as owned. It does not clear isCheckPoint2, so if both end up
	/// true, PrepareGameOver prefers the first checkpoint because it tests isCheckPoint first.
	/// </summary>
	public void	GetCheckPoint()
	{
		isCheckPoint = true;
	}

	/// <summary>
	/// Records the second checkpoint and drops the first, so the next PrepareGameOver goes through
	/// CP_Position1 instead of CP_Position, even if the first checkpoint had been paid for.
	/// </summary>
	public void GetCheckPoint2()
	{
		isCheckPoint2 = true;
		isCheckPoint = false;
	}
	/// <summary>
	/// Picks one of three outcomes after a possible ad: revival at the first checkpoint, revival at
	/// the second, or a reset to the level's fixed position. For example, on level 9 with only
	/// isCheckPoint2 true, control goes to CP_Position1, where isL92nd selects the
	/// CheckPointDroneL9 component.
	/// </summary>
	public  void PrepareGameOver()
	{	
		// Ads are skipped entirely when the no-ads purchase flag is set. Otherwise showAds runs on
		// every call, before the player is moved.
		if (!IAPScript.IsNoAdsPurchased) {
			showAds ();
		}
		else
			print ("Node is activated");

		// isCheckPoint is tested before isCheckPoint2, so owning both revives at the first
		// checkpoint.
		if (isCheckPoint)
		{		
			print ("CheckPoint 1.......");
			CP_Position ();
		}
		else if(isCheckPoint2)
		{					
			print ("Checkpoint 2..........");
			CP_Position1 ();
		}
		else
		{
			// No checkpoint owned. The input canvas is turned back on, the player is placed at the
			// fixed position for the current level, and its Rigidbody is put to sleep so physics
			// stops moving it until it is woken. A level number outside 1 to 15 matches no branch
			// and leaves the player where it is.
			if(GameLoader.CurretnLevel==1)
			{
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

				GameObject.Find ("Player").transform.position = new Vector3 (0f, 3.14f, 0.0f);

				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			}
			else if (GameLoader.CurretnLevel == 2)
			{
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

				GameObject.Find ("Player").transform.position = new Vector3 (-70.88f, 38.5f, 73.84f);

				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
			}
			else if(GameLoader.CurretnLevel==3)
			{
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

				GameObject.Find ("Player").transform.position = new Vector3 (-62.15f, 16.96f, -229.06f);

				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
			}
			else if(GameLoader.CurretnLevel==4)
			{
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

				GameObject.Find ("Player").transform.position = new Vector3 (-103.6f, 18.3f, -306.91f);

				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
			}
			else if(GameLoader.CurretnLevel==5)
			{
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

				GameObject.Find ("Player").transform.position = new Vector3 (-62.11f, 16.82f, -229.24f);

				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
			}
			else if(GameLoader.CurretnLevel==6)
			{
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

				GameObject.Find ("Player").transform.position = new Vector3 (-103.61f, 17.78f, -307.12f);

				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
			}
			else if(GameLoader.CurretnLevel==7)
			{
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

				GameObject.Find ("Player").transform.position = new Vector3 (231.6f, -17.67f, -114.54f);

				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
			}
			else if(GameLoader.CurretnLevel==8)
			{
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

				GameObject.Find ("Player").transform.position = new Vector3 (20.68f, 17.66f, -307.1f);

				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
			}
			else if(GameLoader.CurretnLevel==9)
			{
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

				GameObject.Find ("Player").transform.position = new Vector3 (-103.62f, 17.66f, -306.98f);

				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
			}
			else if(GameLoader.CurretnLevel==10)
			{
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

				GameObject.Find ("Player").transform.position = new Vector3 (-103.74f, 17.66f, -307.1f);

				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
			}
			else if(GameLoader.CurretnLevel==11)
			{
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

				GameObject.Find ("Player").transform.position = new Vector3 (-63.24f, -2.44f, 4.28f);

				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
			}
			else if(GameLoader.CurretnLevel==12)
			{
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

				GameObject.Find ("Player").transform.position = new Vector3 (158.63f, 38.06f, -6.51f);

				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
			}
			else if(GameLoader.CurretnLevel==13)
			{
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

				GameObject.Find ("Player").transform.position = new Vector3 (-96.88f, -9.69f, 132.57f);

				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
			}
			else if(GameLoader.CurretnLevel==14)
			{
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

				GameObject.Find ("Player").transform.position = new Vector3 (-359.54f, 32.95f, -188.83f);

				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
			}
			else if (GameLoader.CurretnLevel == 15) 
			{
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

				GameObject.Find ("Player").transform.position = new Vector3 (36.89f, 48.64f, -279.84f);

				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
			}
			// Closes out any pending CheckPoint1 offer. isCheckPoint2Offered is left for the
			// callers to clear.
			isCheckPointOffered = false;
		}
	}
	/// <summary>
	/// Decides whether to show an ad on this game over. With min1 = 1 and max1 = 2, numberToBeShown
	/// is always 1. On the first call the counter goes from 0 to 1, matches it, shows an ad and goes
	/// back to 0, so every call through here shows an ad.
	/// </summary>
	void showAds() {

		// Counted once per call, that is, once per respawn not covered by the no-ads purchase.
		incrementShowAds ++;

		int numberToBeShown = UnityEngine.Random.Range (min1, max1);

		print(incrementShowAds+" == "+numberToBeShown +" || "+ incrementShowAds  + " == " +  max1);

		if (incrementShowAds == numberToBeShown || incrementShowAds == max1) 
		{
			if (isAdsTurn == 1) {

				Debug.Log ("SHOW ADMOB ADS");

				isAdsTurn = 2;

				// The AdMob object is found by name only when its turn comes. Unlike the Unity
				// video path, no readiness check is made here before ShowInterstitial is called.
				GameObject.Find ("Admob_DnD").GetComponent<Admob_scripts>().ShowInterstitial();

			} 
			else if (isAdsTurn == 2) {

				Debug.Log ("SHOW Vid ADS");

				isAdsTurn = 1;

				ShowUnityVidAd ();
			}
			// The counter restarts only when an ad was due, so each due ad starts a fresh count
			// toward the next one.
			incrementShowAds = 0;
			print ("Shown.. "+incrementShowAds);
		}
	}
	/// <summary>
	/// Initialises Unity Ads on every call, with the GameIDsnLinks game ID and test mode off, then
	/// shows an ad only if one is ready. When none is ready, nothing is shown, but showAds has
	/// already flipped isAdsTurn back to 1. That turn is used up, and the next due ad comes from
	/// AdMob again.
	/// </summary>
	public void ShowUnityVidAd()
	{	
		Advertisement.Initialize (GameIDsnLinks.Unity_Video_ID,false);
		if (Advertisement.IsReady ()) {		
			Advertisement.Show ();
		}
		else
		{
			print ("unity Ads not Ready");
		}
	}

	/// <summary>
	/// Static copy of PrepareGameOver's reset branch: no ads and no checkpoint checks, only the
	/// input canvas, the per-level position and the Rigidbody sleep, followed by clearing
	/// isCheckPointOffered. Its position table matches the one in PrepareGameOver entry for entry,
	/// so changing a level's position means editing both.
	/// </summary>
	public static void PrepareGameOver1()
	{		
		if (GameLoader.CurretnLevel == 1)
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

			GameObject.Find ("Player").transform.position = new Vector3 (0f, 3.14f, 0.0f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

		}
		else if (GameLoader.CurretnLevel == 2)
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

			GameObject.Find ("Player").transform.position = new Vector3 (-70.88f, 38.5f, 73.84f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
		}
		else if(GameLoader.CurretnLevel==3)
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

			GameObject.Find ("Player").transform.position = new Vector3 (-62.15f, 16.96f, -229.06f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
		}
		else if(GameLoader.CurretnLevel==4)
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

			GameObject.Find ("Player").transform.position = new Vector3 (-103.6f, 18.3f, -306.91f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
		}
		else if(GameLoader.CurretnLevel==5)
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

			GameObject.Find ("Player").transform.position = new Vector3 (-62.11f, 16.82f, -229.24f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
		}
		else if(GameLoader.CurretnLevel==6)
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

			GameObject.Find ("Player").transform.position = new Vector3 (-103.61f, 17.78f, -307.12f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
		}
		else if(GameLoader.CurretnLevel==7)
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

			GameObject.Find ("Player").transform.position = new Vector3 (231.6f, -17.67f, -114.54f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
		}
		else if(GameLoader.CurretnLevel==8)
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

			GameObject.Find ("Player").transform.position = new Vector3 (20.68f, 17.66f, -307.1f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
		}
		else if(GameLoader.CurretnLevel==9)
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

			GameObject.Find ("Player").transform.position = new Vector3 (-103.62f, 17.66f, -306.98f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
		}
		else if(GameLoader.CurretnLevel==10)
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

			GameObject.Find ("Player").transform.position = new Vector3 (-103.74f, 17.66f, -307.1f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
		}
		else if(GameLoader.CurretnLevel==11)
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

			GameObject.Find ("Player").transform.position = new Vector3 (-63.24f, -2.44f, 4.28f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
		}
		else if(GameLoader.CurretnLevel==12)
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

			GameObject.Find ("Player").transform.position = new Vector3 (158.63f, 38.06f, -6.51f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
		}
		else if(GameLoader.CurretnLevel==13)
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

			GameObject.Find ("Player").transform.position = new Vector3 (-96.88f, -9.69f, 132.57f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
		}
		else if(GameLoader.CurretnLevel==14)
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

			GameObject.Find ("Player").transform.position = new Vector3 (-359.54f, 32.95f, -188.83f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
		}
		else if (GameLoader.CurretnLevel == 15) 
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

			GameObject.Find ("Player").transform.position = new Vector3 (36.89f, 48.64f, -279.84f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
		}
		isCheckPointOffered = false;
	}

	/// <summary>
	/// Dispatches on the tag of the entered collider. An L tag opens the insurance prompt for one
	/// checkpoint zone of one level; CheckPoint1 and CheckPoint2 either revive the player, if that
	/// checkpoint is owned, or offer to buy it. The tags are tested with separate if statements,
	/// but a collider carries a single tag, so at most one block runs per call.
	/// </summary>
	public void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "L21")
		{
			// Yes and No are shown and Ok hidden, so the prompt offers a choice; OnClickYes
			// restores this same button set after a purchase.
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			// Nothing in this class lowers Gameover.isCanvasOn again. The Rigidbody is slept so
			// the player halts while the prompt is open, but Time.timeScale is left running.
			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (true);

			// The insurance prompt only sets the price and the level flag; it does not set
			// isCheckPointOffered. Choosing Yes therefore buys the checkpoint through
			// GetCheckPoint without reviving the player straight away. For example, L31 charges
			// 30, so a balance of 45 drops to 15 and isCheckPoint becomes true.
			Message.text = "Do you want to purchase insurance?";

			Cost.text = "20";

			// OnClickYes compares cost_checkpoint against the saved balance, while Cost.text is
			// for display only, so the two values must be kept equal by hand.
			cost_checkpoint = 20;

			isL21st = true;
			// The level flag is raised on entry, whether or not the player buys. CP_Position uses
			// it later only if isCheckPoint is true when PrepareGameOver runs.
			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L31")
		{
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (true);

			Message.text = "Do you want to purchase insurance?";

			Cost.text = "30";

			cost_checkpoint = 30;

			isL31st = true;
			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L41")
		{
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (true);

			Message.text = "Do you want to purchase insurance?";

			Cost.text = "30";

			cost_checkpoint = 30;

			isL41st = true;
			isHealthCheckpoint = true;
		}
		// Second-zone tags open CanvasCheckPoint2 and write to Message_ and Cost_. That prompt is
		// closed by OnClickYes1, OnClickNo1 and OnClickOk1, and OnClickYes1 records the purchase
		// through GetCheckPoint2.
		if (other.gameObject.tag == "L42")
		{
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (true);

			Message_.text = "Do you want to purchase insurance?";

			Cost_.text = "50";

			cost_checkpoint = 50;

			// The level's second flag is raised here while its first flag stays as it was.
			// CP_Position1 checks only second flags, so a revival after buying this zone uses the
			// second-zone branch.
			isL42nd = true;

			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L51")
		{
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (true);

			Message.text = "Do you want to purchase insurance?";

			Cost.text = "30";

			cost_checkpoint = 30;

			isL51st = true;

			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L52")
		{
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (true);

			Message_.text = "Do you want to purchase insurance?";

			Cost_.text = "50";

			cost_checkpoint = 50;

			// Unlike the other second-zone tags, L52 also cancels a pending CheckPoint1 offer.
			// After it, a Yes on the first prompt only records the purchase, and No or Ok there no
			// longer respawns on that offer's account.
			isCheckPointOffered = false;

			isL52nd = true;

			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L61")
		{

			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (true);

			Message.text = "Do you want to purchase insurance?";

			Cost.text = "40";

			cost_checkpoint = 40;

			isL61st = true;

			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L62")
		{	
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (true);

			Message_.text = "Do you want to purchase insurance?";

			Cost_.text = "50";

			cost_checkpoint = 50;

			isL62nd = true;

			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L71")
		{	
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (true);

			Message.text = "Do you want to purchase insurance?";

			Cost.text = "50";

			cost_checkpoint = 50;

			isL71st = true;

			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L72")
		{	
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (true);

			Message_.text = "Do you want to purchase insurance?";

			Cost_.text = "70";

			cost_checkpoint = 70;

			isL72nd = true;

			isHealthCheckpoint = true;
		} 
		if (other.gameObject.tag == "L81")
		{	
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (true);

			Message.text = "Do you want to purchase insurance?";

			Cost.text = "70";

			cost_checkpoint = 70;

			isL81st = true;

			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L82")
		{	
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (true);

			Message_.text = "Do you want to purchase insurance?";

			Cost_.text = "90";

			cost_checkpoint = 90;

			isL82nd = true;

			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L91")
		{	
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (true);

			Message.text = "Do you want to purchase insurance?";

			Cost.text = "80";

			cost_checkpoint = 80;

			isL91st = true;

			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L92")
		{	
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (true);

			Message_.text = "Do you want to purchase insurance?";

			Cost_.text = "100";

			cost_checkpoint = 100;

			isL92nd = true;

			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L101")
		{	
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (true);

			Message.text = "Do you want to purchase insurance?";

			Cost.text = "100";

			cost_checkpoint = 100;

			isL101st = true;

			isHealthCheckpoint = true;

			print ("enter in the trigger..........");
		}
		if (other.gameObject.tag == "L102")
		{
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (true);

			Message_.text = "Do you want to purchase insurance?";

			Cost_.text = "120";

			cost_checkpoint = 120;

			isL102nd = true;

			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L111")
		{
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (true);

			Message.text = "Do you want to purchase insurance?";

			Cost.text = "120";

			cost_checkpoint = 120;

			isL111st = true;

			isHealthCheckpoint = true;

			print ("enter in the trigger..........");
		}
		if (other.gameObject.tag == "L112")
		{	
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (true);

			Message_.text = "Do you want to purchase insurance?";

			Cost_.text = "140";

			cost_checkpoint = 140;

			isL112nd = true;

			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L121")
		{
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (true);

			Message.text = "Do you want to purchase insurance?";

			Cost.text = "120";

			cost_checkpoint = 120;

			isL121st = true;

			isHealthCheckpoint = true;
			print ("enter in the trigger..........");
		}
		if (other.gameObject.tag == "L122")
		{	
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (true);

			Message_.text = "Do you want to purchase insurance?";

			Cost_.text = "140";

			cost_checkpoint = 140;

			isL122nd = true;

			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L131")
		{
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (true);

			Message.text = "Do you want to purchase insurance?";

			Cost.text = "130";

			cost_checkpoint = 130;

			isL131st = true;

			isHealthCheckpoint = true;

			print ("enter in the trigger..........");
		}
		if (other.gameObject.tag == "L132")
		{
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (true);

			Message_.text = "Do you want to purchase insurance?";

			Cost_.text = "150";

			cost_checkpoint = 150;

			isL132nd = true;

			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L141")
		{
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (true);

			Message.text = "Do you want to purchase insurance?";

			Cost.text = "130";

			cost_checkpoint = 130;

			isL141st = true;

			isHealthCheckpoint = true;

			print ("enter in the trigger..........");
		}
		if (other.gameObject.tag == "L142")
		{
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (true);

			Message_.text = "Do you want to purchase insurance?";

			Cost_.text = "150";

			cost_checkpoint = 150;

			isL142nd = true;

			isHealthCheckpoint = true;
		}
		if (other.gameObject.tag == "L151")
		{
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (true);

			Message.text = "Do you want to purchase insurance?";

			Cost.text = "140";

			cost_checkpoint = 140;

			isL151st = true;

			isHealthCheckpoint = true;

			print ("enter in the trigger..........");
		}
		if (other.gameObject.tag == "L152")
		{
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

			Gameover.isCanvasOn = true;

			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();

			GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (true);

			Message_.text = "Do you want to purchase insurance?";

			Cost_.text = "160";

			cost_checkpoint = 160;

			isL152nd = true;

			isHealthCheckpoint = true;
		}

		if (other.gameObject.tag == "Fail")
		{
		}
		// Reaching the first checkpoint zone. If it is already owned, the player is revived at
		// once through PrepareGameOver without any prompt. Otherwise the purchase prompt opens
		// with a level-based price. For example, level 7 costs 100; with 250 coins, OnClickYes
		// leaves 150 and revives through the CheckPointDroneL7 component.
		if (other.gameObject.tag == "CheckPoint1")
		{
			print ("get the value::" + isCheckPoint);

			print ("enter in the trigger of ground floor..........");

			if (isCheckPoint == true)
			{
				print ("get the checkpoint....");
				PrepareGameOver ();
			} 
			else
			{		
				// Unlike the insurance prompts, this purchase prompt does not sleep the player's
				// Rigidbody.
				GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
				GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

				GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

				Gameover.isCanvasOn = true;


				// The panel child is switched on; its root had to be active already for the Find
				// calls above to have returned it.
				GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (true);

				Message.text = "Do you want to reach at checkpoint?";

				// Prices rise with the level. Level 1 has no entry, so there cost_checkpoint keeps
				// whatever value it last held.
				if (GameLoader.CurretnLevel == 2) 
				{
					Cost.text = "50";

					cost_checkpoint = 50;
				}
				if (GameLoader.CurretnLevel == 3) 
				{
					Cost.text = "70";

					cost_checkpoint = 70;
				}
				if (GameLoader.CurretnLevel == 4) 
				{
					Cost.text = "70";

					cost_checkpoint = 70;
				}
				if (GameLoader.CurretnLevel == 5) 
				{
					Cost.text = "70";

					cost_checkpoint = 70;
				}
				if (GameLoader.CurretnLevel == 6) 
				{
					Cost.text = "80";

					cost_checkpoint = 80;
				}
				if (GameLoader.CurretnLevel == 7) 
				{
					Cost.text = "100";

					cost_checkpoint = 100;
				}
				if (GameLoader.CurretnLevel == 8) 
				{
					Cost.text = "120";

					cost_checkpoint = 120;
				}
				if (GameLoader.CurretnLevel == 9) 
				{
					Cost.text = "150";

					cost_checkpoint = 150;
				}
				if (GameLoader.CurretnLevel == 10) 
				{
					Cost.text = "200";

					cost_checkpoint = 200;
				}
				if (GameLoader.CurretnLevel == 11) 
				{
					Cost.text = "210";

					cost_checkpoint = 210;
				}
				if (GameLoader.CurretnLevel == 12) 
				{
					Cost.text = "220";

					cost_checkpoint = 220;
				}
				if (GameLoader.CurretnLevel == 13) 
				{
					Cost.text = "220";

					cost_checkpoint = 220;
				}
				if (GameLoader.CurretnLevel == 14) 
				{
					Cost.text = "230";

					cost_checkpoint = 230;
				}
				if (GameLoader.CurretnLevel == 15) 
				{
					Cost.text = "230";

					cost_checkpoint = 230;
				}

				// Marks this prompt as a checkpoint offer. OnClickYes then revives right after
				// charging, and OnClickNo or OnClickOk respawn the player without a purchase.
				isCheckPointOffered = true;
				isHealthCheckpoint = true;
			}
		}
		// Same scheme for the second checkpoint zone, using the second prompt and
		// isCheckPoint2Offered. Prices exist only for levels 4 to 15; on levels 1 to 3 the
		// previous cost_checkpoint is reused.
		if (other.gameObject.tag == "CheckPoint2")
		{	
			print ("second checkpoin:::::::" + isCheckPoint2);
			if (isCheckPoint2 == true)
			{
				PrepareGameOver ();
			}
			else
			{
				print ("second chk............");

				Message.text = string.Empty;

				GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
				GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

				GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);

				Gameover.isCanvasOn = true;

				GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (true);

				Message_.text = "Do you want to reach at checkpoint?";

				// Second-checkpoint prices sit at or above the first-checkpoint price for the same
				// level; for example, level 7 costs 100 at the first and 120 at the second.
				if (GameLoader.CurretnLevel == 4) 
				{
					Cost_.text = "80";

					cost_checkpoint = 80;
				}
				if (GameLoader.CurretnLevel == 5) 
				{
					Cost_.text = "80";

					cost_checkpoint = 80;
				}
				if (GameLoader.CurretnLevel == 6) 
				{
					Cost_.text = "80";

					cost_checkpoint = 80;
				}
				if (GameLoader.CurretnLevel == 7) 
				{
					Cost_.text = "120";

					cost_checkpoint = 120;
				}
				if (GameLoader.CurretnLevel == 8) 
				{
					Cost_.text = "150";

					cost_checkpoint = 150;
				}
				if (GameLoader.CurretnLevel == 9) 
				{
					Cost_.text = "200";

					cost_checkpoint = 200;
				}
				if (GameLoader.CurretnLevel == 10) 
				{
					Cost_.text = "250";

					cost_checkpoint = 250;
				}
				if (GameLoader.CurretnLevel == 11) 
				{
					Cost_.text = "260";

					cost_checkpoint = 260;
				}
				if (GameLoader.CurretnLevel == 12) 
				{
					Cost_.text = "260";

					cost_checkpoint = 260;
				}
				if (GameLoader.CurretnLevel == 13) 
				{
					Cost_.text = "270";

					cost_checkpoint = 270;
				}
				if (GameLoader.CurretnLevel == 14) 
				{
					Cost_.text = "270";

					cost_checkpoint = 270;
				}
				if (GameLoader.CurretnLevel == 15) 
				{
					Cost_.text = "280";

					cost_checkpoint = 280;
				}

				// Marks a pending second-checkpoint offer. OnClickYes1 uses it to swap the level
				// flags and revive, and OnClickNo1 and OnClickOk1 use it to decide whether to
				// respawn.
				isCheckPoint2Offered = true;
				isHealthCheckpoint = true;
				print ("check point value main:::::" + isCheckPoint2Offered + ":::::" + isCheckPoint2);
			}
		}
	}

	/// <summary>
	/// Waits four seconds of scaled time, then logs two messages. WaitForSeconds follows
	/// Time.timeScale, so while the economy panel has set it to 0 the wait does not elapse.
	/// </summary>
	IEnumerator WaitAndOff()
	{
		yield return new WaitForSeconds(4);

		print ("before the animation....");

		print ("after the animation stop...");
	}

	/// <summary>
	/// Yes on the first prompt. It restores camera follow and the input canvas, then charges
	/// cost_checkpoint if the saved balance covers it. A balance equal to the price is enough, so
	/// 50 coins buy a 50-coin checkpoint and leave 0. On success the checkpoint is recorded, and
	/// for a CheckPoint1 offer the player is revived; on failure, time is frozen and the economy
	/// panel opens.
	/// </summary>
	public void OnClickYes()
	{
		GameObject.Find ("Main Camera").gameObject.GetComponent<CameraFollow> ().enabled = true;
		GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

		// PlayerPrefs.GetInt returns 0 for a missing key, so with no saved coins the else branch
		// runs for any positive price.
		if (PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin) >= cost_checkpoint)
		{
			// The balance is read, reduced and written back, then saved at once, so the deduction
			// is on disk before the revival starts.
			int coin = PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin);

			int total_coin = coin - cost_checkpoint;

			PlayerPrefs.SetInt (PPs.PPSTotalEarnCoin, total_coin);
			PlayerPrefs.Save ();
			          
			// Refreshes the HUD label from the stored value, the same way Start fills it.
			GameObject.Find ("CanvasInput").transform.Find ("Canvas").transform.Find ("txtEarn").GetComponent<Text> ().text = "" + PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin);

			// Restores the default button set, so the prompt offers Yes and No the next time it
			// opens.
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			// Recorded before the panel is hidden. Once isCheckPoint is true, Update would close
			// the panel on the next frame anyway.
			GetCheckPoint ();

			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (false);

			// Only a CheckPoint1 offer revives immediately. The level's first flag is raised here
			// because it is still false if no insurance trigger for the level was entered, and
			// CP_Position needs it to pick the drone. Level 1 sets nothing, so CP_Position then
			// moves the player only if isL11st is already true.
			if (isCheckPointOffered == true)
			{				
				if (GameLoader.CurretnLevel == 2) 
				{
					isL21st = true;
				}
				else if (GameLoader.CurretnLevel == 3)
				{
					isL31st = true;
				}
				else if (GameLoader.CurretnLevel == 4) 
				{
					isL41st = true;
				}
				else if (GameLoader.CurretnLevel == 5) 
				{
					isL51st = true;
				}
				else if (GameLoader.CurretnLevel == 6) 
				{
					isL61st = true;
				}
				else if (GameLoader.CurretnLevel == 7) 
				{
					print ("level 7..........");
					isL71st = true;
				}
				else if (GameLoader.CurretnLevel == 8) 
				{
					isL81st = true;
				}
				else if (GameLoader.CurretnLevel == 9) 
				{
					isL91st = true;
				}
				else if (GameLoader.CurretnLevel == 10) 
				{
					isL101st = true;
				}
				else if (GameLoader.CurretnLevel == 11) 
				{
					isL111st = true;
				}
				else if (GameLoader.CurretnLevel == 12) 
				{
					isL121st = true;
				}
				else if (GameLoader.CurretnLevel == 13)
				{
					isL131st = true;
				}
				else if (GameLoader.CurretnLevel == 14) 
				{
					isL141st = true;
				}
				else if (GameLoader.CurretnLevel == 15) 
				{
					isL151st = true;
				}
				// isCheckPoint is now true, so PrepareGameOver may show an ad and then calls
				// CP_Position with the flag just set.
				PrepareGameOver ();
				// The offer is settled, so a later insurance panel neither revives nor resets.
				isCheckPointOffered = false;
			}
		}
		else
		{
			// Not enough coins: game time stops and the economy panel opens. The purchase is not
			// recorded and the balance is unchanged. Time.timeScale stays at 0 until something
			// sets it back, as OnClickNo and OnClickOk do.
			Time.timeScale = 0;
			GameObject.Find ("CanvEconomiDead").transform.GetChild (0).gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// No on the first prompt. It resumes time, restores input and camera follow, and closes the
	/// prompt. Declining also drops both owned checkpoints, so even refusing insurance sends the
	/// next respawn to the level's fixed position.
	/// </summary>
	public void OnClickNo()
	{
		Time.timeScale = 1;

		print ("Time value::::::::" + Time.timeScale);

		GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

		GameObject.Find ("Main Camera").gameObject.GetComponent<CameraFollow> ().enabled = true;

		GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (false);

		isCheckPoint = false;
		isCheckPoint2 = false;

		// For a pending checkpoint offer the player is respawned now. With both checkpoints just
		// cleared, PrepareGameOver always takes its reset branch here.
		if (isCheckPointOffered == true || isCheckPoint2Offered == true)
		{
			print ("not get chk....");
			PrepareGameOver ();
			isCheckPointOffered = false;
			isCheckPoint2Offered = false;
		}
	}

	/// <summary>
	/// Ok on the first prompt resumes time, restores input and camera, and closes the prompt
	/// without touching ownership. A pending offer respawns through PrepareGameOver, which revives
	/// at an owned checkpoint if one is held. Only PrepareGameOver's reset branch clears
	/// isCheckPointOffered here, and nothing clears isCheckPoint2Offered.
	/// </summary>
	public void OnClickOk()
	{
		Time.timeScale = 1;

		GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

		GameObject.Find ("Main Camera").gameObject.GetComponent<CameraFollow> ().enabled = true;

		GameObject.Find ("CanvasCheckPoint").transform.GetChild (0).gameObject.SetActive (false);

		// Either offer flag triggers the respawn, even though this handler closes only the first
		// prompt.
		if (isCheckPointOffered == true || isCheckPoint2Offered == true)
		{
			PrepareGameOver ();
		}
	}

	/// <summary>
	/// Yes on the second prompt follows the same charge-and-record sequence as OnClickYes, but for
	/// the second checkpoint. A CheckPoint2 offer also moves the level from its first flag to its
	/// second and revives at once. For example, level 10 costs 250; 300 coins leave 50, and
	/// CP_Position1 starts the CheckPointDroneL10_ component.
	/// </summary>
	public void OnClickYes1()
	{
		print ("check point value yes btn:::::" + isCheckPoint2Offered + ":::::" + isCheckPoint2);

		GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

		GameObject.Find ("Main Camera").gameObject.GetComponent<CameraFollow> ().enabled = true;

		// Same rule as OnClickYes: a balance equal to the price is enough, and a missing key
		// counts as 0 coins.
		if (PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin) >= cost_checkpoint)
		{
			int coin = PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin);

			int total_coin = coin - cost_checkpoint;

			PlayerPrefs.SetInt (PPs.PPSTotalEarnCoin, total_coin);

			PlayerPrefs.Save ();

			GameObject.Find ("CanvasInput").transform.Find ("Canvas").transform.Find ("txtEarn").GetComponent<Text> ().text = "" + PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin);


			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnOk").GetComponent<Button> ().gameObject.SetActive (false);
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnYes").GetComponent<Button> ().gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint2").transform.Find ("Canvas").transform.Find ("btnNo").GetComponent<Button> ().gameObject.SetActive (true);

			// Also clears isCheckPoint, so after this purchase a respawn ignores the first
			// checkpoint even if it had been bought.
			GetCheckPoint2 ();

			GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (false);

			if (isCheckPoint2Offered == true)
			{					
				// The first flag is cleared as the second is raised, so CP_Position no longer
				// matches this level's first-zone branch. On levels 1 to 3 no flag changes, and
				// CP_Position1 finds no matching branch.
				if (GameLoader.CurretnLevel == 4) 
				{
					isL41st = false;
					isL42nd = true;
				}
				else if (GameLoader.CurretnLevel == 5) 
				{
					isL51st = false;
					isL52nd = true;
				}
				else if (GameLoader.CurretnLevel == 6) 
				{
					isL61st = false;
					isL62nd = true;
				}
				else if (GameLoader.CurretnLevel == 7) 
				{
					isL71st = false;
					isL72nd = true;
				}
				else if (GameLoader.CurretnLevel == 8) 
				{
					isL81st = false;
					isL82nd = true;
				}
				else if (GameLoader.CurretnLevel == 9) 
				{
					isL91st = false;
					isL92nd = true;
				}
				else if (GameLoader.CurretnLevel == 10) 
				{
					isL101st = false;
					isL102nd = true;
				}
				else if (GameLoader.CurretnLevel == 11) 
				{
					isL111st = false;
					isL112nd = true;
				}
				else if (GameLoader.CurretnLevel == 12) 
				{
					isL121st = false;
					isL122nd = true;
				}
				else if (GameLoader.CurretnLevel == 13) 
				{
					isL131st = false;
					isL132nd = true;
				}
				else if (GameLoader.CurretnLevel == 14) 
				{
					isL141st = false;
					isL142nd = true;
				}
				else if (GameLoader.CurretnLevel == 15) 
				{
					isL151st = false;
					isL152nd = true;
				}
				// isCheckPoint2 is now true and isCheckPoint false, so PrepareGameOver goes
				// through CP_Position1 and picks the second flag just set.
				PrepareGameOver ();
				isCheckPoint2Offered = false;
			}
		}
		else
		{
			// Not enough coins: every second-zone flag and isCheckPoint2 are cleared before time
			// is frozen, so no second-checkpoint revival remains. First-zone flags and
			// isCheckPoint are kept.
			isL42nd = false;
			isL52nd = false;
			isL62nd = false;
			isL72nd = false;
			isL82nd = false;
			isL92nd = false;
			isL102nd = false;
			isL112nd = false;
			isL122nd = false;
			isL132nd = false;
			isL142nd = false;
			isL152nd = false;
			isCheckPoint2 = false;

			Time.timeScale = 0;
			GameObject.Find ("CanvEconomiDead").transform.GetChild (0).gameObject.SetActive (true);
			GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// No on the second prompt drops only the second checkpoint. A respawn for a pending
	/// CheckPoint2 offer can therefore still revive at the first checkpoint if isCheckPoint is set,
	/// and otherwise resets to the level's fixed position. Both offer flags are cleared afterwards.
	/// </summary>
	public void OnClickNo1()
	{
		Time.timeScale = 1;

		print ("check point value no btn:::::" + isCheckPoint2Offered + ":::::" + isCheckPoint2);

		GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

		GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (false);

		GameObject.Find ("Main Camera").gameObject.GetComponent<CameraFollow> ().enabled = true;

		// isCheckPoint is left as it was, unlike OnClickNo, which clears both checkpoints.
		isCheckPoint2 = false;

		if (isCheckPoint2Offered == true)
		{
			PrepareGameOver ();
			isCheckPointOffered = false;
			isCheckPoint2Offered = false;
		}
	}

	/// <summary>
	/// Ok on the second prompt resumes time and closes the prompt without changing ownership. A
	/// pending CheckPoint2 offer respawns through PrepareGameOver and is then marked as handled.
	/// </summary>
	public void OnClickOk1()
	{
		Time.timeScale = 1;

		print ("check point value ok btn:::::" + isCheckPoint2Offered + ":::::" + isCheckPoint2);

		print ("Value of the first checkpoint:::" + isCheckPoint);

		print ("value of the first chk:::::::" + isL101st);

		GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);

		GameObject.Find ("Main Camera").gameObject.GetComponent<CameraFollow> ().enabled = true;

		GameObject.Find ("CanvasCheckPoint2").transform.GetChild (0).gameObject.SetActive (false);

		if (isCheckPoint2Offered == true)
		{
			PrepareGameOver ();
			isCheckPoint2Offered = false;
		}
	}

	/// <summary>
	/// Revival at the first checkpoint, called from PrepareGameOver while isCheckPoint is set.
	/// Flags are tested in level order and the first true one wins, so a flag left from a lower
	/// level takes precedence unless False_tag has cleared it. The drone branches hide the player's
	/// mesh and start the level's drone through OnClickEnableDrone on the Colli_ child.
	/// </summary>
	public void CP_Position()
	{		
		// The only branch that does not require isHealthCheckpoint. The player is placed directly
		// and its velocity zeroed, with the mesh left visible.
		if (isL11st == true)
		{			
			GameObject.Find ("Player").transform.position = new Vector3 (26f, -0.4f, 1.1f);
			GameObject.Find ("Player").GetComponent<Rigidbody> ().velocity = Vector3.zero;
		}
			else if (isL21st == true &&isHealthCheckpoint==true)
		{			
			// The mesh on the player's first child is hidden while the drone takes over; nothing
			// in this class turns it back on.
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			// The Colli_ child must carry the CheckPointDrone script for the current level, or
			// GetComponent finds nothing to call OnClickEnableDrone on.
			chkdroneL2 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL2>();
			chkdroneL2.OnClickEnableDrone ();
		}
			else if (isL31st == true &&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL3 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL3>();
			chkdroneL3.OnClickEnableDrone ();
		}
			else if (isL41st == true &&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL4 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL4>();
			chkdroneL4.OnClickEnableDrone ();
		}
			else if (isL51st == true &&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL5 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL5>();
			chkdroneL5.OnClickEnableDrone ();
		}
			else if (isL61st == true &&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL6 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL6>();
			chkdroneL6.OnClickEnableDrone ();
		}
			else if (isL62nd == true &&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			// The level 6 second-zone branch starts no drone: the mesh is hidden and the player is
			// moved to a fixed point with its velocity zeroed. It is reached only while isL61st is
			// false, as OnClickYes1 arranges on level 6.
			GameObject.Find ("Player").transform.position = new Vector3 (82.19f, 0.74f, -55.29f);

			GameObject.Find ("Player").GetComponent<Rigidbody> ().velocity = Vector3.zero;
		}
			else if (isL71st == true &&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL7 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL7>();
			chkdroneL7.OnClickEnableDrone ();
		}
			else if (isL81st == true &&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL8 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL8>();
			chkdroneL8.OnClickEnableDrone ();
		}
			else if (isL91st == true &&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL9 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL9>();
			chkdroneL9.OnClickEnableDrone ();
		}
			else if (isL101st == true &&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL10 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL10>();
			chkdroneL10.OnClickEnableDrone ();
		}
			else if (isL111st == true &&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL11 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL11>();
			chkdroneL11.OnClickEnableDrone ();
		}
			else if (isL121st == true &&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL12 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL12>();
			chkdroneL12.OnClickEnableDrone ();
		}
			else if (isL131st == true &&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL13 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL13>();
			chkdroneL13.OnClickEnableDrone ();
		}
			else if (isL141st == true &&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL14 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL14>();
			chkdroneL14.OnClickEnableDrone ();
		}
			else if (isL151st == true &&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL15 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL15>();
			chkdroneL15.OnClickEnableDrone ();
		}
	}

	/// <summary>
	/// Revival for a purchased second checkpoint. Levels 10 to 15 have a drone for it; levels 4 to
	/// 9 have none, so the level's own drone carries the player to its checkpoint.
	/// </summary>
	public void CP_Position1()
	{		
		// The second flags of levels 10 to 15 are tested before those of 4 to 9, and the first
		// true one wins.
		if (isL102nd == true&&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL10_ = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL10_>();
			chkdroneL10_.OnClickEnableDrone ();
		}
			else if (isL112nd == true&&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL11_ = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL11_>();
			chkdroneL11_.OnClickEnableDrone ();
		}
			else if (isL122nd == true&&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL12_ = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL12_>();
			chkdroneL12_.OnClickEnableDrone ();
		}
			else if (isL132nd == true&&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL13_ = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL13_>();
			chkdroneL13_.OnClickEnableDrone ();
		}
			else if (isL142nd == true&&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL14_ = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL14_>();
			chkdroneL14_.OnClickEnableDrone ();
		}
			else if (isL152nd == true&&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL15_ = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL15_>();
			chkdroneL15_.OnClickEnableDrone ();
		}
			else if (isL42nd == true&&isHealthCheckpoint==true)
		{			
			// The drone call is the same as CP_Position's level 4 branch; only the flag that
			// selects it differs.
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL4 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL4>();
			chkdroneL4.OnClickEnableDrone ();
		}
			else if (isL52nd == true&&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL5 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL5>();
			chkdroneL5.OnClickEnableDrone ();
		}
			else if (isL62nd == true&&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL6 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL6>();
			chkdroneL6.OnClickEnableDrone ();
		}
			else if (isL72nd == true&&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL7 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL7>();
			chkdroneL7.OnClickEnableDrone ();
		}
			else if (isL82nd == true&&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL8 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL8>();
			chkdroneL8.OnClickEnableDrone ();
		}
			else if (isL92nd == true&&isHealthCheckpoint==true)
		{			
			GameObject.Find ("Player").transform.GetChild (0).GetComponent<MeshRenderer>().enabled=false;

			chkdroneL9 = GameObject.Find("Player").transform.Find("Colli_").GetComponent<CheckPointDroneL9>();
			chkdroneL9.OnClickEnableDrone ();
		}
	}

	/// <summary>
	/// Sets every static flag this class keeps back to false, including ownership and pending
	/// offers. Because the flags are static, without this call a new run starts with the previous
	/// run's checkpoints owned, and CP_Position may match a lower level's flag first. The ad
	/// counters incrementShowAds and isAdsTurn are not reset.
	/// </summary>
	public void False_tag()
	{
		isL11st = false;
		isL21st = false;
		isL31st = false;
		isL41st = false;
		isL42nd = false;
		isL51st = false;
		isL52nd = false;
		isL61st = false;
		isL62nd = false;
		isL71st = false;
		isL72nd = false;
		isL81st = false;
		isL82nd = false;
		isL91st = false;
		isL92nd = false;
		isL101st = false;
		isL102nd = false;
		isL111st = false;
		isL112nd = false;
		isL121st = false;
		isL122nd = false;
		isL131st = false;
		isL132nd = false;
		isL141st = false;
		isL142nd = false;
		isL151st = false;
		isL152nd = false;
		isCheckPoint = false;
		isCheckPoint2 = false;
		isHealthCheckpoint = false;
		isCheckPointOffered = false;
		isCheckPoint2Offered = false;
	}
}
