/*
 * Each frame places this object at the main camera's X and Z and at Player's height, then turns it
 * to face Player.
 */
using UnityEngine;

public class TargetObjectOfCamera : MonoBehaviour
{
					public Transform Player;

					
					void Start ()
					{
										
					}

					void Update ()
					{
	
						gameObject.transform.position = new Vector3 (Camera.main.transform.position.x, Player.position.y, Camera.main.transform.position.z);
										transform.LookAt (Player);
					}
}
