/*
 * Spins this object about its local Y axis at 30 × 1.5 = 45 degrees per second.
 */
using UnityEngine;

public class RotateObstle_ : MonoBehaviour
{
	private float speed = 1.5f;

	void Start ()
	{
	}

	void Update ()
	{
		transform.Rotate (new Vector3 (0, 30, 0) * Time.deltaTime * speed);
	}

	void OnTriggerEnter (Collider other)
	{


	}
}
