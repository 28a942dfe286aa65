using UnityEngine;

/// <summary>
/// Only logs when an object tagged "player" enters its trigger.
/// </summary>
public class MovingObstcle : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnTriggerEnter(Collider  other)
	{ 
		// The tag check is case-sensitive and matches only "player".
		if (other.CompareTag ("player"))
		{
			print ("Trigger Enter...");
		}
	}
}
