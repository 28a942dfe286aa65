using UnityEngine;

public class ScriptExit : MonoBehaviour
{
			// Use this for initialization
			void Start ()
			{
			
			}
	
			// Update is called once per frame
			void Update ()
			{
	
			}


			public void OnClickExit(){

					// Loads by scene name, so "MainMenu" must be in the build settings.
					Application.LoadLevel ("MainMenu");
			}
}
