using UnityEngine;

public class RotateObstle : MonoBehaviour
{
	
	// Use this for initialization
	void Start ()
	{
	}

	// Update is called once per frame
	void Update ()
	{
		// Turns 90 degrees per second around Y, independent of frame rate.
		transform.Rotate (new Vector3 (0, 90, 0) * Time.deltaTime);
	}

	void OnTriggerEnter (Collider other)
	{
		

	}
	
}
