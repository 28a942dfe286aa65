using UnityEngine;

public class FallingFloor : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// The floor mesh shows only while the player touches it. Leaving hides it again.
	/// </summary>
	void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.name == "Player") {
			gameObject.GetComponent<MeshRenderer>().enabled = true;
		}
	}

	void OnCollisionExit(Collision other)
	{
		if (other.gameObject.name == "Player") {
			gameObject.GetComponent<MeshRenderer>().enabled = false;
		}

	}
}
