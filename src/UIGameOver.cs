/*
 * Builds the end-of-level result panel each time this canvas is enabled, and handles the player's
 * next choice. OnEnable checks Gameover.isLevelFinish. It then takes one of two paths. The
 * coin-only path runs when CurretnLevel differs from GameLoader.MaxLevel. The criteria path runs
 * otherwise: setGetCriteria stores per-level bests and pass flags in PlayerPrefs, then
 * setgetEarnCoin and setGetRate turn those flags into stars. Both paths add the run's coins to a
 * stored total and keep a best per level, keyed by a PPs prefix plus the zero-based level index.
 * The button handlers then advance GameLoader.CurretnLevel and MaxLevel through SetNextLevel and
 * load a scene by build index, or hide the panel via ResetAll.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UIGameOver : MonoBehaviour {
    
	/// <summary>
	/// Set in OnEnable; setGetRate and the flag coroutines find children through it, so they only
	/// work after OnEnable has run.
	/// </summary>
	Transform canvTrans;
	/// <summary>
	/// Greeting and result go to txtgreet and txtresult at the end of OnEnable; strReason4GameOver
	/// is appended to for each failed criterion and only cleared in ResetAll.
	/// </summary>
	string strGameResult, strReason4GameOver, strGreeting;
    public static bool isTargetFinish;

	public Sprite true_flag;

	public Slider sliderPickup, sliderTime, sliderHealth;
	/// <summary>
	/// emptySprite and fillSprite are compared by reference against the star images in setGetRate;
	/// gameOver and gameFinish pick the result image in OnEnable.
	/// </summary>
	public Sprite emptySprite, fillSprite, gameOver, gameFinish;
	public Text Pickup_per, Health_per, Time_per;
	/// <summary>
	/// p and t are fractions from 0 to 1 set in healthbar; per_p, per_h and per_t are whole-number
	/// percentages from setGetCriteria, e.g. 7 of 10 pickups gives 70.
	/// </summary>
	public float h, p, t, per_h, per_p, per_t;

	/// <summary>
	/// True after the coin-only path and false after the criteria path; healthbar skips its text
	/// updates while it is true.
	/// </summary>
	public static bool EarnCoinGameFlag;

	public float speed=10f;
    public AudioClip sound_canv;

	float t1;
	/// <summary>
	/// Set in OnEnable when CurretnLevel differs from MaxLevel; OnClickNextLvl then loads the
	/// advanced CurretnLevel instead of MaxLevel.
	/// </summary>
	public static bool isEarnCoin;


    // Use this for initialization
  
	void Start () {
      
	}

    void Awake()
    {

    }

	// Update is called once per frame
	void Update () {
    
		if (gameObject.activeSelf) {
          
			// Hides the first child of the time-over canvas every frame while this panel is
			// active, so it cannot show on top of the result.
			GameObject.Find("CanvasTimeover").transform.GetChild(0).gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// After a one-second delay, writes percentage texts from Gameover on the criteria path; t
	/// becomes 0 when time ran out and 1 otherwise.
	/// </summary>
	IEnumerator healthbar(){
        yield return new WaitForSeconds (1f);
		if (EarnCoinGameFlag) {
		} else {
			Health_per.text = string.Empty + (int)Gameover.per_health + "%";
			p = Gameover.per_pickup / 100f;
			Pickup_per.text = string.Empty + (int)Gameover.per_pickup + "%";

			print ("Per value of health::::::::::::::" + h);
			print ("Per value of Pickup Obj::::::::::" + p);

			if(Gameover.isTimeOver){
				t1=0f;
			}else{
                t1 = 100f;
            }
			t = t1 / 100f;

			Time_per.text=string.Empty+(int)t1+"%";
		}
	}

	void OnEnable () {
		// Stops the camera from following the player while the result panel is shown.
		GameObject.Find("Main Camera").gameObject.GetComponent<CameraFollow>().enabled = false;

        AudioSource canvasAudio = gameObject.GetComponent<AudioSource>();
        // Adds an AudioSource when the canvas has none, so PlayOneShot has a source.
        if (canvasAudio == null) canvasAudio = gameObject.AddComponent<AudioSource>();
        canvasAudio.PlayOneShot(sound_canv);

        canvTrans = gameObject.transform;


		// Both buttons start hidden; each branch below re-enables only the one that applies.
		canvTrans.Find ("btnReplay").gameObject.SetActive(false);
		canvTrans.Find("btnNextLevel").gameObject.SetActive (false);

        if (Gameover.isLevelFinish) {
			// Cleared at once so this branch runs only once per finish.
			Gameover.isLevelFinish=false;

			// When CurretnLevel differs from MaxLevel the run only pays coins; otherwise it goes
			// through the full criteria check.
			if(GameLoader.CurretnLevel!=GameLoader.MaxLevel){
				isEarnCoin = true;
				SetLevelClear();
				canvTrans.Find("imgResult").GetComponent<Image>().sprite = gameFinish;
				
				strGreeting = "Congrats............";
				strGameResult = "You Earn the coin...............";

				setgetOnlyEarnCoin();

				canvTrans.Find("btnNextLevel").gameObject.SetActive (true);
			}else{
				isEarnCoin = false;
				SetLevelClear();
				strGreeting = "Congrat!!...........";
				strGameResult = "Level completed..........";

				// Must run before setgetEarnCoin, because it writes the time, pickup and health
				// flags that setGetRate reads to fill stars. It also overwrites the greeting and
				// result strings set just above.
				setGetCriteria(GameLoader.CurretnLevel);

				setgetEarnCoin();
				if (isLevelComp) {
					// On the final level a pass still shows the gameOver image and the replay
					// button, since there is no next level to offer.
					if(GameLoader.CurretnLevel==PPs.TOTAL_LEVEL){
						canvTrans.Find("imgResult").GetComponent<Image>().sprite = gameOver;
						canvTrans.Find ("btnReplay").gameObject.SetActive(true);
					}else{
						canvTrans.Find("imgResult").GetComponent<Image>().sprite = gameFinish;
						canvTrans.Find("btnNextLevel").gameObject.SetActive (true);
					}
				} else { 
					canvTrans.Find("imgResult").GetComponent<Image>().sprite = gameOver;
					canvTrans.Find ("btnReplay").gameObject.SetActive(true);
				}
				
			}
		}
		// These run whether or not a finish was handled, so the texts show whatever the string
		// fields hold at this point.
		canvTrans.Find ("txtgreet").GetComponent<Text> ().text = strGreeting;
		canvTrans.Find ("txtresult").GetComponent<Text> ().text = strGameResult;
	}

	/// <summary>
	/// Coin-only result: stores the best earnings and the running coin total, then fills the
	/// sliders from the current run. It leaves the pass flags alone, so the stars reflect flags
	/// from earlier criteria checks.
	/// </summary>
	void setgetOnlyEarnCoin(){

        EarnCoinGameFlag = true;
        // Truncated toward zero, e.g. 12.9 gives 12 coins.
        int totalEarnCoin = (int)Gameover.total_per_earn;
		setGetRate (totalEarnCoin, GameLoader.CurretnLevel);

		// Adds to the stored total; a missing key reads as 0, so the first finish stores just this
		// run's coins.
		int finalTotalEarnCoin = totalEarnCoin + PlayerPrefs.GetInt(PPs.PPSTotalEarnCoin);
		PlayerPrefs.SetInt (PPs.PPSTotalEarnCoin, finalTotalEarnCoin);
		PlayerPrefs.Save ();

		float timer_c = TimerText.timerc;

		// Level arrays are zero-based while CurretnLevel counts from 1, so CurretnLevel must be at
		// least 1 and within each array.
		sliderPickup.maxValue = GameLoader.LevelFinishNeededDiamond [GameLoader.CurretnLevel - 1];
		sliderHealth.maxValue = GameLoader.BallHealth [GameLoader.CurretnLevel - 1];
		sliderTime.maxValue = GameLoader.LevelFinishTimeLimite [GameLoader.CurretnLevel - 1];

		if (Gameover.count != GameLoader.LevelFinishNeededDiamond [GameLoader.CurretnLevel - 1]) {
			sliderPickup.value = Gameover.count;
			Pickup_per.text = string.Empty + (int)Gameover.per_pickup + "%";
		} else {				
			sliderPickup.value = sliderPickup.maxValue;
			Pickup_per.text = string.Empty + (int)Gameover.per_pickup + "%";
		}
		
		// Time is pass or fail, shown as an empty or full bar.
		if(Gameover.isTimeOver){
			sliderTime.value = 0;
			Time_per.text="0%";
		}else{
			sliderTime.value = sliderTime.maxValue;
			Time_per.text="100%";
		}

        if (Gameover.health <= GameLoader.BallHealth [GameLoader.CurretnLevel - 1] / 2) {
			sliderHealth.value = Gameover.health;
			Health_per.text = string.Empty + (int)Gameover.per_health + "%";
		} else {
			sliderHealth.value = Gameover.health;
			Health_per.text = string.Empty + (int)Gameover.per_health + "%";
		}
	}

	/// <summary>
	/// Adds this run's coins to the stored total after setGetRate has updated the level's best and
	/// its stars.
	/// </summary>
	void setgetEarnCoin(){
		print ("Current earn::::::::"+Gameover.total_per_earn);
		print ("Total earn:::"+PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin));
		int totalEarnCoin = (int)Gameover.total_per_earn;
		setGetRate (totalEarnCoin, GameLoader.CurretnLevel);

		int finalTotalEarnCoin = totalEarnCoin + PlayerPrefs.GetInt(PPs.PPSTotalEarnCoin);
		PlayerPrefs.SetInt (PPs.PPSTotalEarnCoin, finalTotalEarnCoin);
		PlayerPrefs.Save ();
		print ("final earn:::"+PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin));
	}

	/// <summary>
	/// Keeps the higher of currEarn and the stored best for the level and shows both. It then fills
	/// one star for each stored flag (time, pickup, health) that equals 1.
	/// </summary>
	void setGetRate(int currEarn, int currLev){

		int best_earn = PlayerPrefs.GetInt (PPs.PPSHRATEL + (currLev - 1));
		print ("stored Earn..........." + best_earn);
		// Equal or lower earnings leave the best unchanged; the else branch writes the same value
		// back.
		if (currEarn > best_earn) {
			PlayerPrefs.SetInt (PPs.PPSHRATEL + (currLev - 1), currEarn);
			PlayerPrefs.Save ();
		} else {
			PlayerPrefs.SetInt (PPs.PPSHRATEL + (currLev - 1), best_earn);
			PlayerPrefs.Save ();

		}
		canvTrans.Find("txtCurr_Earn").GetComponent<Text>().text=string.Empty+currEarn;
		canvTrans.Find("txtBest_Earn").GetComponent<Text>().text = string.Empty+PlayerPrefs.GetInt(PPs.PPSHRATEL + (currLev - 1));

		Transform starsTrans = canvTrans.Find ("imgRate");
		print ("Transform::::"+canvTrans.Find ("imgRate")+"Child:::::"+starsTrans.GetChild(0).GetComponent<Image>().sprite);

		// Each satisfied flag fills the first child image still showing emptySprite, in child
		// order 0, 1, 2. For example, time and health set with pickup unset fill children 0 and 1.
		// Nothing here resets a star to empty.
		if (PlayerPrefs.GetInt (PPs.PPSTimeL + (currLev - 1)) == 1) 
		{
			if(starsTrans.GetChild(0).GetComponent<Image>().sprite==emptySprite)
			{
				starsTrans.GetChild(0).GetComponent<Image>().sprite = fillSprite;
			}else if(starsTrans.GetChild(1).GetComponent<Image>().sprite==emptySprite){
				starsTrans.GetChild(1).GetComponent<Image>().sprite = fillSprite;
			}else if(starsTrans.GetChild(2).GetComponent<Image>().sprite==emptySprite){
				starsTrans.GetChild(2).GetComponent<Image>().sprite = fillSprite;
			}
		}


		if (PlayerPrefs.GetInt (PPs.PPSPickupObjL + (currLev - 1)) == 1)
		{
			if(starsTrans.GetChild(0).GetComponent<Image>().sprite==emptySprite)
			{
				starsTrans.GetChild(0).GetComponent<Image>().sprite = fillSprite;
			}else if(starsTrans.GetChild(1).GetComponent<Image>().sprite==emptySprite){
				starsTrans.GetChild(1).GetComponent<Image>().sprite = fillSprite;
			}else if(starsTrans.GetChild(2).GetComponent<Image>().sprite==emptySprite){
				starsTrans.GetChild(2).GetComponent<Image>().sprite = fillSprite;
			}
		}
		if (PlayerPrefs.GetInt (PPs.PPSHealthL + (currLev - 1)) == 1) 
		{

			if(starsTrans.GetChild(0).GetComponent<Image>().sprite==emptySprite)
			{
				starsTrans.GetChild(0).GetComponent<Image>().sprite = fillSprite;
			}else if(starsTrans.GetChild(1).GetComponent<Image>().sprite==emptySprite){
				starsTrans.GetChild(1).GetComponent<Image>().sprite = fillSprite;
			}else if(starsTrans.GetChild(2).GetComponent<Image>().sprite==emptySprite){
				starsTrans.GetChild(2).GetComponent<Image>().sprite = fillSprite;
			}
		}

	}

	/// <summary>
	/// Criteria check: keeps the best pickup count and best health per level and turns each into a
	/// stored pass flag. It marks the level finished only when all three stored flags pass, so the
	/// goals may be met across different runs.
	/// </summary>
	void setGetCriteria(int currLev){

        EarnCoinGameFlag = false;
        sliderPickup.maxValue = GameLoader.LevelFinishNeededDiamond [GameLoader.CurretnLevel - 1];
		sliderHealth.maxValue = GameLoader.BallHealth [GameLoader.CurretnLevel - 1];
		sliderTime.maxValue = GameLoader.LevelFinishTimeLimite [GameLoader.CurretnLevel - 1];

		int pickup_count = Gameover.count;
		int best_pickup = PlayerPrefs.GetInt (PPs.PPSPickupL + (currLev - 1));

		// The slider and per_p follow the stored best rather than this run.
		if (pickup_count > best_pickup) {
			PlayerPrefs.SetInt (PPs.PPSPickupL + (currLev - 1), pickup_count);
			PlayerPrefs.Save ();
			// Integer arithmetic: 7 pickups of 10 needed gives 70; 2 of 3 gives 66.
			per_p = (pickup_count * 100 / GameLoader.LevelFinishNeededDiamond [GameLoader.CurretnLevel - 1]);
			sliderPickup.value = pickup_count;
		} else {
			PlayerPrefs.SetInt (PPs.PPSPickupL + (currLev - 1), best_pickup);
			PlayerPrefs.Save ();
			per_p = (best_pickup * 100 / GameLoader.LevelFinishNeededDiamond [GameLoader.CurretnLevel - 1]);
			sliderPickup.value = best_pickup;
		}
		
		// Health is truncated before comparing, so 4.9 counts as 4.
		int health_left = (int)Gameover.health;
		int best_health = PlayerPrefs.GetInt (PPs.PPSTouchL + (currLev - 1));

		if (health_left > best_health) {
			PlayerPrefs.SetInt (PPs.PPSTouchL + (currLev - 1), health_left);
			PlayerPrefs.Save ();
			per_h = (health_left * 100 / GameLoader.BallHealth [GameLoader.CurretnLevel - 1]);
			sliderHealth.value = health_left;
		} else {
			PlayerPrefs.SetInt (PPs.PPSTouchL + (currLev - 1), best_health);
			PlayerPrefs.Save ();
			per_h = (best_health * 100 / GameLoader.BallHealth [GameLoader.CurretnLevel - 1]);
			sliderHealth.value = best_health;
		}

		// The time flag only moves from 0 to 1. It is set when this run did not time out and
		// rewritten when it was already 1, and a later timeout never clears it.
		if (!Gameover.isTimeOver || PlayerPrefs.GetInt (PPs.PPSTimeL + (currLev - 1)) == 1) {
			PlayerPrefs.SetInt (PPs.PPSTimeL + (currLev - 1), 1);
			PlayerPrefs.Save ();
		}

		// Passes only when the stored best equals the needed count exactly.
		if (PlayerPrefs.GetInt (PPs.PPSPickupL + (currLev - 1)) != GameLoader.LevelFinishNeededDiamond [GameLoader.CurretnLevel - 1]) {
			strReason4GameOver += "You are not collect score............";

			PlayerPrefs.SetInt (PPs.PPSPickupObjL + (currLev - 1), 0);
			PlayerPrefs.Save ();
		} else {
			PlayerPrefs.SetInt (PPs.PPSPickupObjL + (currLev - 1), 1);
			PlayerPrefs.Save ();
		}
		// Integer half, the same test as completion below. With BallHealth 10 a stored best of 5
		// earns the flag.
		if (PlayerPrefs.GetInt (PPs.PPSTouchL + (currLev - 1)) < GameLoader.BallHealth [GameLoader.CurretnLevel - 1] / 2) {
			strReason4GameOver += "No more health............";

			PlayerPrefs.SetInt (PPs.PPSHealthL + (currLev - 1), 0);
			PlayerPrefs.Save ();
		} else {
			PlayerPrefs.SetInt (PPs.PPSHealthL + (currLev - 1), 1);
			PlayerPrefs.Save ();
		}

        if (PlayerPrefs.GetInt(PPs.PPSTimeL + (currLev - 1)) == 1)
        {
            per_t = 100;
            sliderTime.value = sliderTime.maxValue;
            Time_per.text = string.Empty + per_t + "%";
        }
        else
        {
            per_t = 0;
            strReason4GameOver += "Plz Level Finish within Time.....";
            sliderTime.value =0;
            Time_per.text = string.Empty + per_t + "%";
        }
		// These texts show this run's Gameover percentages, while the sliders show stored bests.
		Health_per.text=string.Empty+(int)Gameover.per_health+"%";
		Pickup_per.text=string.Empty+(int)Gameover.per_pickup+"%";
		// Example: needed 10, BallHealth 10, stored best pickups 10, best health 5 and time flag 1
		// pass. A best health of 4 fails and shows the accumulated reasons.
		if (PlayerPrefs.GetInt (PPs.PPSPickupL + (currLev - 1)) == GameLoader.LevelFinishNeededDiamond [GameLoader.CurretnLevel - 1]
		    	&& PlayerPrefs.GetInt (PPs.PPSTouchL + (currLev - 1)) >= GameLoader.BallHealth [GameLoader.CurretnLevel - 1] / 2
			    	&& PlayerPrefs.GetInt (PPs.PPSTimeL + (currLev - 1)) == 1)
		{
			isLevelComp = true;
			PlayerPrefs.SetInt (PPs.PPSLevelFinishL + (currLev - 1), 1);
			PlayerPrefs.Save ();

			strGreeting = "Congrat!!.............";
			strGameResult = "Level Completed.......";

			print ("you successfully completed level....");
		} else {
			isLevelComp = false;
			PlayerPrefs.SetInt (PPs.PPSLevelFinishL + (currLev - 1), 0);
			PlayerPrefs.Save ();

			strGreeting = "Hard Luck..............";
			strGameResult = strReason4GameOver;
            
			print ("plz replay the level for achive goal....");
		}
	}


	/// <summary>
	/// Each of these three waits two seconds, then swaps a flag image to true_flag and enables its
	/// Animator.
	/// </summary>
	IEnumerator waitTime(){
		yield return new WaitForSeconds (2f);
		canvTrans.Find("imgClkFlag").gameObject.GetComponent<Image>().sprite=true_flag;
		canvTrans.Find("imgClkFlag").gameObject.GetComponent<Image>().GetComponent<Animator>().enabled=true;
	}
	IEnumerator waitHealth(){
		yield return new WaitForSeconds (2f);
		canvTrans.Find("imgHlthFlag").gameObject.GetComponent<Image>().sprite=true_flag;
		canvTrans.Find("imgHlthFlag").gameObject.GetComponent<Image>().GetComponent<Animator>().enabled=true;
	}
	IEnumerator waitPickupobj(){
		yield return new WaitForSeconds (2f);
		canvTrans.Find("imgStrFlag").gameObject.GetComponent<Image>().sprite=true_flag;
		canvTrans.Find("imgStrFlag").gameObject.GetComponent<Image>().GetComponent<Animator>().enabled=true;
	}



	/// <summary>
	/// Floors to whole minutes and seconds: 125.7 gives minutes 2 and seconds 5, so "02:05".
	/// </summary>
	string ConvertTimeToString(float timerc)
	{
		int minutes = Mathf.FloorToInt(timerc / 60);
		int seconds = Mathf.FloorToInt(timerc - minutes * 60);
		string niceTime = string.Format("{0:00}:{1:00}", minutes, seconds);
		return niceTime;
	}

	/// <summary>
	/// Reads two digits at positions 0–1 and 3–4, so it expects the "mm:ss" form produced above;
	/// "02:05" gives 125.
	/// </summary>
	float  ConverStringToTime(string strtime)
	{
		float minutes =  float.Parse(strtime.Substring(0,2));
		float seconds = float.Parse(strtime.Substring(3,2));
		float time = minutes * 60 + seconds;
		return  time;
	}

	/// <summary>
	/// Advances CurretnLevel by one, up to PPs.TOTAL_LEVEL. When the furthest level was just played
	/// it also raises MaxLevel, reporting progress and saving. With TOTAL_LEVEL 15: current and max
	/// 3 both become 4; current 2 with max 5 only moves current to 3; current 15 changes nothing.
	/// </summary>
	void SetNextLevel()
    {
		print (GameLoader.CurretnLevel + " == " + GameLoader.MaxLevel);
		if (GameLoader.CurretnLevel == GameLoader.MaxLevel) 
        {
			print (GameLoader.CurretnLevel + " < " + PPs.TOTAL_LEVEL);
			if (GameLoader.CurretnLevel < PPs.TOTAL_LEVEL) 
            {
				// Incremented before CurretnLevel so that the check below uses the level just
				// played.
				GameLoader.MaxLevel++;

				GameObject.Find ("Admob_DnD").GetComponent<GPGSScript> ().ReportProgess_GameComplete ();

                // Persists the new furthest level.
                PlayerPrefs.SetInt(PPs.PPMAX_LEVEL, GameLoader.MaxLevel);
                PlayerPrefs.Save ();
			}			
		}

		if (GameLoader.CurretnLevel < PPs.TOTAL_LEVEL) 
        {
			GameLoader.CurretnLevel++;
			PlayerPrefs.SetInt(PPs.PPCURR_LEVEL,GameLoader.CurretnLevel);
		}
        PlayerPrefs.Save();
	}

    /// <summary>
    /// Clears the result strings and two static flags, resets tags on components of the Player's
    /// second child, stops the player's rigidbody and hides this panel. isLevelComp and
    /// EarnCoinGameFlag keep their values.
    /// </summary>
    public void ResetAll()
    {

        strGameResult = string.Empty;
        strGreeting = string.Empty;
 		strReason4GameOver = string.Empty;
        isTargetFinish = false;
        isEarnCoin = false;

        GameObject.Find("Player").transform.GetChild(1).GetComponent<Gameover>().All_Tag_False();
        GameObject.Find("Player").transform.GetChild(1).GetComponent<CheckPointPuchase>().False_tag();

        GameObject.Find("Player").GetComponent<Rigidbody>().velocity = Vector3.zero;
        gameObject.SetActive(false);

    }  



	public void OnClickReplayBtn()
	{
		// Time scale is restored before loading so the reloaded scene runs at normal speed.
		Time.timeScale = 1f;
		ResetAll();

        // Levels are loaded by build index, so level N is expected at index N.
        Application.LoadLevel(GameLoader.CurretnLevel);
	}

    public void OnClickNextLvl()
    {
		Time.timeScale = 1f;
		// The coin-only path loads the advanced CurretnLevel; otherwise the new MaxLevel loads.
		// For example, current and max 4 both become 5 and scene 5 loads.
		if (isEarnCoin) {
			SetNextLevel();
			Application.LoadLevel(GameLoader.CurretnLevel);
		} else {
			
			SetNextLevel();
			Application.LoadLevel(GameLoader.MaxLevel);
		}
	}






	public void OnClickMainMenu()
	{
		Time.timeScale = 1f;
		// isLevelComp is static and keeps the result of the last criteria check.
		if (isLevelComp) {		
			SetNextLevel ();
		}
		// Starts an asynchronous load; the synchronous load below runs only if isDone already
		// reports true here.
		AsyncOperation async = Application.LoadLevelAsync ("MainMenu");
		if (async.isDone) {

			Application.LoadLevel ("MainMenu");
		}

	}



	/// <summary>
	/// Waits one second, then loads the MainMenu scene.
	/// </summary>
	IEnumerator WaitAndLoad()
	{
		yield return new WaitForSeconds (1f);
		Application.LoadLevel ("MainMenu");
	}


    /// <summary>
    /// Writes 1 to the per-level cleared key for levels 1 to 15; any other CurretnLevel writes
    /// nothing.
    /// </summary>
    public void SetLevelClear()
    {
        switch (GameLoader.CurretnLevel) 
        {

            case 1:
                        UnityEngine.PlayerPrefs.SetInt(PPs.PPSLEVEL_1,1);
                        UnityEngine.PlayerPrefs.Save();
                break;

            case 2:
                        UnityEngine.PlayerPrefs.SetInt(PPs.PPSLEVEL_2,1);
                        UnityEngine.PlayerPrefs.Save();
                break;

            case 3:
                        UnityEngine.PlayerPrefs.SetInt(PPs.PPSLEVEL_3,1);
                        UnityEngine.PlayerPrefs.Save();
                break;

            case 4:
                        UnityEngine.PlayerPrefs.SetInt(PPs.PPSLEVEL_4,1);
                        UnityEngine.PlayerPrefs.Save();
                break;

            case 5:
                        UnityEngine.PlayerPrefs.SetInt(PPs.PPSLEVEL_5,1);
                        UnityEngine.PlayerPrefs.Save();
                break;

            case 6:
                        UnityEngine.PlayerPrefs.SetInt(PPs.PPSLEVEL_6,1);
                        UnityEngine.PlayerPrefs.Save();
                break;

            case 7:
                        UnityEngine.PlayerPrefs.SetInt(PPs.PPSLEVEL_7,1);
                        UnityEngine.PlayerPrefs.Save();
                break;

            case 8:
                        UnityEngine.PlayerPrefs.SetInt(PPs.PPSLEVEL_8,1);
                        UnityEngine.PlayerPrefs.Save();
                break;

            case 9:
                        UnityEngine.PlayerPrefs.SetInt(PPs.PPSLEVEL_9,1);
                        UnityEngine.PlayerPrefs.Save();
                break;

            case 10:
                        UnityEngine.PlayerPrefs.SetInt(PPs.PPSLEVEL_10,1);
                        UnityEngine.PlayerPrefs.Save();
                break;

            case 11:
                        UnityEngine.PlayerPrefs.SetInt(PPs.PPSLEVEL_11,1);
                        UnityEngine.PlayerPrefs.Save();
                break;

            case 12:
                        UnityEngine.PlayerPrefs.SetInt(PPs.PPSLEVEL_12,1);
                        UnityEngine.PlayerPrefs.Save();
                break;

            case 13:
                        UnityEngine.PlayerPrefs.SetInt(PPs.PPSLEVEL_13,1);
                        UnityEngine.PlayerPrefs.Save();
                break;

            case 14:
                        UnityEngine.PlayerPrefs.SetInt(PPs.PPSLEVEL_14,1);
                        UnityEngine.PlayerPrefs.Save();
                break;

            case 15:
                        UnityEngine.PlayerPrefs.SetInt(PPs.PPSLEVEL_15,1);
                        UnityEngine.PlayerPrefs.Save();
                break;

        }
    }


    /// <summary>
    /// Set by setGetCriteria and read by OnEnable and OnClickMainMenu.
    /// </summary>
    public static bool isLevelComp = false;
  

}
