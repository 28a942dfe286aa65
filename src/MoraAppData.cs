/*
 * Builds a scrolling list of game entries from GameDataList, one instantiated GamePack per entry
 * showing its logo and name, and opens the entry's link when its button is clicked.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class MoraAppData : MonoBehaviour {
	[Header("_____________________________________________________________")]
	[Space(30)]
	public GameObject GamePack;
	public ScrollRect ScrollRect;

	List<BtnAndLink> BtnList;

	[Header("GameData_____________________________________________________")]
	[Space(10)]
	public List<GameData> GameDataList = new List<GameData> ();


	// Use this for initialization
	void Start () {
		
		SetData ();

		ScrollRect.verticalNormalizedPosition = 1;

		// Each listener captures the foreach variable of its own pass, since from C# 5 on it is
		// fresh per iteration, so every button opens its own link.
		foreach (BtnAndLink btnAndLink in BtnList) {

			btnAndLink.Btn.onClick.AddListener (() => {
				OpenLink(btnAndLink.Link);
			});
		}
	}

	void SetData()
	{    
		BtnList = new List<BtnAndLink>();

		foreach (GameData newGameData in GameDataList) {
		
			GameObject pack= (GameObject)Instantiate(GamePack);
			pack.transform.SetParent(GameObject.FindWithTag("LayOut").transform);
			pack.transform.GetChild(0).GetComponent<Image>().sprite = newGameData.GameLogo1;
			pack.transform.GetChild (1).GetComponent<Text> ().text = newGameData.GameName;
			// SetParent keeps the world position by default and changes the local scale to do so,
			// so the scale is set back to one.
			pack.transform.localScale = new Vector3 (1, 1, 1);
			BtnList.Add(new BtnAndLink( pack.GetComponent<Button>(),newGameData.GameLink1));

		}
	}

	void OpenLink (string Link)
	{
		Application.OpenURL (Link);
		print (Link);
	}

	public void ExitBtn_press()
	{
		print ("IExit from mainmenu");
		Application.Quit ();
	}

	public void NoBtn_press()
	{
		Application.LoadLevel(0);

	}

	public void MoreAppBtn_Press()
	{
		Application.OpenURL (GameIDsnLinks.AccountName);
	}
}
