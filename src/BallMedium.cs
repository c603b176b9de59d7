/*
 * Drives the ball for the GMMedium scene with a downward push of 100, applied once one second
 * after waking, which sits between the easy and hard values. On each separation from an object
 * tagged brick1 to brick9, it calls the same-numbered TakeDamage method on the assigned GMMedium
 * and spawns a particle effect at the ball. Other tags fall through every branch and do nothing.
 */
using UnityEngine;


public class BallMedium : MonoBehaviour
{
    /// <summary>
    /// Has to be linked in the Inspector, because every brick tag below calls a method on it.
    /// </summary>
    public GMMedium GMMedium;
    private Rigidbody rb;
    private bool ballInPlay;
    private float ballInitialVelocity = 100f;
    internal static float ballUpgradeTime ;
    internal static int speed;
    internal static int ballUpgradeSpeed;
    public GameObject Particles;


    private void Awake()
    {
        rb = GetComponent<Rigidbody>();
        Invoke("Addforce", 1f);
    }

    void Addforce()
    {
        rb.AddForce(new Vector3(0, -ballInitialVelocity, 0));
    }

    /// <summary>
    /// Uses the end of a contact, so a brick is reported once per bounce when the ball moves away.
    /// </summary>
    void OnCollisionExit(Collision other)
    {
        if(other.gameObject.tag == "brick1")
        {
            GMMedium.TakeDamage1();
            // The effect appears at the ball's position, not at the brick's, and is not rotated.
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick2")
        {
            GMMedium.TakeDamage2();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick3")
        {
            GMMedium.TakeDamage3();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick4")
        {
            GMMedium.TakeDamage4();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick5")
        {
            GMMedium.TakeDamage5();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick6")
        {
            GMMedium.TakeDamage6();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick7")
        {
            GMMedium.TakeDamage7();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick8")
        {
            GMMedium.TakeDamage8();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick9")
        {
            GMMedium.TakeDamage9();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }


    }
}
