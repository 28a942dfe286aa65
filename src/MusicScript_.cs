/*
 * Keeps the AudioSource volume equal to the saved music volume, reread on start and every frame.
 */
using UnityEngine;

public class MusicScript_ : MonoBehaviour {
	void Start () {
		play_volume ();
	}
	
	void Update () {
		GetComponent<AudioSource> ().volume = PlayerPrefs.GetFloat (PPs.MUSICVOLUME);
	
	}
	public void play_volume () {
		GetComponent<AudioSource> ().volume = PlayerPrefs.GetFloat (PPs.MUSICVOLUME);
	}
}
