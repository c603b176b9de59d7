/*
 * Replays a two-player match once a touch is active. It hides both winner panels, restores time,
 * and clears the saved scores before reloading the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class resetmode : MonoBehaviour
{
    public void Tryagain()
    {
        if (Input.touchCount >= 1)
        {
            P1Wins.SetActive(false);
            P2Wins.SetActive(false);
            Time.timeScale = 1;
            PlayerPrefs.DeleteKey("score1");
            PlayerPrefs.DeleteKey("score2");
            Application.LoadLevel(Application.loadedLevel);
        }
    }

    public GameObject P1Wins;
    public GameObject P2Wins;
}
