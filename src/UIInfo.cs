using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UIInfo : MonoBehaviour
{

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// The panels are first children, so the canvases stay active and GameObject.Find can still
    /// reach them.
    /// </summary>
    public void OnClick_Help_Close()
    {
		GameObject.Find ("CanvInstruction").transform.GetChild (0).gameObject.SetActive (false);
		GameObject.Find ("CanvSetting").transform.GetChild (0).gameObject.SetActive (true);
    }
}
