/*
 * Shows two stored best scores at load: "highscore" with one decimal (12 shows as "12.0") and
 * "highscoretime" with none.
 */
using UnityEngine;
using UnityEngine.UI;

public class Highscore2 : MonoBehaviour
{
    public Text score;
    public Text scoretime;

    void Awake()
    {
        score.text = PlayerPrefs.GetFloat("highscore",0).ToString("F1");
        scoretime.text = PlayerPrefs.GetFloat("highscoretime", 0).ToString("F0");
    }

    void Update()
    {
    }
}
