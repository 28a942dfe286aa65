/*
 * Counts elapsed seconds in the static timerc and shows them as MM:SS in this object's Text.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TimerText : MonoBehaviour
{
    public static float timerc;
    void Start()
    {
        // Start resets the shared count, so each new TimerText restarts it for every reader.
        timerc = 0.0f;
    }

    void FixedUpdate()
    {
        // In FixedUpdate, Time.deltaTime is the fixed step. For example, 125.7 s gives minutes 2
        // and seconds 5, shown as " 02:05".
        timerc += Time.deltaTime;
        int minutes = Mathf.FloorToInt(timerc / 60F);
        int seconds = Mathf.FloorToInt(timerc - minutes * 60);
        string niceTime = string.Format("{0:00}:{1:00}", minutes, seconds);
        this.gameObject.GetComponent<Text>().text = " " + niceTime;
    }

    public static void timer_set_zero()
    {
        timerc = 0;
    }

    public static int rate = 5;
}
