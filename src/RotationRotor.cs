/*
 * When a collider named exactly "Rotor" enters this trigger, enables rotorParent's legacy
 * Animation and plays its "RotorMovement" clip; other colliders are ignored.
 */
using UnityEngine;

public class RotationRotor : MonoBehaviour
{


	public AnimationClip rotorAnimation;
	public GameObject rotorParent;
	
	void Start ()
	{

	}

	void Update ()
	{
		
	}
	
	void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.name == "Rotor") {
			rotorParent.GetComponent<Animation> ().enabled = true;
			rotorAnimation.legacy = true;
			rotorParent.GetComponent<Animation> ().Play ("RotorMovement");
			
			print ("Ball is enter in trigger:::::::::::");
		}
	}
	
}
