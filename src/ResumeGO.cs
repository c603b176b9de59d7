/*
 * Restarts the current scene from the game-over menu, acting only while a touch is active.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ResumeGO : MonoBehaviour
{
    public GameObject GameOverMenu;
    public int currencyInrun;

    public void Tryagain()
    {
        if (Input.touchCount >= 1)
        {
            GameOverMenu.SetActive(false);
            Time.timeScale = 1;
            // This field belongs to this component alone; reloading the scene resets GMtijd's own
            // counters anyway.
            currencyInrun = 0;
            Application.LoadLevel(Application.loadedLevel);
        }
    }
}
