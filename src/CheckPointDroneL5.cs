/*
 * Moves the object named "Player" to a checkpoint under cover of a drone animation.
 * OnClickEnableDrone activates the drone and its Animator and points the static camera target at
 * Drone4Target. WaitAndSet swaps the camera back and teleports the player. waitAndDisable then
 * hides the drone.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CheckPointDroneL5 : MonoBehaviour
{
    public GameObject Drone4chk;
    public AnimationClip droneChkClip;
    public Transform Drone4Target;
    public Transform targetPlayer;
    private void Start()
    {
        // Start keeps the drone off until the click handler enables it.
        Drone4chk.SetActive(false);
        Drone4chk.GetComponent<Animator>().enabled = false;
    }
    // Update is called once per frame
    private void Update()
    {

    }
    public void OnClickEnableDrone()
    {
        print("get the checkpoint by drone..............");
        Drone4chk.SetActive(true);
        CameraFollow.target = Drone4Target;
        Drone4chk.GetComponent<Animator>().enabled = true;
        StartCoroutine(WaitAndSet());
    }
    IEnumerator WaitAndSet()
    {
        // This waits half the clip, so the player moves mid-animation.
        yield return new WaitForSeconds(droneChkClip.length / 2);
        CameraFollow.target = targetPlayer;
        GameObject.Find("Player").transform.GetChild(0).GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Player").transform.position = new Vector3(13.12f,-17.06f,-412.88f);
        // Zero velocity stops any prior fall from continuing.
        GameObject.Find("Player").GetComponent<Rigidbody>().velocity = Vector3.zero;
        StartCoroutine(waitAndDisable());
    }
    IEnumerator waitAndDisable()
    {
        yield return new WaitForSeconds(droneChkClip.length);
        Drone4chk.SetActive(false);
    }
}
