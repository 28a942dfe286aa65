/*
 * Runs the same trigger-driven rotor sequence as RoterMovementL6. Half a second after "Colli_"
 * enters, it shows the first child, plays rotorParent's "RotorMovement" and hides the child after
 * the clip length. Half a second after exit, it resets rotorParent's rotation.
 */
using UnityEngine;
using System.Collections;

public class RotorMovement : MonoBehaviour
{
					public AnimationClip rotorAnimation;
					public GameObject rotorParent;

					void Awake ()
					{
										// Awake disables the Animation, so nothing plays before
										// the first entry.
										rotorParent.GetComponent<Animation> ().enabled = false;
					}

					void Update ()
					{
					}

					void OnTriggerEnter (Collider other){
										print ("Other name is  " + other.gameObject.name);
										if (other.gameObject.name == "Colli_") {
												print ("On collider....");
												StartCoroutine (Wait ());
										}
					}

					void OnTriggerExit (Collider other){
										if (other.gameObject.name == "Colli_") {
												print ("exit from rotor.......");
												StartCoroutine (Wait2 ());
										}
					}

					IEnumerator Wait (){
										yield return new WaitForSeconds (0.5f);
										gameObject.transform.GetChild (0).gameObject.SetActive (true);
										rotorParent.GetComponent<Animation> ().enabled = true;
										// The clip is marked legacy before playing because the
										// legacy Animation component only plays legacy clips.
										rotorAnimation.legacy = true;
										rotorParent.GetComponent<Animation> ().Play ("RotorMovement");
										StartCoroutine (Wait1 ()); 
					}

					IEnumerator Wait1 (){
										// The hide timing uses rotorAnimation's length, so it
										// matches the played animation only when that field is the
										// clip registered as "RotorMovement".
										yield return new WaitForSeconds (rotorAnimation.length);
										gameObject.transform.GetChild (0).gameObject.SetActive (false);
										print ("animation over....");
					}

					IEnumerator Wait2 (){
										yield return new WaitForSeconds (0.5f);
										// The rotation resets to identity, while RoterMovementL6
										// uses -90 and RotorMovementL14 uses 180 degrees.
										rotorParent.transform.rotation = Quaternion.Euler (0, 0, 0);
										
					}

}
