/*
 * Shows the mode selection menu when openmenu runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ModesOpen : MonoBehaviour
{

    public GameObject Modemenu;

    private void openmenu()
    {
        Modemenu.SetActive(true);
    }
}
