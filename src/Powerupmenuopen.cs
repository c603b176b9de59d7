/*
 * Switches the shop to its power-up tab by showing that menu and hiding the coins and ball menus.
 */
using UnityEngine;

public class Powerupmenuopen : MonoBehaviour
{
    public GameObject coinsmenu;
    public GameObject powerupmenu;
    public GameObject ballmenu;

    public void Open()
    {
        coinsmenu.SetActive(false);
        powerupmenu.SetActive(true);
        ballmenu.SetActive(false);
    }
}
