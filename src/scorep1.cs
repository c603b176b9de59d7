/*
 * Counts down one player's remaining bricks and shows point1 when none are left.
 */
using UnityEngine;

public class scorep1 : MonoBehaviour
{
    public static scorep1 instance = null;

    public GameObject point1;
    public int bricks = 9;

    public void Update()
    {
        // Matches only exactly 0, so extra losebrick calls that go below zero do not show point1
        // again.
        if (bricks == 0)
        {
            point1.SetActive(true);
        }
    }

    public void losebrick()
    {
        bricks--;
    }
}
