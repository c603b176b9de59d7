/*
 * Runs player one's side of a two-player round. Nine bricks get random health; each TakeDamage
 * method lowers one brick, then calls by name a text refresh, a check that hides the brick below
 * 1, and a check on how many bricks remain. With none left, player one's score rises and is saved
 * in PlayerPrefs under "score1", play pauses, and after two real seconds the scene reloads. The
 * score is read back every frame, so it survives the reload; above 2 a win panel shows and play
 * stays paused.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;

public class BrickHealth2play : MonoBehaviour
{
    public int brickHealth1;
    public int brickHealth2;
    public int brickHealth3;
    public int brickHealth4;
    public int brickHealth5;
    public int brickHealth6;
    public int brickHealth7;
    public int brickHealth8;
    public int brickHealth9;
    /// <summary>
    /// Counts bricks still standing; it starts at 9 to match the nine health fields and is lowered
    /// by each checkhealth method that hides a brick.
    /// </summary>
    public int bricks = 9;
    public Text brickHealthText1;
    public Text brickHealthText2;
    public Text brickHealthText3;
    public Text brickHealthText4;
    public Text brickHealthText5;
    public Text brickHealthText6;
    public Text brickHealthText7;
    public Text brickHealthText8;
    public Text brickHealthText9;
    public GameObject point1;
    public GameObject brick1;
    public GameObject brick2;
    public GameObject brick3;
    public GameObject brick4;
    public GameObject brick5;
    public GameObject brick6;
    public GameObject brick7;
    public GameObject brick8;
    public GameObject brick9;
    public Text Score1;
    public Text Score2;
    public int score1;
    public int score2;
    public GameObject P1wins;
    public GameObject P2wins;

    void Start()
    {
        // Integer Random.Range excludes its upper bound, so each brick starts with 1 to 5 health.
        brickHealth1 = UnityEngine.Random.Range(1, 6);
        brickHealth2 = UnityEngine.Random.Range(1, 6);
        brickHealth3 = UnityEngine.Random.Range(1, 6);
        brickHealth4 = UnityEngine.Random.Range(1, 6);
        brickHealth5 = UnityEngine.Random.Range(1, 6);
        brickHealth6 = UnityEngine.Random.Range(1, 6);
        brickHealth7 = UnityEngine.Random.Range(1, 6);
        brickHealth8 = UnityEngine.Random.Range(1, 6);
        brickHealth9 = UnityEngine.Random.Range(1, 6);
        // Time.timeScale is global and keeps its value across scene loads, so each load restores
        // normal speed here.
        Time.timeScale = 1;
    }
    public void Update()
    {
        brickHealthText1.text = "" + brickHealth1;
        brickHealthText2.text = "" + brickHealth2;
        brickHealthText3.text = "" + brickHealth3;
        brickHealthText4.text = "" + brickHealth4;
        brickHealthText5.text = "" + brickHealth5;
        brickHealthText6.text = "" + brickHealth6;
        brickHealthText7.text = "" + brickHealth7;
        brickHealthText8.text = "" + brickHealth8;
        brickHealthText9.text = "" + brickHealth9;
        // Reading the saved value each frame brings back the score that checkbricks stored before
        // the reload; score2 is compared as held in this component's own field.
        score1 = PlayerPrefs.GetInt("score1");
        Score1.text = "" + score1;
        // A score of 3 or more pauses play and shows the win panel; since Update runs every frame,
        // this state holds.
        if (score1 > 2)
        {
            Time.timeScale = 0;
            P1wins.SetActive(true);

        }
        if (score2 > 2)
        {
            Time.timeScale = 0;
            P2wins.SetActive(true);
            
        }
    }
    public void checkbricks()
    {
        // Runs after every hit but acts only when no bricks remain, e.g. when the last checkhealth
        // takes bricks from 1 to 0.
        if (bricks < 1)
        {
            score1++;
            PlayerPrefs.SetInt("score1", score1);
            Time.timeScale = 0;
            point1.SetActive(true);
            StartCoroutine(Reset());;
        }
    }
    public void checkhealth1()
    {
        // Any value below 1 counts, so a brick hit at 1 health is hidden at 0; each call that
        // finds it below 1 subtracts one from bricks.
        if (brickHealth1 < 1)
        {
            bricks--;
            brick1.gameObject.SetActive(false);
          
        }
    }
    public void checkhealth2()
    {
        if (brickHealth2 < 1)
        {
            bricks--;
            brick2.gameObject.SetActive(false);
          
        }
    }
    public void checkhealth3()
    {
        if (brickHealth3 < 1)
        {
            bricks--;
            brick3.gameObject.SetActive(false);
           
        }
    }
    public void checkhealth4()
    {
        if (brickHealth4 < 1)
        {
            bricks--;
            brick4.gameObject.SetActive(false);
           
        }
    }
    public void checkhealth5()
    {
        if (brickHealth5 < 1)
        {
            bricks--;
            brick5.gameObject.SetActive(false);
         
        }
    }
    public void checkhealth6()
    {
        if (brickHealth6 < 1)
        {
            bricks--;
            brick6.gameObject.SetActive(false);
          
        }
    }
    public void checkhealth7()
    {
        if (brickHealth7 < 1)
        {
            bricks--;
            brick7.gameObject.SetActive(false);
           
        }
    }
    public void checkhealth8()
    {
        if (brickHealth8 < 1)
        {
            bricks--;
            brick8.gameObject.SetActive(false);
          
        }
    }
    public void checkhealth9()
    {
        if (brickHealth9 < 1)
        {
            bricks--;
            brick9.gameObject.SetActive(false);
      
        }
    }
    /// <summary>
    /// The follow-up steps are called by name through Invoke with no delay, so renaming Update,
    /// checkhealth1 or checkbricks silently stops them; the health check is scheduled before the
    /// brick count check.
    /// </summary>
    public void TakeDamage1()
    {
        brickHealth1--;
        Invoke("Update", 0);
        Invoke("checkhealth1", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage2()
    {
        brickHealth2--;
        Invoke("Update", 0);
        Invoke("checkhealth2", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage3()
    {
        brickHealth3--;
        Invoke("Update", 0);
        Invoke("checkhealth3", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage4()
    {
        brickHealth4--;
        Invoke("Update", 0);
        Invoke("checkhealth4", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage5()
    {
        brickHealth5--;
        Invoke("Update", 0);
        Invoke("checkhealth5", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage6()
    {
        brickHealth6--;
        Invoke("Update", 0);
        Invoke("checkhealth6", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage7()
    {
        brickHealth7--;
        Invoke("Update", 0);
        Invoke("checkhealth7", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage8()
    {
        brickHealth8--;
        Invoke("Update", 0);
        Invoke("checkhealth8", 0);
        Invoke("checkbricks", 0);
    }
    public void TakeDamage9()
    {
        brickHealth9--;
        Invoke("Update", 0);
        Invoke("checkhealth9", 0);
        Invoke("checkbricks", 0);
    }

    IEnumerator Reset()
    {
        // Waits in real time because the time scale is 0 here and a scaled wait would never
        // advance.
        yield return StartCoroutine(CoroutineUtil.WaitForRealSeconds(2f));
        
          Time.timeScale = 1;
          point1.SetActive(false);
        Application.LoadLevel(Application.loadedLevel);
    }

    public static class CoroutineUtil
    {
        /// <summary>
        /// Yields one frame at a time until the real clock passes start plus time; starting at 10.0
        /// with time 2, it ends on the first frame at or after 12.0.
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
