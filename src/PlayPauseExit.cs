/*
 * Keeps one persistent object for the exit button, the Android back key and a remote flag for the
 * more-apps page. Awake stores the first instance in PPE_obj and destroys later copies. OnEnable
 * subscribes to RemoteSettings updates, which set CanShowMoreAppsPage. On the main menu, the back
 * key or exit button loads "MoreApp" or quits depending on that flag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayPauseExit : MonoBehaviour {

	public GameObject  btnExit_;
	public static PlayPauseExit PPE_obj = null;
	public static bool CanShowMoreAppsPage;

	void Awake()    {
		if(!PPE_obj)    PPE_obj = this;
		else            Destroy(gameObject);
		DontDestroyOnLoad(gameObject);
	}
	void OnEnable(){
	

		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			btnExit_.SetActive (true);
		}
		if (Application.platform == RuntimePlatform.Android)
		{
			btnExit_.SetActive (false);
		}
		// Added on each enable and removed on disable, so a destroyed duplicate leaves none behind.
		RemoteSettings.Updated += new RemoteSettings.UpdatedEventHandler(HandleRemoteUpdate);
	}
	void OnDisable(){
		RemoteSettings.Updated -= new RemoteSettings.UpdatedEventHandler(HandleRemoteUpdate);
	}
	private void HandleRemoteUpdate()
	{
		CanShowMoreAppsPage = RemoteSettings.GetBool ("CanShowMoreApps", false);
		// Both keys are read but the second assignment is the one kept, defaulting to false when
		// the key is absent.
		CanShowMoreAppsPage = RemoteSettings.GetBool ("CanShowMoreAppsMenu", false);
		print ("CanShowMoreAppsPage : " + CanShowMoreAppsPage);
	}
	// Update is called once per frame
	void Update () {
		// The Android back key arrives as Escape and only acts in the MainMenu scene.
		if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown (KeyCode.Escape) == true)
		{
			if (Application.loadedLevelName == "MainMenu")
			{
				OnClickIphoneExit ();
			}

		}



	}
	public void OnClickIphoneExit(){
		
		if (Application.loadedLevelName == "MainMenu") {
			print ("CanShowMoreAppsMenu   : " + CanShowMoreAppsPage);
			// Exit acts only while the MainMenu object's first child is active.
			if( GameObject.Find("MainMenu").transform.GetChild(0).gameObject.activeSelf){
				
				Debug.Log ("Ravel MoreApps Remote Varible :" + CanShowMoreAppsPage);
				if (CanShowMoreAppsPage) {
					SceneManager.LoadScene ("MoreApp");
				} else {
					print ("I Quite");
					Application.Quit ();
				}
			}
		}

	}
	public void Exit_ForGamePlayScene_()
	{
		// The first child of this object is the panel shown for pause.
		transform.GetChild (0).gameObject.SetActive (true);


	}
}
