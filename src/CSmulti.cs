/*
 * On each collision start with an object tagged exactly "brick", calls GetCoins on the shared
 * GMmultiple.instance.
 */
using UnityEngine;

public class CSmulti : MonoBehaviour
{
    public static CSmulti instance = null;

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "brick")
        {
            GMmultiple.instance.GetCoins();

        }

    }
}
