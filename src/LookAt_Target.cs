/*
 * Drains the player's health while the player moves slowly. start_health schedules playerHealth
 * every half second after a one-second delay. Each tick at or below limitSpeed plays the laser
 * sound, shows the health canvas and particles and takes one point from Gameover.health. Faster
 * movement hides them, and at zero health the tick disables this component.
 */
using UnityEngine;

public class LookAt_Target : MonoBehaviour {
	public Transform target;
	public GameObject Player,prtl_target,ball_prtl;
	public AudioClip laserSound;      
	private bool flag;
	public float  limitSpeed=1.5f;
	// Use this for initialization
	void Start () {
		prtl_target.SetActive (false);
		ball_prtl.SetActive (false);
		flag = false;
	}
	void Update () 
	{

	}
	public void start_health()
	{
		InvokeRepeating("playerHealth", 1.0f, .5F);
	}
	public void stop_health()
	{
		print ("cancel invokation:::");
		prtl_target.SetActive (false);
		ball_prtl.SetActive (false);
		GameObject.Find ("CanvasPlayerHealth").transform.GetChild (0).gameObject.SetActive (false);
		// stop_health hides the same objects a draining tick shows, then cancels the repeating
		// call.
		CancelInvoke ("playerHealth");
	}
	void playerHealth()
	{
		// With limitSpeed 1.5, a player at speed 1.2 loses one point per tick, two per second.
		if (Player.GetComponent<Rigidbody> ().velocity.magnitude <= limitSpeed) {
			if (Gameover.health > 0) {
				// The first tick adds the AudioSource; later ticks reuse it.
				AudioSource laserAudio = gameObject.GetComponent<AudioSource> ();
				if (laserAudio == null) laserAudio = gameObject.AddComponent<AudioSource> ();
				laserAudio.PlayOneShot (laserSound);
				GameObject.Find ("CanvasPlayerHealth").transform.GetChild (0).gameObject.SetActive (true);
				Gameover.health--;
				prtl_target.SetActive (true);
				ball_prtl.SetActive (true);
			} else {
				gameObject.GetComponent<LookAt_Target> ().enabled = false;
			} 
		} else {
			prtl_target.SetActive (false);
			ball_prtl.SetActive (false);
			GameObject.Find ("CanvasPlayerHealth").transform.GetChild (0).gameObject.SetActive (false);
		}
	}
	
}
