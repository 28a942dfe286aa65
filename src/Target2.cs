/*
 * Turns this object each frame toward target, keeping its X tilt but forcing Z roll to 0.
 */
using UnityEngine;

public class Target2 : MonoBehaviour {
	public Transform target;
	public float speed= 2f;
	float rotSpeed = 360f;
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		

		Vector3 diff = target.position - transform.position;
		// The factor is t = 360 × deltaTime, which is 6 at 60 fps. Slerp clamps t to 1, so the
		// turn is effectively instant at normal frame rates.
		Quaternion lookRotation = Quaternion.Slerp (transform.rotation, Quaternion.LookRotation (diff), rotSpeed * Time.deltaTime);
		transform.rotation = lookRotation;
		transform.eulerAngles = new Vector3 (transform.eulerAngles.x, transform.eulerAngles.y, 0);
	}
	
}
