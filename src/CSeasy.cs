/*
 * Turns brick hits into coin awards on the referenced GMEasy. When this object's collider starts
 * touching another whose tag is brick1 through brick9, it calls GMEasy.GetCoins once.
 */
using UnityEngine;

public class CSeasy : MonoBehaviour
{
    public GMEasy GMEasy;
    void OnCollisionEnter(Collision other)
    {
        // All nine tags lead to the same single GetCoins call per collision start. Any other tag,
        // including a bare "brick", does nothing, and the GMEasy field has to be assigned from
        // outside.
        if (other.gameObject.tag == "brick1")
        {
            GMEasy.GetCoins();

        }
        else if (other.gameObject.tag == "brick2")
        {
            GMEasy.GetCoins();
        }
        else if (other.gameObject.tag == "brick3")
        {
            GMEasy.GetCoins();
        }
        else if (other.gameObject.tag == "brick4")
        {
            GMEasy.GetCoins();
        }
        else if (other.gameObject.tag == "brick5")
        {
            GMEasy.GetCoins();
        }
        else if (other.gameObject.tag == "brick6")
        {
            GMEasy.GetCoins();
        }
        else if (other.gameObject.tag == "brick7")
        {
            GMEasy.GetCoins();
        }
        else if (other.gameObject.tag == "brick8")
        {
            GMEasy.GetCoins();
        }
        else if (other.gameObject.tag == "brick9")
        {
            GMEasy.GetCoins();
        }
    }
}
