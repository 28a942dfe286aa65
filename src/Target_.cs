/*
 * Turns this object each frame to face target about the vertical axis only. The Slerp factor 360 ×
 * deltaTime reaches 1 at 360 fps or below, so the turn snaps.
 */
using UnityEngine;

public class Target_ : MonoBehaviour {
	public Transform target;
	public float speed;
	float rotSpeed = 360f;

	void Start () {
	
	}
	
	
	void Update () {

		Vector3 diff = target.position - transform.position;
		Quaternion lookRotation = Quaternion.Slerp (transform.rotation, Quaternion.LookRotation (diff), rotSpeed * Time.deltaTime);
		transform.rotation = lookRotation;
		transform.eulerAngles = new Vector3 (0, transform.eulerAngles.y, 0);
	}
	
}
