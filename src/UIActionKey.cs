/*
 * Two button handlers close the action-key prompt. Both resume time, re-enable CameraFollow on
 * "Main Camera", hide CanvasActionKey's first child and show CanvasInput's first child. They
 * differ only in the TowerShockScript_ state and the Gameover.isActionKey value they set.
 */
using UnityEngine;

public class UIActionKey : MonoBehaviour
{
			// Use this for initialization
			void Start ()
			{
	
			}

			// Update is called once per frame
			void Update ()
			{
	
			}

			public void OnClickyesbutton(){
						Time.timeScale = 1;
						GameObject.Find ("Main Camera").gameObject.GetComponent<CameraFollow> ().enabled = true;
						// GameObject.Find only finds active objects, so the canvas roots must stay
						// active; only their first children are toggled.
						GameObject.Find ("CanvasActionKey").transform.GetChild (0).gameObject.SetActive (false);
						GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);
						GameObject.Find("Player").transform.Find("Colli_").GetComponent<TowerShockScript_>().enabled = false;
				// TowerShockScript_ reads this flag on each "area" entry, and true makes it switch
				// the tower off.
				Gameover.isActionKey = true;
			}

			public void OnClicknobutton(){
						Time.timeScale = 1;
						GameObject.Find ("Main Camera").gameObject.GetComponent<CameraFollow> ().enabled = true;
						GameObject.Find ("CanvasActionKey").transform.GetChild (0).gameObject.SetActive (false);
						GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);
						GameObject.Find("Player").transform.Find("Colli_").GetComponent<TowerShockScript_>().enabled = true;
				// With the flag false, the next "area" entry switches the tower on.
				Gameover.isActionKey = false;
			}
}
