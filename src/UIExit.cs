using UnityEngine;

public class UIExit : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void OnClickNo()
	{
        GameObject.Find ("MainMenu").transform.GetChild (0).gameObject.SetActive (true);
		this.gameObject.SetActive (false);
	}
	/// <summary>
	/// Application.Quit has no effect when running in the Unity Editor.
	/// </summary>
	public void OnClickYes()
	{
		Application.Quit ();
	}
}
