/*
 * On each collision start with an object tagged exactly "brick", calls GetCoins on the shared
 * GMtijd.instance.
 */
using UnityEngine;

public class CsTime : MonoBehaviour
{
    public static CsTime instance = null;
    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "brick")
        {
            GMtijd.instance.GetCoins();

        }

    }
}
