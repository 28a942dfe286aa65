/*
 * Each frame copies the saved SOUNDVOLUME preference into this AudioSource's volume; an unset key
 * reads as 0.
 */
using UnityEngine;

public class SoundScript_ : MonoBehaviour
{
	
	void Start ()
	{
	
	}
	
	void Update ()
	{
		this.GetComponent<AudioSource> ().volume = PlayerPrefs.GetFloat (PPs.SOUNDVOLUME);
	}
}
