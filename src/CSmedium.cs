/*
 * Turns brick hits into coin awards on the referenced GMMedium. When this object's collider starts
 * touching another whose tag is brick1 through brick9, it calls GMMedium.GetCoins once.
 */
using UnityEngine;

public class CSmedium : MonoBehaviour
{
    public GMMedium GMMedium;
    void OnCollisionEnter(Collision other)
    {
        // All nine tags lead to the same single GetCoins call per collision start. Any other tag,
        // including a bare "brick", does nothing, and the GMMedium field has to be assigned from
        // outside.
        if (other.gameObject.tag == "brick1")
        {
            GMMedium.GetCoins();

        }
        else if (other.gameObject.tag == "brick2")
        {
            GMMedium.GetCoins();
        }
        else if (other.gameObject.tag == "brick3")
        {
            GMMedium.GetCoins();
        }
        else if (other.gameObject.tag == "brick4")
        {
            GMMedium.GetCoins();
        }
        else if (other.gameObject.tag == "brick5")
        {
            GMMedium.GetCoins();
        }
        else if (other.gameObject.tag == "brick6")
        {
            GMMedium.GetCoins();
        }
        else if (other.gameObject.tag == "brick7")
        {
            GMMedium.GetCoins();
        }
        else if (other.gameObject.tag == "brick8")
        {
            GMMedium.GetCoins();
        }
        else if (other.gameObject.tag == "brick9")
        {
            GMMedium.GetCoins();
        }
    }
}
