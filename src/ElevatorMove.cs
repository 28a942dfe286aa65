/*
 * Holds the platform's Animator off until an object named Player collides with it, then switches
 * the Animator on half a second later so its animation starts.
 */
using UnityEngine;
using System.Collections;


public class ElevatorMove : MonoBehaviour {
	// Use this for initialization
	void Start () {		
		gameObject.GetComponent<Animator> ().enabled = false;	
	}

	// Update is called once per frame
	void FixedUpdate () {
		
	}

	void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.name == "Player") {

			print ("On collider....");
			// Each new contact starts another delay, and enabling an Animator that is already on
			// changes nothing.
			StartCoroutine (Wait());
		}

	}

	void OnCollisionExit(Collision other)
	{
		if (other.gameObject.name == "Player") {
			
		}

	}

	IEnumerator Wait1()
	{
		yield return new WaitForSeconds(2f);

	}

	IEnumerator Wait()
	{
		yield return new WaitForSeconds(0.5f);
		gameObject.GetComponent<Animator> ().enabled = true;	
	}
}
