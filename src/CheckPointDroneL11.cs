/*
 * Moves the ball to checkPoint with a drone flight. Start keeps the drone hidden with its Animator
 * off until OnClickEnableDrone, which shows and animates the drone and points the static
 * CameraFollow.target at it. WaitAndSet waits half the clip, gives the camera back, shows the
 * ball, places Player at checkPoint with no velocity, and after a full clip more the drone is
 * hidden.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CheckPointDroneL11 : MonoBehaviour
{
    public GameObject Drone4chk;
    public AnimationClip droneChkClip;
    public Transform Drone4Target;
    public Transform targetPlayer;
    // This level's checkpoint, set in the scene.
    public Vector3 checkPoint;
    // Start is called before the first frame update
    void Start()
    {
       Drone4chk.SetActive(false);
       // The drone object must carry an Animator, because both Start and OnClickEnableDrone reach
       // for it.
       Drone4chk.GetComponent<Animator>().enabled =false;
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void OnClickEnableDrone()
    {
       print("get the checkpoint by drone.............."); 
        Drone4chk.SetActive(true);
        CameraFollow.target = Drone4Target;
       Drone4chk.GetComponent<Animator>().enabled =true;
       StartCoroutine(WaitAndSet());
    }
    IEnumerator WaitAndSet()
    {
         yield return new WaitForSeconds(droneChkClip.length/2);
         CameraFollow.target = targetPlayer;
         GameObject.Find("Player").transform.GetChild(0).GetComponent<MeshRenderer>().enabled=true;
         GameObject.Find("Player").transform.position = checkPoint;
         GameObject.Find("Player").GetComponent<Rigidbody>().velocity = Vector3.zero;
        StartCoroutine(waitAndDisable());
    }
    IEnumerator waitAndDisable()
    {
        yield return new WaitForSeconds(droneChkClip.length);
        Drone4chk.SetActive(false);
    }
}
