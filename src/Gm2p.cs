/*
 * Runs a two-player match whose scores live in PlayerPrefs under score1 and score2, and shows them
 * every frame. A ball entering this trigger adds a point for the opposing player and saves it. It
 * then freezes time, shows a point marker, and starts Reset, which waits two real seconds and
 * reloads the scene. When either saved score passes 2, Update freezes time, shows that player's
 * win panel and starts Showad, which calls AdManager2play.GameOver after two real seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Gm2p : MonoBehaviour
{
    public static Gm2p instance = null;

    public AdManager2play AdManager2play;
    public Text Score1;
    public Text Score2;
    public int score1;
    public int score2;

    public GameObject P1wins;
    public GameObject P2wins;

    public GameObject point1;
    public GameObject point2;


    // Start is called before the first frame update

    void Start()
    {



        // Time.timeScale is global and survives scene loads, so it must be set back to normal here
        // after scoring or a win has set it to 0.
        Time.timeScale = 1;

    }

    // Update is called once per frame
    void Update()
    {
        // The fields are overwritten from PlayerPrefs every frame, so only the saved values carry
        // the tally across the reloads done by Reset.
        score1 = PlayerPrefs.GetInt("score1");
        score2 = PlayerPrefs.GetInt("score2");

        Score1.text = "" + score1;
        Score2.text = "" + score2;
        // A player wins on reaching 3 points. For example, a saved score1 of 3 freezes time and
        // shows P1wins.
        if (score1 > 2)
        {
            Time.timeScale = 0;

            P1wins.SetActive(true);
            StartCoroutine("Showad");


        }
        if (score2 > 2)
        {
            Time.timeScale = 0;

            P2wins.SetActive(true);
            StartCoroutine("Showad");

        }
    }
    public void OnTriggerEnter(Collider other)

    {
        // A ball tagged ball1 scores for player 2, and a ball tagged ball2 scores for player 1.
        // For example, a saved score2 of 2 becomes 3, which the next Update treats as a win.
        if (other.gameObject.tag == "ball1")
        {
            

            score2++;

            point2.SetActive(true);
            
           


            // Time is frozen here, so Reset waits in real time; otherwise the pause could never
            // end.
            Time.timeScale = 0;
            PlayerPrefs.SetInt("score2", score2);
            

            StartCoroutine(Reset());

        }

        if (other.gameObject.tag == "ball2")
        {

            score1++;

            point1.SetActive(true);

            Time.timeScale = 0;

            PlayerPrefs.SetInt("score1", score1);
            
            StartCoroutine(Reset());

        }

    }
    /// <summary>
    /// Time.timeScale is 0 when this runs, so only a real-time wait lets GameOver be called about 2
    /// seconds after the win.
    /// </summary>
    IEnumerator Showad()
    {
        yield return StartCoroutine(CoroutineUtil.WaitForRealSeconds(2));

        AdManager2play.GameOver();
    }


    IEnumerator Reset()
    {
        yield return StartCoroutine(CoroutineUtil.WaitForRealSeconds(2));
        Time.timeScale = 1;
        
        point1.SetActive(false);
        

        // Reloading the current scene puts every object back in its starting state, while the
        // scores carry over through PlayerPrefs.
        Application.LoadLevel(Application.loadedLevel);
    }

    public static class CoroutineUtil
    {
        /// <summary>
        /// Polls Time.realtimeSinceStartup once per frame, which ignores Time.timeScale, unlike
        /// WaitForSeconds. For example, a start of 10.0 with time 2 keeps yielding until real time
        /// reaches 12.0.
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
