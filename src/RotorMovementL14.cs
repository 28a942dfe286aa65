/*
 * Runs the same delayed rotor sequence on "Colli_" entry as RotorMovement: show the first child,
 * play "RotorMovement", then hide the child after rotorAnimation's length. Half a second after
 * "Colli_" leaves, it sets rotorParent to Y = 180 degrees.
 */
using UnityEngine;
using System.Collections;

public class RotorMovementL14 : MonoBehaviour
{
	public AnimationClip rotorAnimation;
	public GameObject rotorParent;

	void Awake ()
	{
		// The Animation starts disabled and is only enabled inside Wait.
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
		rotorParent.transform.rotation = Quaternion.Euler (0, 180, 0);
	}

}
