using UnityEngine;

/// <summary>
/// The joystick. Each fixed step pushes the ball toward where the knob stands from the joystick's
/// centre, in proportion to how far it is pulled.
/// </summary>
public class PlayerJoystickInput : MonoBehaviour {

	public float speed = 0.1f;

	void FixedUpdate () {
		PlayerInputToggle toggle = GetComponent<PlayerInputToggle> ();
		Vector3 pull = toggle.joy.transform.position - toggle.joystick.transform.position;
		GetComponent<Rigidbody> ().AddForce (new Vector3 (pull.x, 0f, pull.y) * speed);
	}
}
