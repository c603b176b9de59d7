/*
 * Switches the shop to its coins tab by showing that menu and hiding the power-up and ball menus.
 */
using UnityEngine;

public class Menuopen : MonoBehaviour
{
    public GameObject coinsmenu;
    public GameObject powerupmenu;
    public GameObject ballmenu;

    public void Open()
    {
        coinsmenu.SetActive(true);
        powerupmenu.SetActive(false);
        ballmenu.SetActive(false);
    }
}
