/*
 * Keeps one persistent object that loads the audio volumes and the current and highest level from
 * PlayerPrefs, writing a default of 1 for any missing key. It also fills the per-level tables for
 * ball health, needed diamonds and time limit. Other scripts read these through the static fields,
 * indexing the tables with level minus one. The two sliders write each volume change straight back
 * to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameLoader: MonoBehaviour {
	
	/// <summary>
	/// One-based level number, 1 on first run, so readers index the tables with CurretnLevel - 1.
	/// </summary>
	public static int CurretnLevel;
	public static int MaxLevel;

	/// <summary>
	/// Allocated in Start with PPs.TOTAL_LEVEL slots, where index i holds the value for level i +
	/// 1.
	/// </summary>
	public static int[] LevelFinishTimeLimite;
	public static int[] NumberOfTry;
	public static int[] BallHealth;
	public static int[] LevelFinishNeededDiamond;

	//Slider
	public Slider sound;
	public Slider music;


	private static GameLoader _obj;

	void Awake()
	{
		// The first instance to wake becomes _obj, and any later copy destroys its own GameObject,
		// so only one stays registered.
		if (!_obj) {
			_obj = this;
		} else {
			Destroy(gameObject);
		}
		// Keeps the object alive across scene loads, so the statics and settings set in Start
		// survive level changes.
		DontDestroyOnLoad (gameObject);
	}
	void Start()
	{
		// The sound volume goes to the listener; MusicScript_ gives the music its own volume.
		AssignSoundSettings ();
		AssignMusicSettings ();
		// The two Assign calls above guarantee both keys exist, so the sliders show the stored
		// volume or the default of 1.
		sound.value = PlayerPrefs.GetFloat (PPs.SOUNDVOLUME);
		music.value = PlayerPrefs.GetFloat (PPs.MUSICVOLUME);
		setGet_CurrentLevel ();
		setGet_MaxLevel ();
		// The arrays must exist before the Assign calls below, which write indices 0 to 14, so
		// PPs.TOTAL_LEVEL must be at least 15 or those writes throw.
		LevelFinishTimeLimite = new int[PPs.TOTAL_LEVEL];
		BallHealth = new int[PPs.TOTAL_LEVEL];
		LevelFinishNeededDiamond = new int[PPs.TOTAL_LEVEL];

		AssignBallHealth ();
		AssignNeededDiamond ();
		AssignLevelFinishTime ();


	}
	void Update()
	{
		
	}
	public void OnSoundSliderChange()
	{
		// Saving on every change writes the volume to storage at once rather than waiting for the
		// app to quit.
		PlayerPrefs.SetFloat (PPs.SOUNDVOLUME, sound.value);
		PlayerPrefs.Save ();
	}
	public void OnMusicSliderChange()
	{
		PlayerPrefs.SetFloat (PPs.MUSICVOLUME, music.value);
		PlayerPrefs.Save ();
	}
	/// <summary>
	/// Uses the stored integer directly as the listener volume, so 1 gives full volume and 0 gives
	/// silence, and it seeds 1 when the key is missing.
	/// </summary>
	void AssignAudioSettings()
	{
		if (PlayerPrefs.HasKey (PPs.PPAUDIO_TOGGLE)) {
			AudioListener.volume = PlayerPrefs.GetInt (PPs.PPAUDIO_TOGGLE);
		} else {			
			PlayerPrefs.SetInt (PPs.PPAUDIO_TOGGLE, 1);
			AudioListener.volume = 1f;			
			PlayerPrefs.Save ();
		}
	}
	/// <summary>
	/// On first run it stores 1 and plays at full volume, and on later runs it applies the saved
	/// value between 0 and 1.
	/// </summary>
	void AssignSoundSettings()
	{
		if (PlayerPrefs.HasKey (PPs.SOUNDVOLUME)) {
			AudioListener.volume = PlayerPrefs.GetFloat(PPs.SOUNDVOLUME);
		} else {			
			PlayerPrefs.SetFloat (PPs.SOUNDVOLUME, 1f);
			AudioListener.volume = 1f;			
			PlayerPrefs.Save ();
		}
	}

	/// <summary>
	/// Only seeds the music key, and applies no volume here.
	/// </summary>
	void AssignMusicSettings()
	{
		if (!PlayerPrefs.HasKey (PPs.MUSICVOLUME)) {
			PlayerPrefs.SetFloat (PPs.MUSICVOLUME, 1f);
			PlayerPrefs.Save ();
		}
	}
	/// <summary>
	/// Hits the ball can take per level, for example 40 on level 3 at index 2, and each obstacle
	/// contact costs one.
	/// </summary>
	void AssignBallHealth()
	{
		//Level
		BallHealth[0] = 10;
		BallHealth[1] = 20;
		BallHealth[2] = 40;

		BallHealth[3] = 50;
		BallHealth[4] = 50;
		BallHealth[5] = 40;

		BallHealth[6] = 40;
		BallHealth[7] = 50;
		BallHealth[8] = 50;

		BallHealth[9] = 50;
		BallHealth[10] = 52;
		BallHealth[11] = 52;

		BallHealth[12] = 54;
		BallHealth[13] = 54;
		BallHealth[14] = 54;
	}
	/// <summary>
	/// Coins needed per level, which is the denominator of the pickup share in the score and the
	/// figure shown after the slash in the score text.
	/// </summary>
	void AssignNeededDiamond()
	{
		//Level
		LevelFinishNeededDiamond[0] = 9;
		LevelFinishNeededDiamond[1] = 13;
		LevelFinishNeededDiamond[2] = 12;

		LevelFinishNeededDiamond[3] = 14 ;
		LevelFinishNeededDiamond[4] = 18 ;
		LevelFinishNeededDiamond[5] = 13 ;

		LevelFinishNeededDiamond[6] = 14 ;
		LevelFinishNeededDiamond[7] = 16 ;
		LevelFinishNeededDiamond[8] = 19 ;

		LevelFinishNeededDiamond[9] = 23 ;
		LevelFinishNeededDiamond[10] = 19 ;
		LevelFinishNeededDiamond[11] = 18 ;

		LevelFinishNeededDiamond[12] = 14 ;
		LevelFinishNeededDiamond[13] = 24 ;
		LevelFinishNeededDiamond[14] = 25 ;

	}
	/// <summary>
	/// Seconds allowed per level, for example 100 on level 1, which the countdown shows as 01 : 40.
	/// </summary>
	void AssignLevelFinishTime()
	{
		//Level
		LevelFinishTimeLimite[0] = 100;
		LevelFinishTimeLimite[1] = 150;
		LevelFinishTimeLimite[2] = 200;

		LevelFinishTimeLimite[3] = 190;
		LevelFinishTimeLimite[4] = 200;
		LevelFinishTimeLimite[5] = 210;

		LevelFinishTimeLimite[6] = 200;
		LevelFinishTimeLimite[7] = 220;
		LevelFinishTimeLimite[8] = 190;

		LevelFinishTimeLimite[9] = 235;
		LevelFinishTimeLimite[10] = 220;
		LevelFinishTimeLimite[11] = 230;

		LevelFinishTimeLimite[12] = 250;
		LevelFinishTimeLimite[13] = 340;
		LevelFinishTimeLimite[14] = 330;
	}

	/// <summary>
	/// Writes 3000 only to those of the nine keys that are still absent, leaving any stored value
	/// alone, then saves once at the end.
	/// </summary>
	void ExecuteFirstTimeForHighScore()
	{
		if(!PlayerPrefs.HasKey(PPs.PPSHSCOREL1_4))
		{
			PlayerPrefs.SetFloat (PPs.PPSHSCOREL1_4, 3000f);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSHSCOREL2_4))
		{
			PlayerPrefs.SetFloat (PPs.PPSHSCOREL2_4, 3000f);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSHSCOREL3_4))
		{
			PlayerPrefs.SetFloat (PPs.PPSHSCOREL3_4, 3000f);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSHSCOREL4_4))
		{
			PlayerPrefs.SetFloat (PPs.PPSHSCOREL4_4, 3000f);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSHSCOREL5_4))
		{
			PlayerPrefs.SetFloat (PPs.PPSHSCOREL5_4, 3000f);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSHSCOREL6_4))
		{
			PlayerPrefs.SetFloat (PPs.PPSHSCOREL6_4, 3000f);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSHSCOREL7_4))
		{
			PlayerPrefs.SetFloat (PPs.PPSHSCOREL7_4, 3000f);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSHSCOREL8_4))
		{
			PlayerPrefs.SetFloat (PPs.PPSHSCOREL8_4, 3000f);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSHSCOREL9_4))
		{
			PlayerPrefs.SetFloat (PPs.PPSHSCOREL9_4, 3000f);
		}


		PlayerPrefs.Save ();
	}
	/// <summary>
	/// Seeds 0 for each of the ten level keys that is missing, and unlike the method above it does
	/// not call PlayerPrefs.Save itself.
	/// </summary>
	void ExecuteForLevelFinish()
	{
		if(!PlayerPrefs.HasKey(PPs.PPSLevelFinishL0_))
		{
			PlayerPrefs.SetInt (PPs.PPSLevelFinishL0_, 0);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSLevelFinishL1_))
		{
			PlayerPrefs.SetInt (PPs.PPSLevelFinishL1_, 0);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSLevelFinishL2_))
		{
			PlayerPrefs.SetInt (PPs.PPSLevelFinishL2_, 0);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSLevelFinishL3_))
		{
			PlayerPrefs.SetInt (PPs.PPSLevelFinishL3_, 0);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSLevelFinishL4_))
		{
			PlayerPrefs.SetInt (PPs.PPSLevelFinishL4_, 0);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSLevelFinishL5_))
		{
			PlayerPrefs.SetInt (PPs.PPSLevelFinishL5_, 0);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSLevelFinishL6_))
		{
			PlayerPrefs.SetInt (PPs.PPSLevelFinishL6_, 0);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSLevelFinishL7_))
		{
			PlayerPrefs.SetInt (PPs.PPSLevelFinishL7_, 0);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSLevelFinishL8_))
		{
			PlayerPrefs.SetInt (PPs.PPSLevelFinishL8_, 0);
		}
		if(!PlayerPrefs.HasKey(PPs.PPSLevelFinishL9_))
		{
			PlayerPrefs.SetInt (PPs.PPSLevelFinishL9_, 0);
		}

	}

	/// <summary>
	/// Reads the saved level, or on first run stores 1 and saves it at once so the key exists from
	/// then on.
	/// </summary>
	void setGet_CurrentLevel()
	{
		if (PlayerPrefs.HasKey (PPs.PPCURR_LEVEL))
		{
			CurretnLevel = PlayerPrefs.GetInt (PPs.PPCURR_LEVEL);
		}
		else 
		{
			PlayerPrefs.SetInt (PPs.PPCURR_LEVEL, 1);
			CurretnLevel = 1;
			PlayerPrefs.Save ();
		}

	}
	/// <summary>
	/// Follows the same read-or-seed pattern as setGet_CurrentLevel, with 1 as the starting value.
	/// </summary>
	void setGet_MaxLevel()
	{
		if (PlayerPrefs.HasKey (PPs.PPMAX_LEVEL))
		{
			MaxLevel = PlayerPrefs.GetInt (PPs.PPMAX_LEVEL);
		}
		else 
		{
			PlayerPrefs.SetInt (PPs.PPMAX_LEVEL, 1);
			MaxLevel = 1;
			PlayerPrefs.Save ();
		}

	}

}  
