using UnityEngine;

/// <summary>
/// Moves the camera toward target plus offset and looks at it. It starts on the Player; the drones
/// point target at themselves and back. Disabled, the camera stays where it is.
/// </summary>
public class CameraFollow : MonoBehaviour {

	public static Transform target;
	public Vector3 offset = new Vector3 (0f, 6f, -10f);
	public float smoothSpeed = 5f;

	void Awake () {
		target = GameObject.Find ("Player").transform;
	}

	void LateUpdate () {
		transform.position = Vector3.Lerp (transform.position, target.position + offset, smoothSpeed * Time.deltaTime);
		transform.LookAt (target);
	}
}
