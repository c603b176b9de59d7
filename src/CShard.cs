/*
 * Turns brick hits into coin awards on the referenced GMHard. When this object's collider starts
 * touching another whose tag is brick1 through brick9, it calls GMHard.GetCoins once.
 */
using UnityEngine;

public class CShard : MonoBehaviour
{
    public GMHard GMHard;
    void OnCollisionEnter(Collision other)
    {
        // All nine tags lead to the same single GetCoins call per collision start. Any other tag,
        // including a bare "brick", does nothing, and the GMHard field has to be assigned from
        // outside.
        if (other.gameObject.tag == "brick1")
        {
            GMHard.GetCoins();

        }
        else if (other.gameObject.tag == "brick2")
        {
            GMHard.GetCoins();
        }
        else if (other.gameObject.tag == "brick3")
        {
            GMHard.GetCoins();
        }
        else if (other.gameObject.tag == "brick4")
        {
            GMHard.GetCoins();
        }
        else if (other.gameObject.tag == "brick5")
        {
            GMHard.GetCoins();
        }
        else if (other.gameObject.tag == "brick6")
        {
            GMHard.GetCoins();
        }
        else if (other.gameObject.tag == "brick7")
        {
            GMHard.GetCoins();
        }
        else if (other.gameObject.tag == "brick8")
        {
            GMHard.GetCoins();
        }
        else if (other.gameObject.tag == "brick9")
        {
            GMHard.GetCoins();
        }
    }
}
