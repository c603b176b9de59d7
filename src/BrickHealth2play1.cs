/*
 * Runs player two's side of a two-player round. Nine bricks get random health; each TakeDamage
 * method lowers one brick, then calls by name a text refresh, a check that hides the brick below
 * 1, and a check on how many bricks remain. With none left, player two's score rises and is saved
 * in PlayerPrefs under "score2", play pauses, and after two real seconds the scene reloads. The
 * score is read back every frame, so it survives the reload; above 2 a win panel shows and play
 * stays paused.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;

public class BrickHealth2play1 : MonoBehaviour
{
    public int brickHealth10;
    public int brickHealth11;
    public int brickHealth12;
    public int brickHealth13;
    public int brickHealth14;
    public int brickHealth15;
    public int brickHealth16;
    public int brickHealth17;
    public int brickHealth18;
    /// <summary>
    /// Counts bricks still standing; it starts at 9 to match the nine health fields and is lowered
    /// by each checkhealth method that hides a brick.
    /// </summary>
    public int bricks = 9;
    public Text brickHealthText10;
    public Text brickHealthText11;
    public Text brickHealthText12;
    public Text brickHealthText13;
    public Text brickHealthText14;
    public Text brickHealthText15;
    public Text brickHealthText16;
    public Text brickHealthText17;
    public Text brickHealthText18;
    public GameObject point2;
    public GameObject brick10;
    public GameObject brick11;
    public GameObject brick12;
    public GameObject brick13;
    public GameObject brick14;
    public GameObject brick15;
    public GameObject brick16;
    public GameObject brick17;
    public GameObject brick18;
    public Text Score1;
    public Text Score2;
    public int score1;
    public int score2;
    public GameObject P1wins;
    public GameObject P2wins;

    void Start()
    {
        // Integer Random.Range leaves out the upper bound 6, so every brick starts with 1 to 5
        // health.
        brickHealth10 = UnityEngine.Random.Range(1, 6);
        brickHealth11 = UnityEngine.Random.Range(1, 6);
        brickHealth12 = UnityEngine.Random.Range(1, 6);
        brickHealth13 = UnityEngine.Random.Range(1, 6);
        brickHealth14 = UnityEngine.Random.Range(1, 6);
        brickHealth15 = UnityEngine.Random.Range(1, 6);
        brickHealth16 = UnityEngine.Random.Range(1, 6);
        brickHealth17 = UnityEngine.Random.Range(1, 6);
        brickHealth18 = UnityEngine.Random.Range(1, 6);
        // Time.timeScale is global and survives scene loads, so each load sets normal speed again.
        Time.timeScale = 1;
    }
    public void Update()
    {
        brickHealthText10.text = "" + brickHealth10;
        brickHealthText11.text = "" + brickHealth11;
        brickHealthText12.text = "" + brickHealth12;
        brickHealthText13.text = "" + brickHealth13;
        brickHealthText14.text = "" + brickHealth14;
        brickHealthText15.text = "" + brickHealth15;
        brickHealthText16.text = "" + brickHealth16;
        brickHealthText17.text = "" + brickHealth17;
        brickHealthText18.text = "" + brickHealth18;
        // Reading the stored value each frame restores the score that checkbricks saved before the
        // reload; score1 is compared as held in this component's own field.
        score2 = PlayerPrefs.GetInt("score2");
        Score2.text = "" + score2;
        // A score of 3 or more pauses play and shows the win panel; since Update runs every frame,
        // this state holds.
        if (score2 > 2)
        {
            Time.timeScale = 0;
            P2wins.SetActive(true);

        }
        if (score1 > 2)
        {
            Time.timeScale = 0;
            P1wins.SetActive(true);

        }
    }
    public void checkbricks()
    {
        // Runs after every hit but acts only when no bricks remain, e.g. when the last checkhealth
        // takes bricks from 1 to 0.
        if (bricks < 1)
        {
            score2++;
            PlayerPrefs.SetInt("score2", score2);
            Time.timeScale = 0;
            point2.SetActive(true);
            StartCoroutine(Reset()); ;
        }
    }
    public void checkhealth10()
    {
        // Any value below 1 counts, so a brick hit at 1 health is hidden at 0; each call that
        // finds it below 1 subtracts one from bricks.
        if (brickHealth10 < 1)
        {
            bricks--;
            brick10.gameObject.SetActive(false);

        }
    }
    public void checkhealth11()
    {
        if (brickHealth11 < 1)
        {
            bricks--;
            brick11.gameObject.SetActive(false);

        }
    }
    public void checkhealth12()
    {
        if (brickHealth12 < 1)
        {
            bricks--;
            brick12.gameObject.SetActive(false);

        }
    }
    public void checkhealth13()
    {
        if (brickHealth13 < 1)
        {
            bricks--;
            brick13.gameObject.SetActive(false);

        }
    }
    public void checkhealth14()
    {
        if (brickHealth14 < 1)
        {
            bricks--;
            brick14.gameObject.SetActive(false);

        }
    }
    public void checkhealth15()
    {
        if (brickHealth15 < 1)
        {
            bricks--;
            brick15.gameObject.SetActive(false);

        }
    }
    public void checkhealth16()
    {
        if (brickHealth16 < 1)
        {
            bricks--;
            brick16.gameObject.SetActive(false);

        }
    }
    public void checkhealth17()
    {
        if (brickHealth17 < 1)
        {
            bricks--;
            brick17.gameObject.SetActive(false);

        }
    }
    public void checkhealth18()
    {
        if (brickHealth18 < 1)
        {
            bricks--;
            brick18.gameObject.SetActive(false);

        }
    }
    /// <summary>
    /// The follow-up steps are called by name through Invoke with no delay, so renaming Update,
    /// checkhealth10 or checkbricks silently stops them; the health check is scheduled before the
    /// brick count check.
    /// </summary>
    public void TakeDamage10()
    {
        brickHealth10--;
        Invoke("Update", 0);
        Invoke("checkhealth10", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage11()
    {
        brickHealth11--;
        Invoke("Update", 0);
        Invoke("checkhealth11", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage12()
    {
        brickHealth12--;
        Invoke("Update", 0);
        Invoke("checkhealth12", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage13()
    {
        brickHealth13--;
        Invoke("Update", 0);
        Invoke("checkhealth13", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage14()
    {
        brickHealth14--;
        Invoke("Update", 0);
        Invoke("checkhealth14", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage15()
    {
        brickHealth15--;
        Invoke("Update", 0);
        Invoke("checkhealth15", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage16()
    {
        brickHealth16--;
        Invoke("Update", 0);
        Invoke("checkhealth16", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage17()
    {
        brickHealth17--;
        Invoke("Update", 0);
        Invoke("checkhealth17", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage18()
    {
        brickHealth18--;
        Invoke("Update", 0);
        Invoke("checkhealth18", 0);
        Invoke("checkbricks", 0);
    }

    IEnumerator Reset()
    {
        // Waits in real time because the time scale is 0 here and a scaled wait would never
        // advance.
        yield return StartCoroutine(CoroutineUtil.WaitForRealSeconds(2f));
        
    
          Time.timeScale = 1;
          point2.SetActive(false);
        Application.LoadLevel(Application.loadedLevel);
    }

    public static class CoroutineUtil
    {
        /// <summary>
        /// Yields one frame at a time until the real clock passes start plus time; starting at 5.0
        /// with time 2, it ends on the first frame at or after 7.0.
        /// </summary>
        public static IEnumerator WaitForRealSeconds(float time)
        {
            float start = Time.realtimeSinceStartup;

            while (Time.realtimeSinceStartup < start + time)
            {
                yield return null;
            }
        }



    }


}
