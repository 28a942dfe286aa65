/*
 * Switches the tower on TowershockUperLayer on or off as this object passes through colliders
 * tagged "area". On entry, it enables Target2 and LookAt_Target and calls start_health when
 * Gameover.isActionKey is false, and disables them and calls stop_health when it is true. Exit
 * always switches them off.
 */
using UnityEngine;

public class TowerShockScript_ : MonoBehaviour
{
			public GameObject TowershockUperLayer;
			LookAt_Target targetPlayer;
	
			// Use this for initialization
			void Start ()
			{
										// The component is cached once here, so
										// TowershockUperLayer must already carry LookAt_Target
										// when Start runs.
										targetPlayer = TowershockUperLayer.GetComponent<LookAt_Target> ();	
			}

			// Update is called once per frame
			void Update ()
			{
	
			}

			public void OnTriggerEnter (Collider other)
			{
										if (other.gameObject.CompareTag ("area")) {
												print ("Enter in the area.......");
												// The flag is read only at entry, so a change made
												// by UIActionKey while inside the area takes effect
												// at the next entry or exit.
												if (!Gameover.isActionKey) {
														TowershockUperLayer.GetComponent<Target2> ().enabled = true;
														TowershockUperLayer.GetComponent<LookAt_Target> ().enabled = true;
														targetPlayer.start_health ();
												} else {
														TowershockUperLayer.GetComponent<Target2> ().enabled = false;
														TowershockUperLayer.GetComponent<LookAt_Target> ().enabled = false;
														targetPlayer.stop_health ();
												}
										}

			}

			public void OnTriggerExit (Collider other)
			{
										if (other.gameObject.CompareTag ("area")) {
												print ("Enter in the area.......");
												TowershockUperLayer.GetComponent<Target2> ().enabled = false;
												TowershockUperLayer.GetComponent<LookAt_Target> ().enabled = false;
												targetPlayer.stop_health ();
										}
			}
}
