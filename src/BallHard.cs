/*
 * Drives the ball for the GMHard scene with a stronger push of 115, applied downward one second
 * after waking. When the ball separates from a brick, its tag picks one of TakeDamage1 to
 * TakeDamage9 on the assigned GMHard, and a particle effect is spawned. The tags are checked in
 * order, and an untagged or differently tagged object gets no call and no effect.
 */
using UnityEngine;

public class BallHard : MonoBehaviour
{
    /// <summary>
    /// Assign this in the Inspector; each brick tag from brick1 to brick9 reports through it.
    /// </summary>
    public GMHard GMHard;
    private Rigidbody rb;
    private bool ballInPlay;
    private float ballInitialVelocity = 115f;
    internal static float ballUpgradeTime;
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
    /// Fires on leaving a contact, so one bounce off a brick yields one damage call.
    /// </summary>
    void OnCollisionExit(Collision other)
    {
        if (other.gameObject.tag == "brick1")
        {
            GMHard.TakeDamage1();
            // Particles is cloned where the ball is at the moment of separation, with identity
            // rotation.
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick2")
        {
            GMHard.TakeDamage2();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick3")
        {
            GMHard.TakeDamage3();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick4")
        {
            GMHard.TakeDamage4();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick5")
        {
            GMHard.TakeDamage5();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick6")
        {
            GMHard.TakeDamage6();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick7")
        {
            GMHard.TakeDamage7();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick8")
        {
            GMHard.TakeDamage8();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick9")
        {
            GMHard.TakeDamage9();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }
    }
}
