/*
 * Starts a mode by scene index once a touch is active, first restoring time and deleting both
 * players' saved scores so they start fresh.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class modeplaystart : MonoBehaviour
{
    public void LoadScene(int level)
    {
        if (Input.touchCount >= 1)
        {
            Time.timeScale = 1;
            PlayerPrefs.DeleteKey("score1");
            PlayerPrefs.DeleteKey("score2");
            Application.LoadLevel(level);
        }
    }
}
