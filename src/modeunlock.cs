/*
 * Every frame, shows the unlocked or locked button of each of five modes. Each mode's stored flag
 * is read and then replaced by the value 1, so all five branches run and every mode appears
 * unlocked.
 */
using UnityEngine;

public class modeunlock : MonoBehaviour
{
    public GameObject unlockmode1;
    public GameObject Mode1locked;

    public GameObject unlockmode2;
    public GameObject Mode2locked;

    public GameObject unlockmode3;
    public GameObject Mode3locked;

    public GameObject unlockmode4;
    public GameObject Mode4locked;

    public GameObject unlockmode5;
    public GameObject Mode5locked;

    public int mode1;
    public int mode2;
    public int mode3;
    public int mode4;
    public int mode5;

    void Update ()
    {
        mode1 = PlayerPrefs.GetInt("modeendless");
        mode2 = PlayerPrefs.GetInt("modespeed");
        mode3 = PlayerPrefs.GetInt("modetime");
        mode4 = PlayerPrefs.GetInt("modemulti");
        mode5 = PlayerPrefs.GetInt("mode2play");

        mode1 = 1;
        mode2 = 1;
        mode3 = 1;
        mode4 = 1;
        mode5 = 1;

        // A positive value hides the locked object and shows the unlocked one. With 0 or less
        // there is no else branch, so both objects keep their current state.
        if (mode1 > 0)
        {
            Mode1locked.SetActive(false);
            unlockmode1.SetActive(true);
        }

        if (mode2 > 0)
        {
            Mode2locked.SetActive(false);
            unlockmode2.SetActive(true);
        }

        if (mode3 > 0)
        {
            Mode3locked.SetActive(false);
            unlockmode3.SetActive(true);
        }

        if (mode4 > 0)
        {
            Mode4locked.SetActive(false);
            unlockmode4.SetActive(true);
        }
        if (mode5 > 0)
        {
            Mode5locked.SetActive(false);
            unlockmode5.SetActive(true);
        }

    }
}
