/*
 * Drives a rotor from a trigger. Half a second after a collider named "Colli_" enters, it shows
 * the first child and plays rotorParent's "RotorMovement" animation. It hides the child again
 * after rotorAnimation's length, and half a second after "Colli_" leaves it snaps rotorParent to Y
 * = -90 degrees. Each entry starts its own coroutine chain.
 */
using UnityEngine;
using System.Collections;

public class RoterMovementL6 : MonoBehaviour
{
	public AnimationClip rotorAnimation;
	public GameObject rotorParent;

	void Awake ()
	{
		// Disabled here so the rotor stays still until the first "Colli_" entry.
		rotorParent.GetComponent<Animation> ().enabled = false;
	}

	void Update ()
	{
	}

	void OnTriggerEnter (Collider other)
	{
		print ("Other name is  " + other.gameObject.name);
		if (other.gameObject.name == "Colli_") {
			print ("On collider....");
			StartCoroutine (Wait ());
		}
	}

	void OnTriggerExit (Collider other)
	{
		if (other.gameObject.name == "Colli_") {
			print ("exit from rotor.......");
			StartCoroutine (Wait2 ());
		}
	}

	IEnumerator Wait ()
	{
		yield return new WaitForSeconds (0.5f);
		gameObject.transform.GetChild (0).gameObject.SetActive (true);
		rotorParent.GetComponent<Animation> ().enabled = true;
		rotorAnimation.legacy = true;
		rotorParent.GetComponent<Animation> ().Play ("RotorMovement");
		StartCoroutine (Wait1 ()); 
	}

	IEnumerator Wait1 ()
	{
		yield return new WaitForSeconds (rotorAnimation.length);
		gameObject.transform.GetChild (0).gameObject.SetActive (false);
		print ("animation over....");
	}

	IEnumerator Wait2 ()
	{
		yield return new WaitForSeconds (0.5f);
		rotorParent.transform.rotation = Quaternion.Euler (0, -90, 0);
	}

}
