using UnityEngine;
using UnityEngine.SceneManagement;

public class modeplaystart : MonoBehaviour
{
    public void LoadScene(int Level2)
    {
        if (Input.touchCount >= 1)
        {
            Time.timeScale = 1;
            PlayerPrefs.DeleteKey("score1");
            PlayerPrefs.DeleteKey("score2");
            Application.LoadLevel(Level2);
        }
    }
}
