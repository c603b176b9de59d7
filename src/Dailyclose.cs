/*
 * Hides the assigned Dailymenu object whenever dailyclose is called.
 */
using UnityEngine;

public class Dailyclose : MonoBehaviour
{
    public GameObject Dailymenu;

    public void dailyclose()
    {
        Dailymenu.SetActive(false);
    }

}
