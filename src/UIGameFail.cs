/*
 * Game-over panel that, each time it is enabled, may show an ad unless no-ads was purchased. It
 * then plays a one-shot sound, stops camera following, pauses time and writes the greeting and
 * result into child Text objects. Ad pacing lives in static counters, so it carries across
 * activations and scene loads. Replay and Menu both resume time before leaving. Replay first calls
 * ResetAll, which clears the player's tags, zeroes its velocity and hides the panel, then reloads
 * GameLoader.CurretnLevel.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class UIGameFail : MonoBehaviour {

    /// <summary>
    /// Static, so the values persist between activations; OnEnable overwrites both only when
    /// Gameover.isGameOver is set, otherwise the last stored text is shown.
    /// </summary>
    public static string strGreet = string.Empty;
    public static string strResult = string.Empty;

    Transform canvTrans;

    public AudioClip canvasSound;

    /// <summary>
    /// Counts game-over screens since the last ad slot; reset to 0 each time a slot fires.
    /// </summary>
    static int incrementShowAds = 0;

    /// <summary>
    /// Random.Range with int arguments excludes the maximum, so Range(1, 2) always returns 1.
    /// </summary>
    static int min1 = 1;
    static int max1 = 2;
    /// <summary>
    /// Alternates between 1 (interstitial) and 2 (video) so consecutive ad slots switch ad type.
    /// </summary>
    static int isAdsTurn = 1;

	// Use this for initialization
	void Start () {
		
	}
    void OnEnable()
    {
        if (!IAPScript.IsNoAdsPurchased)
        {
           showAds();
        }
        else
        {
            print("Node is activated");
        }

        AudioSource canvasAudio = this.gameObject.GetComponent<AudioSource>();
        // Adds an AudioSource when the panel lacks one so PlayOneShot has a source.
        if (canvasAudio == null) canvasAudio = this.gameObject.AddComponent<AudioSource>();
        canvasAudio.PlayOneShot(canvasSound);

        GameObject.Find("Main Camera").gameObject.GetComponent<CameraFollow>().enabled = false;

        Time.timeScale = 0;
        canvTrans = this.gameObject.transform;


        if(Gameover.isGameOver)
        {
            strGreet = "Hard Luck.";
            strResult = Gameover.strReason4GameOver;
            
        }


        // Needs direct children named txtGreet and txtResult that carry Text components.
        canvTrans.Find("txtGreet").GetComponent<Text>().text = strGreet;
        canvTrans.Find("txtResult").GetComponent<Text>().text = strResult;
    }
    void showAds()
    {
        incrementShowAds++;
        int numberToBeShown = UnityEngine.Random.Range(min1, max1);

        print(incrementShowAds + " == " + numberToBeShown + " || " + incrementShowAds + " == " + max1);

        // With numberToBeShown always 1, the counter goes 0 to 1 on each call and is reset to 0
        // afterwards, so this holds on every call.
        if (  incrementShowAds == numberToBeShown || incrementShowAds == max1)
        {
            if (isAdsTurn == 1)
            {
                Debug.Log("SHOW ADMOB ADS");
                isAdsTurn = 2;
                GameObject.Find("Admob_DnD").GetComponent<Admob_scripts>().ShowInterstitial();
            }
            else if (isAdsTurn == 2)
            {
                Debug.Log("SHOW Vid ADS");
                ShowUnityVidAd();
                isAdsTurn = 1;
            }

            incrementShowAds = 0;
            print("Shown.. " + incrementShowAds);
        }
    }

    public void ShowUnityVidAd()
    {
        // If the ad is not ready nothing is shown, yet showAds has still flipped isAdsTurn back to
        // 1.
        UnityEngine.Advertisements.Advertisement.Initialize(GameIDsnLinks.Unity_Video_ID, false);
        if (UnityEngine.Advertisements.Advertisement.IsReady())
        {
            print("ready the ads....");
            UnityEngine.Advertisements.Advertisement.Show();
        }
        else
        {
            print("unity Ads not Ready::::::::::::");
        }
    }

    // Update is called once per frame
    void Update () {
        if(this.gameObject.activeSelf)
        {
            // Keeps the first child of CanvasTimeover hidden every frame while this panel is
            // active.
            GameObject.Find("CanvasTimeover").transform.GetChild(0).gameObject.SetActive(false);
        } 
    }

    public void ResetAll()
    {
        GameObject.Find("Main Camera").gameObject.GetComponent<CameraFollow>().enabled = true;
        // Both components sit on the player's child at index 1, the same one UIEconomiDead uses.
        GameObject.Find("Player").transform.GetChild(1).GetComponent<Gameover>().All_Tag_False();
        GameObject.Find("Player").transform.GetChild(1).GetComponent<CheckPointPuchase>().False_tag();

        GameObject.Find("Player").GetComponent<Rigidbody>().velocity = Vector3.zero;
        this.gameObject.SetActive(false);
    }
    public void OnClickReplay()
    {

        // timeScale is global and survives a scene load, so without this the reloaded scene would
        // start frozen.
        Time.timeScale = 1;
        ResetAll();
        Application.LoadLevel(GameLoader.CurretnLevel);
    }
    public void OnClickMenu()
    {

        Time.timeScale = 1;
        this.gameObject.SetActive(false);
        AsyncOperation loadLevel = Application.LoadLevelAsync("MainMenu");
        if (loadLevel.isDone)
        {
            Application.LoadLevel("MainMenu");
        }

    }
    
}
