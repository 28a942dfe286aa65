using UnityEngine;

/// <summary>
/// The four arrow buttons. Their press events call the OnPress methods and their release events
/// call Player_reset; each fixed step pushes the ball in the held direction.
/// </summary>
public class PlayerController : MonoBehaviour {

	public float speed = 10f;
	Vector3 direction;

	void FixedUpdate () {
		GetComponent<Rigidbody> ().AddForce (direction * speed);
	}

	public void OnPressUp () {
		direction = Vector3.forward;
	}

	public void OnPressDown () {
		direction = -Vector3.forward;
	}

	public void OnPressLeft () {
		direction = -Vector3.right;
	}

	public void OnPressRight () {
		direction = Vector3.right;
	}

	public void Player_reset () {
		direction = Vector3.zero;
	}
}
