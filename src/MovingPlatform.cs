/*
 * Moves the object back and forth along one axis from where it started. FixedUpdate replaces just
 * the axis named by the axis string; any value other than "x", "y" or "z" leaves the object still.
 */
using UnityEngine;

public class MovingPlatform : MonoBehaviour {

	Vector3 startingPos;
	public float speed = 3;
	public float direction;
	public float distance;
	public string axis;

	// Use this for initialization
	void Start () {
		startingPos = transform.position;
	}
	
	// Update is called once per frame
	void FixedUpdate() {
		if (axis == "x") {
			// PingPong runs from 0 up to distance and back; with speed 3 and distance 6 each
			// one-way trip takes 2 seconds, and direction -1 mirrors it.
			transform.position = new Vector3(direction * Mathf.PingPong (Time.time * speed, distance) + startingPos.x, transform.position.y, transform.position.z);
		} 
		else if (axis == "y") {
			transform.position = new Vector3(transform.position.x, direction * Mathf.PingPong (Time.time * speed, distance) + startingPos.y, transform.position.z);

		}
		else if (axis == "z") {
			transform.position = new Vector3(transform.position.x, transform.position.y, direction * Mathf.PingPong (Time.time * speed, distance) + startingPos.z);

		}
	}

}
