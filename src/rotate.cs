/*
 * Spins this object about its local Y axis at 90 degrees per second, regardless of frame rate.
 */
using UnityEngine;

public class rotate : MonoBehaviour
{
	void Start ()
	{

	}

	void Update ()
	{
		transform.Rotate (new Vector3 (0, 90, 0) * Time.deltaTime);
	}

	void OnTriggerEnter (Collider other){

	}
}
