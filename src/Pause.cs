/*
 * Opens the pause menu and freezes time, either while Escape is held or through OnPause.
 */
using UnityEngine;

public class Pause : MonoBehaviour
{
    public GameObject Pausemenu;
    public bool paused;

    void Start()
    {
        paused = false;
    }

    void Update()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            Pausemenu.SetActive(true);
            // A time scale of 0 stops time-based movement and physics until Resume sets it back to
            // 1.
            Time.timeScale = 0.0f;
        }
    }

    public void OnPause()
    {
        Pausemenu.SetActive(true);
        Time.timeScale = 0.0f;
    }
}
