using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Effect lifetime: this object removes itself two seconds after starting.
/// </summary>
public class DestroyParticle : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		StartCoroutine (deactivatePrtl ());	
	}	

	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// The wait uses scaled time, so a time scale of zero pauses it.
	/// </summary>
	IEnumerator deactivatePrtl()
	{
		yield return new WaitForSeconds(2f);
		Destroy (gameObject);
	}


}
