/*
 * Fills four text fields with the stored best scores of each mode, read once at load. A missing
 * key reads as 0, and "F0" drops all decimals.
 */
using UnityEngine;
using UnityEngine.UI;

public class Highscore : MonoBehaviour
{
    public Text score;
    public Text scoreend;
    public Text scoretime;
    public Text scoremulti;

    void Awake()
    {
        score.text = PlayerPrefs.GetFloat("highscore",0).ToString("F0");
        scoreend.text = PlayerPrefs.GetFloat("highscoreend", 0).ToString("F0");
        scoretime.text = PlayerPrefs.GetFloat("highscoretime", 0).ToString("F0");
        scoremulti.text = PlayerPrefs.GetFloat("highscoremulti", 0).ToString("F0");
    }

    void Update()
    {
    }
}
