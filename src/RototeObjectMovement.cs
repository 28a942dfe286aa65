/*
 * On a physical collision with an object named exactly "Player", spawns a copy of ball at that
 * object's position with no rotation.
 */
using UnityEngine;

public class RototeObjectMovement : MonoBehaviour
{
	public GameObject ball;
	void Start ()
	{
		print ("hello.....");
	}
	
	void Update ()
	{
	
	}

	void OnCollisionEnter (Collision other)
	{
		print ("Player enter......");
		if (other.gameObject.name == "Player") {
			print ("Player enter......");
			Instantiate (ball, other.gameObject.transform.position, Quaternion.identity);
		}
	}
}
