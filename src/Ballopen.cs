/*
 * Switches menus: hides the coins and power-up panels, then shows the ball panel.
 */
using UnityEngine;

public class Ballopen : MonoBehaviour {
    public GameObject coinsmenu;
    public GameObject powerupmenu;
    public GameObject ballmenu;

    public void Open()
    {
        coinsmenu.SetActive(false);
        powerupmenu.SetActive(false);
        ballmenu.SetActive(true);
    }
}
