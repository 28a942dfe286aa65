/*
 * Resets the player and sets up the level-start screen each time the gameplay scene loads. Awake
 * calls setAllNewStart, which clears the player's collision tags, stops its Rigidbody and then
 * calls LoadCurrentLevel. LoadCurrentLevel reads three saved goal flags for the current level and
 * either skips the begin canvas or shows it with the level's targets. Start picks the exit-button
 * visibility by platform and resets the time scale. The shop and pause handlers freeze time or
 * pass control to the persistent PlayPauseExit instance.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class GampPlayLoader : MonoBehaviour {
	private Transform bom_main, GoldsMain;
	public static float MaxDimondGenArea;
	public static bool beginCanvDisable;
	/// <summary>
	/// These fields are static, so vidAdIncrement keeps its value across scene reloads and grows by
	/// one on every setAllNewStart call.
	/// </summary>
	public static int totalPickupInLevel = 0, vidAdIncrement=0;
	public static float timer = 0;
	public Text t_text, p_text, h_text;
	public GameObject btn_iosExit;
	public static bool isExitButton;
	void Awake () {
		setAllNewStart ();

	}
	void Start () {
		
		if (Application.platform == RuntimePlatform.Android) {
			btn_iosExit.SetActive (false);
		} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
			btn_iosExit.SetActive (true);
		}
		print ("Time scale::::" + Time.timeScale);
		// Time.timeScale is global and OnClickShop sets it to 0, so it is put back to 1 here or a
		// reloaded scene would stay frozen.
		Time.timeScale = 1;
	
	}
	public void OnClicIosExit(){
	}
	public void setAllNewStart(){

		vidAdIncrement++;

		// The lookups need an object named "Player" with a child "Colli_" and at least two
		// children; GetChild(1) is the second child, and a missing object makes Find return null
		// so the chain throws.
		GameObject.Find ("Player").transform.Find("Colli_").GetComponent<Gameover> ().All_Tag_False ();
		GameObject.Find ("Player").transform.GetChild (1).GetComponent<CheckPointPuchase> ().False_tag ();
		GameObject.Find ("Player").transform.Find("Colli_").GetComponent<SphereCollider> ().enabled = true;
		// Zeroing the velocity before Sleep stops the body from carrying momentum from the
		// previous attempt into the restart.
		GameObject.Find ("Player").GetComponent<Rigidbody> ().velocity = new Vector3 (0f,0f,0f);
		GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
		LoadCurrentLevel (GameLoader.CurretnLevel);
		print ("all reset");
	}
	public void setPlayerObject(){
		// Only levels 1 to 3 have start positions; any other level leaves the player where it is.
		switch (GameLoader.CurretnLevel)
		{
		case 1:
			GameObject.Find("Player").transform.position = new Vector3(0f,3.14f,0f);
			break;
		case 2:
			GameObject.Find("Player").transform.position = new Vector3(-71f,38.5f,73.5f);
			break;
		case 3:
			GameObject.Find("Player").transform.position = new Vector3(-62.15f,16.96f,-229.06f);
			break;




		}
	}
	private void LoadCurrentLevel(int currLevel) {
		// Keys are a PPs constant followed by the zero-based level index, so level 2 reads the
		// keys ending in 1; missing keys read as 0.
		print ("complete level value::::" + PlayerPrefs.GetInt(PPs.PPSLevelFinishL + (currLevel - 1)));
		print ("Current Level:::::::::::::gameplay"+GameLoader.CurretnLevel);
		print ("Current Level in gameplayloader::::"+(currLevel-1));
		print ("Pickupobj::"+ PlayerPrefs.GetInt(PPs.PPSPickupObjL + (currLevel - 1)) +"Time::"+PlayerPrefs.GetInt(PPs.PPSTimeL + (currLevel - 1))+"Health::"+PlayerPrefs.GetInt(PPs.PPSHealthL + (currLevel - 1)));
		// When all three goals are stored as 1, beginCanvDisable is set and only the camera follow
		// is turned on; otherwise the begin canvas is shown.
		if ( 
			(PlayerPrefs.GetInt(PPs.PPSPickupObjL + (currLevel-1)) == 1) &&
			(PlayerPrefs.GetInt(PPs.PPSTimeL + (currLevel - 1)) == 1) &&
			(PlayerPrefs.GetInt(PPs.PPSHealthL + (currLevel - 1)) == 1))
		{
			GameObject.Find ("Main Camera").gameObject.GetComponent<CameraFollow> ().enabled = true;
			beginCanvDisable = true;
		}
		else
		{
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("CanvasBegin").transform.GetChild (0).gameObject.SetActive (true);
			// Each goal still at 0 gets its label animator turned on.
			if(PlayerPrefs.GetInt(PPs.PPSPickupObjL + (currLevel-1)) == 0)
			{
				p_text.GetComponent<Animator> ().enabled = true;
			}
			if(PlayerPrefs.GetInt(PPs.PPSHealthL + (currLevel - 1)) == 0)
			{
				h_text.GetComponent<Animator> ().enabled = true;
			}
			if(PlayerPrefs.GetInt(PPs.PPSTimeL + (currLevel - 1)) == 0)
			{
				t_text.GetComponent<Animator> ().enabled = true;
			}
			// The targets come from GameLoader arrays indexed by level minus one, so level 1 uses
			// element 0.
			t_text.text =  "" + ConvertTimeToString (GameLoader.LevelFinishTimeLimite [GameLoader.CurretnLevel-1]);
			p_text.text = "" + GameLoader.LevelFinishNeededDiamond [GameLoader.CurretnLevel-1];
			h_text.text = "50%";
			GameObject.Find ("Main Camera").gameObject.GetComponent<CameraFollow> ().enabled = true;
		}

	}


	private string ConvertTimeToString (float timerc) {
		// For 125.7 seconds, minutes is 2 and seconds is floor(125.7 - 120) = 5, giving "02:05".
		int minutes = Mathf.FloorToInt (timerc / 60); 
		int seconds = Mathf.FloorToInt (timerc - minutes * 60); 
		string niceTime = string.Format ("{0:00}:{1:00}", minutes, seconds); 
		return niceTime;

	}
	public void OnClickPausedButton(){
		PlayPauseExit.PPE_obj.Exit_ForGamePlayScene_ ();
	}
	public void OnClickShop(){
		// Time is frozen while the shop canvas is open.
		isExitButton = true;
		Time.timeScale = 0;
		GameObject.Find("IAPScript").transform.GetComponent<IAPScript>().OnClickShop ();
		GameObject.Find ("Canv_Shop").transform.GetChild (0).gameObject.SetActive (true);
	}
}
