/*
 * Runs one attempt at a level for the player ball. On enable it loads the level's health, needed
 * coin count and time limit from GameLoader's tables, then counts coins and obstacle hits from
 * trigger contacts and counts the timer down each frame. Results sit in static fields such as
 * health, count and the isGameOver, isTimeOver and isLevelFinish flags, which All_Tag_False
 * resets. Zero health or a Fail trigger opens the failure canvas, and the timer running out can
 * open the time-over canvas. The Finish trigger plays the end particle, waits, and then lets
 * fun_gameover compute the score and open the game-over canvas.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Gameover : MonoBehaviour {
	/// <summary>
	/// Current hit points, set to the level's BallHealth on enable and lowered by one for each
	/// obstacle contact.
	/// </summary>
	public static float health = 0;
	private Text timeText;
	GameObject Timertxt;
	public float tmr;
	public Slider healthslider;
	/// <summary>
	/// Coins collected in this attempt, zeroed in Start and in All_Tag_False.
	/// </summary>
	public static int count;

	public float stunt_ratio;

	/// <summary>
	/// Percentages from 0 upward that fun_gameover fills in, kept static so they outlast this
	/// component.
	/// </summary>
	public static float per_time;
	public static float per_pickup;
	public static float per_health;

	public static float total_per_earn;


	/// <summary>
	/// Weights of the three score parts, whose defaults add up to 100.
	/// </summary>
	public float time_ratio = 50f;
	public float pickup_ratio = 30f;
	public float health_ratio = 20f;



	public static bool isGameOver;
	public static bool isLevelFinish;
	public static bool isTimeOver;
	public static string strReason4GameOver;

	public GameObject EndPrtl;

	/// <summary>
	/// Set true whenever a pause, failure, time-over or game-over canvas opens, and nothing in this
	/// class sets it back.
	/// </summary>
	public static bool isCanvasOn;
	public GameObject ballObject ;
	public Material ball_material ;
	public Texture ballTexture ;
	public Texture ballEmissionTexture ;
	public GameObject CoinPrtl;
	public AudioClip obstcleAudio;
	public AudioClip coin_audio;
	public Color timeTextColor;
	public GameObject startParticle;
	/// <summary>
	/// While this is false, touching an ActionKey trigger pauses the game and opens the action-key
	/// canvas.
	/// </summary>
	public static bool isActionKey;



	// Use this for initialization
	void Start () {
		// Static fields keep their values across scene loads, so each new attempt zeroes them
		// here.
		count = 0;
		isActionKey = false;
	}
	/// <summary>
	/// Relies on GameLoader's tables being filled already; level 2, for example, gives health 20,
	/// score text 0/13 and a 150 second timer.
	/// </summary>
	void OnEnable()
	{
		print ("Level No:::::::::::"+GameLoader.CurretnLevel);
		GameObject.Find ("CanvasInput").transform.Find ("Canvas").transform.Find ("txtLevel").GetComponent<Text> ().text =""+GameLoader.CurretnLevel;
		timeText = GameObject.Find ("CanvasInput").transform.Find ("Canvas").transform.Find ("txtTime").GetComponent<Text> ();

		GameObject.Find ("CanvasInput").transform.Find ("Canvas").transform.Find ("txtScore").GetComponent<Text> ().text = "0/"+GameLoader.LevelFinishNeededDiamond[GameLoader.CurretnLevel-1];

		health =GameLoader.BallHealth [(GameLoader.CurretnLevel-1)];
		// Makes a full bar equal the starting health, so each hit shortens it by one step.
		healthslider.maxValue = health;	

		GameObject.Find ("CanvasInput").transform.Find ("Canvas").transform.Find ("txtEarn").GetComponent<Text> ().text = ""+PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin);
		timeText.text = ""+GameLoader.LevelFinishTimeLimite [(GameLoader.CurretnLevel-1)];
		tmr = GameLoader.LevelFinishTimeLimite [(GameLoader.CurretnLevel-1)];
	}

	// Update is called once per frame
	void Update () {
		
		CheckPlayerHealth ();

		// The countdown only runs while one of these two flags is set, which keeps the clock still
		// before play begins.
		if (UICanvasBegin.beginCanv || GampPlayLoader.beginCanvDisable) 
		{
			CheckForTimeUp ();	
		}

	}

	void CheckPlayerHealth()
	{
		healthslider.value = health;
		// Two hits between frames can take health below zero, so anything at or below zero counts.
		if (health <= 0f) 
		{			
			isGameOver = true;
			strReason4GameOver = "Player Health Over.";
			// Refilling health right away stops the failure branch from firing again on the next
			// frame.
			health = GameLoader.BallHealth [(GameLoader.CurretnLevel-1)];
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("CanvasGameFail").transform.GetChild (0).gameObject.SetActive (true);
		}

	}
	void CheckForTimeUp()
	{
		tmr -= Time.deltaTime;

		// For example, tmr 125.4 gives minutes 2 and seconds 5, shown as " 02 : 05".
		var minutes = Mathf.Floor(tmr / 60);
		var seconds = Mathf.Floor(tmr % 60);

		// Turns on the time text's animator during the last five to six seconds; within that
		// window it is switched on again each frame.
		if(tmr<=6f && tmr>=5f)
		{
			print ("value below the 5..........");
			GameObject.Find ("CanvasInput").transform.Find("Canvas").transform.Find("txtTime").GetComponent<Animator>().enabled = true;
		}

		// Below zero, Floor would give -1 for both parts, for example at tmr -0.02, so the text is
		// left at its last value.
		if(tmr >= 0)
		{
			timeText.text = string.Format(" {0} : {1}", minutes.ToString("00"), seconds.ToString("00"));

		}


		if (tmr <= 0) {

			print ("Level for the gameloader::::"+GameLoader.CurretnLevel +"Prefeb value:::"+PlayerPrefs.GetInt (PPs.PPSTimeL + GameLoader.CurretnLevel));

			// The key is PPs.PPSTimeL joined with the 0-based level. GetInt returns 0 for a
			// missing key, so the screen shows unless a nonzero value is stored.
			if ( PlayerPrefs.GetInt(PPs.PPSTimeL + (GameLoader.CurretnLevel - 1)) == 0) {
				isCanvasOn = true;
				GameObject.Find ("CanvasTimeover").transform.GetChild(0).gameObject.SetActive(true);
			}

			print ("time is over..........");
			isTimeOver = true;
			// The timer restarts from the full limit, so if the flags stay set the countdown runs
			// again.
			tmr = GameLoader.LevelFinishTimeLimite [(GameLoader.CurretnLevel-1)];

			// Stops the blinking and restores the configured color, which the animator may have
			// left changed.
			GameObject.Find ("CanvasInput").transform.Find("Canvas").transform.Find("txtTime").GetComponent<Animator>().enabled = false;
			GameObject.Find ("CanvasInput").transform.Find("Canvas").transform.Find("txtTime").GetComponent<Text>().color = timeTextColor;
			strReason4GameOver = "Time UP.....";

		}
	}
	void CheckTimeOver()
	{
		// Truncates TimerText.timerc to whole seconds and fires only when that value equals the
		// limit exactly.
		int elapsed = (int)TimerText.timerc;

		if (elapsed == GameLoader.LevelFinishTimeLimite [(GameLoader.CurretnLevel-1)]) {

			isCanvasOn = true;
			GameObject.Find ("CanvasTimeover").transform.GetChild(0).gameObject.SetActive(true);

			print ("time is over..........");
			isTimeOver = true;

		}

	}

	public void OnTriggerEnter(Collider other)
	{

		// Each tag is checked in its own if, so the checks do not depend on each other's order.
		if (other.gameObject.tag == "coin") {
			print ("collect the coin::::"); 
			gameObject.GetComponent<AudioSource> ().PlayOneShot(coin_audio);
			Instantiate (CoinPrtl, transform.position, transform.rotation);
			// Deactivating the coin stops the same coin from being counted twice.
			other.gameObject.SetActive (false);				
			count++;
			setText ();
		}
		if (other.gameObject.tag == "Obstcle") {			
			// For example, level 1 starts at 10, so the tenth hit brings health to 0 and
			// CheckPlayerHealth ends the attempt on the next frame.
			health--;
			healthslider.value = health;
			gameObject.GetComponent<AudioSource> ().PlayOneShot(obstcleAudio);
			StartCoroutine(Wait());
		} 
		if (other.gameObject.tag == "Finish") {
			
			// Stops the ball, then shows the score about 2.5 seconds later through WaitParticle,
			// which waits 1 second, and Wait1, which waits 1.5 seconds.
			GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
			GameObject.Find ("Player").GetComponent<PlayerController> ().Player_reset ();
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (false);


			StartCoroutine (WaitParticle ());

		}

		if (other.gameObject.tag == "Fail") {

			isGameOver = true;

			// A time scale of 0 freezes physics and every scaled WaitForSeconds, so coroutines
			// waiting on it stall until play resumes.
			Time.timeScale = 0f;
			strReason4GameOver = "Ball tumbled";
			GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (false);
			isCanvasOn = true;
			GameObject.Find ("CanvasGameFail").transform.GetChild(0).gameObject.SetActive(true);
		}

		// Renderer.material returns this renderer's own material instance, so only this ball gets
		// the new base and emission textures.
		if (other.gameObject.tag == "Texture1") {
			ballObject.GetComponent<Renderer> ().material.mainTexture = ballTexture;
			ballObject.GetComponent<Renderer> ().material.SetTexture("_EmissionMap", ballEmissionTexture);

		}
		if (other.gameObject.tag == "ActionKey") 
		{
			print ("Diactivate laser..........");
			// Freezes the game and hands control to the action-key canvas, with the camera follow
			// turned off until something turns it back on.
			if (!isActionKey) 
			{
				isCanvasOn = true;
				GameObject.Find ("Player").GetComponent<Rigidbody> ().Sleep ();
				GameObject.Find ("Main Camera").gameObject.GetComponent<CameraFollow> ().enabled = false;
				Time.timeScale = 0f;
				GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (false);
				GameObject.Find ("CanvasActionKey").transform.GetChild(0).gameObject.SetActive(true);

			}
		}
	}
	public void OnTriggerStay(Collider other)
	{
		
		// Together with OnTriggerExit, this keeps the start particle visible only while the ball
		// is inside a Start trigger.
		if (other.gameObject.tag == "Start") {
			startParticle.gameObject.SetActive (true);

		}


	}
	public void OnTriggerExit(Collider other)
	{

		if (other.gameObject.tag == "Start") {
			startParticle.gameObject.SetActive (false);

		}


	}

	/// <summary>
	/// Turns the end particle on, waits one second, then starts Wait1.
	/// </summary>
	IEnumerator WaitParticle()
	{	
		EndPrtl.gameObject.SetActive (true);

		yield return new WaitForSeconds(1f);
		StartCoroutine(Wait1());



	}


	/// <summary>
	/// Shows the health canvas for one second of scaled time after each obstacle hit.
	/// </summary>
	IEnumerator Wait()
	{	
		GameObject.Find ("CanvasPlayerHealth").transform.GetChild(0).gameObject.SetActive(true);
		yield return new WaitForSeconds(1f);
		GameObject.Find ("CanvasPlayerHealth").transform.GetChild(0).gameObject.SetActive(false);


	}

	/// <summary>
	/// After the final delay it scores the level and puts the ball's rigidbody to sleep once more.
	/// </summary>
	IEnumerator Wait1()
	{
		yield return new WaitForSeconds(1.5f);
		fun_gameover ();
		GameObject.Find ("Player").gameObject.GetComponent<Rigidbody>().Sleep ();
	}

	/// <summary>
	/// Builds a score out of 100 from three parts. Finishing in time gives time_ratio, 50 by
	/// default. Pickups give pickup_ratio, 30 by default, scaled by the fraction collected. Health
	/// gives health_ratio, 20 by default, scaled by the fraction left. For example, 9 of 9 pickups
	/// and 5 of 10 health in time gives 50 + 30 + 10 = 90.
	/// </summary>
	public void fun_gameover()
	{	isLevelFinish = true;
		float total_pickup = GameLoader.LevelFinishNeededDiamond [(GameLoader.CurretnLevel-1)];
		float pickup = count;

		per_pickup = (pickup * 100) / total_pickup;

		float ratio_per_pickup = (per_pickup * pickup_ratio)/100;
		Debug.Log ("Total pickup:::"+total_pickup +"Current pickup::"+pickup +"Percentage pickup::"+per_pickup +"ratio_per_pickup:::"+ratio_per_pickup);
		float ratio_per_time =0;

			// The time share is all or nothing: if isTimeOver was set at any point in the attempt,
			// it adds 0 instead of time_ratio.
			if (isTimeOver) {
				per_time = 0;
				ratio_per_time = 0;
			}
			else {
				per_time = 100f;
				ratio_per_time = time_ratio;
			}



			float total_health = GameLoader.BallHealth [(GameLoader.CurretnLevel-1)];
			float curr_health = health;

		// Uses the health left at the moment of scoring, so 5 of 10 gives 50 percent.
		per_health = (curr_health * 100) / total_health;


			float ratio_per_health = (per_health * health_ratio)/100;
			Debug.Log ("Total health:::"+total_health +"Current health::"+curr_health +"Percentage health::"+per_health +"ratio_per_health:::"+ratio_per_health);

			total_per_earn = ratio_per_time +  ratio_per_pickup + ratio_per_health;
			isCanvasOn = true;
			GameObject.Find ("CanvasGameOver").transform.GetChild(0).gameObject.SetActive(true);

		Debug.Log ("Per Time::"+per_time+"Ratio per time::"+ratio_per_time);

	}
	void setText()
	{
		// Shows the count and the goal with spaces around the slash, for example 3 / 9, while
		// OnEnable writes the starting text without spaces.
		GameObject.Find ("CanvasInput").transform.Find ("Canvas").transform.Find ("txtScore").GetComponent<Text>().text = count.ToString()+ " / "+GameLoader.LevelFinishNeededDiamond [(GameLoader.CurretnLevel-1)];
	}

	/// <summary>
	/// Clears the flags, percentages, coin count and failure reason for a new attempt, but leaves
	/// isLevelFinish, isCanvasOn, health and the timer as they are.
	/// </summary>
	public void All_Tag_False()
	{
		print ("Tag are reset.............");
		isGameOver = false;
		isTimeOver = false;
		 per_health = 0;
		 per_pickup = 0;
		 per_time = 0;
		 count = 0;
		strReason4GameOver = string.Empty;

		isActionKey = false;

	}
}
