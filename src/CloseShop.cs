/*
 * Hides the assigned Shopmenu object whenever Shopclose is called.
 */
using UnityEngine;

public class CloseShop : MonoBehaviour
{
    public GameObject Shopmenu;

    public void Shopclose()
    {
        Shopmenu.SetActive(false);
    }
}
