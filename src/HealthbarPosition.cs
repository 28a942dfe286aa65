using UnityEngine;

/// <summary>
/// Keeps this object at the player's position, raised by offset on the y axis.
/// </summary>
public class HealthbarPosition : MonoBehaviour {
	public Transform player;

	public float offset;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.position = new Vector3(player.position.x,player.position.y+offset,player.position.z);
	}
}
