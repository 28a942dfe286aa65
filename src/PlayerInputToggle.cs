/*
 * Chooses between a joystick and four on-screen buttons from the saved input setting. The unused
 * controls are hidden and their input component disabled. The chosen scheme's controller starts
 * disabled and a coroutine turns it on, along with touch on its images, after three seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class PlayerInputToggle : MonoBehaviour {

	public Image bg;
	public Button left;
	public Button right;
	public Button up;
	public Button down;
	public GameObject joystick;
	public Image joy;

	// Use this for initialization
	void Start () {


		// Only a stored 1 selects the joystick; any other value, including a missing key read as
		// 0, selects buttons.
		if (PlayerPrefs.GetInt (PPs.PPINPUT_TOGGLE) == 1) {

			joystick.gameObject.SetActive (true);
			left.gameObject.SetActive (false);
			right.gameObject.SetActive (false);
			up.gameObject.SetActive (false);
			down.gameObject.SetActive (false);
			bg.enabled = false;
			// PlayerController is never re-enabled in this branch, so only the joystick drives the
			// player.
			gameObject.GetComponent<PlayerController> ().enabled = false;
			StartCoroutine (Wait1 ());

		} else {

			left.gameObject.SetActive (true);
			right.gameObject.SetActive (true);
			up.gameObject.SetActive (true);
			down.gameObject.SetActive (true);
			bg.enabled = true;
			joystick.gameObject.SetActive (false);
			gameObject.GetComponent<PlayerJoystickInput> ().enabled = false;
			StartCoroutine (wait ());

		}
	}
	
	IEnumerator wait(){
		// The three-second wait delays input; enabling raycastTarget lets the button images
		// receive touches only from then on.
		yield return new WaitForSeconds (3f);
		left.GetComponent<Image> ().raycastTarget = true;
		right.GetComponent<Image> ().raycastTarget = true;
		up.GetComponent<Image> ().raycastTarget = true;
		down.GetComponent<Image> ().raycastTarget = true;
		this.gameObject.GetComponent<PlayerController> ().enabled = true;
	}

	IEnumerator Wait1(){
		// The joystick path uses the same three-second delay before its image and input component
		// become active.
		yield return new WaitForSeconds (3f);
		joy.raycastTarget = true;
		this.gameObject.GetComponent<PlayerJoystickInput> ().enabled = true;
	}

	// Update is called once per frame
	void Update () {
		
	}
}
