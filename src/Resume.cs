/*
 * Closes the pause menu and restores normal time, but only while at least one finger touches the
 * screen.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Resume : MonoBehaviour
{
    public GameObject Pausemenu;

    public void Onresume()
    {
        if (Input.touchCount >= 1)
        {
            Pausemenu.SetActive(false);
            Time.timeScale = 1;
        }
    }
}
