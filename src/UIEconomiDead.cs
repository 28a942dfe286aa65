/*
 * Pause screen shown on death that offers a trip to the shop or an exit. Enabling it freezes game
 * time and publishes the instance through the static _EconomiDead field. Buy hands off to the shop
 * canvas while time stays frozen. Exit resumes time, restores input and camera following, and
 * hides the checkpoint panels. When a checkpoint was offered, Exit also calls PrepareGameOver on
 * the player's CheckPointPuchase, which Start looks up.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UIEconomiDead : MonoBehaviour
{

    Transform canvTransform;
    CheckPointPuchase chkPoint;
    public static UIEconomiDead _EconomiDead;
    void OnEnable()
    {
        // A timeScale of 0 stops scaled time while the panel is open; onClickExit is what sets it
        // back to 1.
        Time.timeScale = 0;
        _EconomiDead = this;
        canvTransform = this.gameObject.transform;
        print(":::::::::::" + Time.timeScale);
    }
    void Start()
    {
        Time.timeScale = 0;
        // Expects an object named Player whose child at index 1 holds CheckPointPuchase;
        // onClickExit relies on this cached reference.
        chkPoint = GameObject.Find("Player").transform.GetChild(1).gameObject.GetComponent<CheckPointPuchase>();
    }

    // Update is called once per frame
    void Update()
    {
    }
    public void onClickBuy()
    {
        // Time is not restored here, so the game stays paused while the shop canvas is up.
        this.gameObject.SetActive(false);
        GameObject.Find("IAPScript").transform.GetComponent<IAPScript>().OnClickShop();
        GameObject.Find("Canv_Shop").transform.GetChild(0).gameObject.SetActive(true);

    }
    public void onClickExit()
    {
        this.gameObject.SetActive(false);
        Time.timeScale = 1;

        GameObject.Find("CanvasInput").transform.GetChild(0).gameObject.SetActive(true);



        // Re-enables the camera following that UIGameFail's OnEnable switches off.
        GameObject.Find("Main Camera").gameObject.GetComponent<CameraFollow>().enabled = true;

        GameObject.Find("CanvasCheckPoint").transform.GetChild(0).gameObject.SetActive(false);
        // The isCheckPoint flags are cleared every time; the isCheckPointOffered flags only after
        // PrepareGameOver has run for them.
        CheckPointPuchase.isCheckPoint = false;
        CheckPointPuchase.isCheckPoint2 = false;

        if (CheckPointPuchase.isCheckPointOffered || CheckPointPuchase.isCheckPoint2Offered)
        {
            print("not get chk....");
            chkPoint.PrepareGameOver();
            CheckPointPuchase.isCheckPointOffered = false;
            CheckPointPuchase.isCheckPoint2Offered = false;
        }


        GameObject.Find("CanvasCheckPoint2").transform.GetChild(0).gameObject.SetActive(false);
        if (CheckPointPuchase.isCheckPoint2Offered)
        {
            chkPoint.PrepareGameOver();
            CheckPointPuchase.isCheckPoint2Offered = false;
        }
    }
}
