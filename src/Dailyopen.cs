/*
 * Shows the assigned Dailymenu object whenever dailymenuopen is called.
 */
using UnityEngine;

public class Dailyopen : MonoBehaviour
{
    public GameObject Dailymenu;

    public void dailymenuopen()
    {
        Dailymenu.SetActive(true);
    }
}
