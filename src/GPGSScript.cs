using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using GooglePlayGames;

public class GPGSScript : MonoBehaviour {

	public static GPGSScript GPSS_;
	public delegate void MyDelegate (string s);

	void Start ()
	{
		Debug.Log(" STARTUP 0");
		#if UNITY_ANDROID

		GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = true;
		GooglePlayGames.PlayGamesPlatform.Activate();

		#endif

		SignIn();
	}

	public void SignIn()
	{
		if(!Social.localUser.authenticated)
		{
			//Authenticate and register a ProcessAuthentication callback 
			//This call needs to be made before we can proceed to other calls in the Social API
			Social.localUser.Authenticate((bool success) => 
				{
					if( success )
					{
						Debug.Log("Authenticated !");
						// OnEnable's reports went out before sign-in, so they are sent again now.
						OnEnable ();
					}
					else
						Debug.Log("Failed Authentication");
				});
		}
	}
	
	int _LeaderboardScore;
	int _LeaderboardLevel;
	int _stepComplted;
	int m_maxScoreResults = 20;

	int score=100;


	static System.Action<bool> unlockLevel1CB, unlockLevel8CB, unlockLevel15CB, unlockRichnessStrategyCB, unlockCompleteStrategyCB, leaderBoardChangeCB, leaderBoardLastLevelCB;




	void OnEnable()
	{
		GPSS_ = this;
		ReportProgess_FirstLevel ();
		ReportProgess_EightLevel ();
		ReportProgess_FiftnethLevel ();
		ReportProgess_Rshness ();
		ReportProgess_GameComplete ();
		ReportProgress_Leaderboard ();
	}

	//First Level
	public void ReportProgess_FirstLevel()
	{
		if (PlayerPrefs.GetInt (PPs.PPSLEVEL_1) == 1) {
			Social.ReportProgress ("ACHIEVEMENT_ID_FIRST_LEVEL", 100.0, success => {
				
			});
		}
	}

	//Eigth Level
	public void ReportProgess_EightLevel()
	{
		if (PlayerPrefs.GetInt (PPs.PPSLEVEL_8) == 1) {
			Social.ReportProgress ("ACHIEVEMENT_ID_EIGHTH_LEVEL", 100.0, success => {
				
			});
		}
	}

	//fiftneth Level
	public void ReportProgess_FiftnethLevel()
	{
		if (PlayerPrefs.GetInt (PPs.PPSLEVEL_15) == 1) {
			Social.ReportProgress ("ACHIEVEMENT_ID_FIFTEENTH_LEVEL", 100.0, success => {
				
			});
		}
	}

	//Richness
	public void ReportProgess_Rshness()
	{
		if (PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin) >= 500) {
			Social.ReportProgress ("ACHIEVEMENT_ID_RICHNESS", 100.0, success => {
				
			});
		}
	}

	//Complete Game
	// Seven steps for each level unlocked. The steps are set, not added, so a repeated report does
	// not advance it.
	public void ReportProgess_GameComplete()
	{
		if (GameLoader.MaxLevel > 1) {
			PlayGamesPlatform.Instance.SetStepsAtLeast("ACHIEVEMENT_ID_GAME_COMPLETE", (GameLoader.MaxLevel - 1) * 7, success => {

			});
		}
	}


	//All Achievement
	public void ShowAchievementsUI()
	{
		print ("Sending request to show achievements view.");

		ReportProgess_FirstLevel();
		ReportProgess_EightLevel();
		ReportProgess_FiftnethLevel();
		ReportProgess_Rshness();
		ReportProgess_GameComplete ();
		Social.ShowAchievementsUI();

	}



	// Leader Board Settings
	public void ReportProgress_Leaderboard()
	{
		_LeaderboardScore = PlayerPrefs.GetInt (PPs.PPSTotalEarnCoin);
		Social.ReportScore (_LeaderboardScore, "LEADERBOARD_ID_HIGHEST_LEVEL", success => {

		});
	}



	public void OnclickShowLeaderboard_Level()
	{
		print ("Sending request to show leaderboard view.");
		ReportProgress_Leaderboard ();
		Social.ShowLeaderboardUI();

	}




	//Sign Out
	void SignOut()
	{
		PlayGamesPlatform.Instance.SignOut ();
	}


	public void OnClickBack()
	{
	}


	}
