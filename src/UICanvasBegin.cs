/*
 * Shows an opening prompt: Start plays canvasSound and freezes camera following, and OnClickOk
 * dismisses the prompt, shows the input canvas and resumes play.
 */
using UnityEngine;

public class UICanvasBegin : MonoBehaviour
{
					public AudioClip canvasSound;
					
					/// for check....
					public static bool beginCanv;
					/// <summary>
					/// beginCanv is static, so Start clears it for the new scene and OnClickOk sets
					/// it true.
					/// </summary>
					void Start ()
					{		
										beginCanv = false;
										// A new AudioSource is added each time this runs, just to
										// play canvasSound once.
										this.gameObject.AddComponent<AudioSource> ().PlayOneShot (canvasSound);
										GameObject.Find ("Main Camera").gameObject.GetComponent<CameraFollow> ().enabled = false;
					}

					public void OnClickOk(){

							GameObject.Find ("CanvasBegin").transform.GetChild (0).gameObject.SetActive (false);
							GameObject.Find ("CanvasInput").transform.GetChild (0).gameObject.SetActive (true);
							Time.timeScale = 1;
							GameObject.Find ("Main Camera").gameObject.GetComponent<CameraFollow> ().enabled = true;
							beginCanv = true;
					}

}
