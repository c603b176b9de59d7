/*
 * Counts down from 10 seconds by subtracting each frame's Time.deltaTime, and shows the value in
 * timer to one decimal. Once minutes and seconds are both at or below zero, it sets stop, which
 * ends every later Update early, and shows gameover.
 */
using UnityEngine;
using UnityEngine.UI;
public class CountDown : MonoBehaviour
{
    public Text timer;
    private float minutes;
    private float seconds = 10;
    bool stop = false;
    public GameObject gameover;

    void Update()
    {
        if (stop) return;
        if (seconds <= 0 && minutes > 0)
        {
            if (minutes <= 0)
            {
                seconds -= 1;
                minutes = 59;
            }
            else if (minutes >= 0)
            {

                minutes -= 1;
            }
            seconds = 60;
        }
        // This check runs before this frame's subtraction, so game over fires on the frame after
        // seconds first drops to zero or below.
        if (minutes <= 0 && seconds <= 0)
        {

            stop = true;
            gameover.SetActive(true);

        }
        seconds -= Time.deltaTime;
        // F1 rounds to one decimal place, so 9.9834 shows as 10.0 and 3.04 shows as 3.0.
        timer.text = "" + seconds.ToString("F1");
    }
}
