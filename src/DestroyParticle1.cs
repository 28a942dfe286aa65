using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Same as DestroyParticle, but the object lives three seconds.
/// </summary>
public class DestroyParticle1 : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		StartCoroutine (deactivatePrtl ());	
	}	

	// Update is called once per frame
	void Update () {
		
	}

	IEnumerator deactivatePrtl()
	{
		yield return new WaitForSeconds(3f);
		Destroy (gameObject);
	}


}
