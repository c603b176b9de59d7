/*
 * Loads a scene by build index, acting only while Escape is held at the moment of the call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ReturnbuttonMain : MonoBehaviour
{

    void Start()
    {
    }

    public void LoadScene(int level)
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            // Time scale carries across scene loads, so it is restored first in case the game was
            // paused.
            Time.timeScale = 1;
            Application.LoadLevel(level);
        }

    }
}
