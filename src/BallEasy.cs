/*
 * Drives the ball for the GMEasy scene: one second after waking it gets a single downward push of
 * 90. Each time its contact with a brick ends, it checks the brick's tag, calls the matching
 * TakeDamage method on the assigned GMEasy, and spawns a particle effect. Tags brick1 to brick9
 * map one to one onto TakeDamage1 to TakeDamage9, and any other tag is ignored.
 */
using UnityEngine;

public class BallEasy : MonoBehaviour
{
    /// <summary>
    /// Set this in the Inspector before any brick is hit, since every matched tag calls into it.
    /// </summary>
    public GMEasy GMeasy;
    private Rigidbody rb;
    private bool ballInPlay;
    private float ballInitialVelocity = 90f;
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
    /// Runs when contact ends rather than when it begins, so a hit counts only once the ball moves
    /// away from the brick.
    /// </summary>
    void OnCollisionExit(Collision other)
    {
        if (other.gameObject.tag == "brick1")
        {
            GMeasy.TakeDamage1();
            // The effect is cloned at the ball's position, not the brick's, with no rotation.
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick2")
        {
            GMeasy.TakeDamage2();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick3")
        {
            GMeasy.TakeDamage3();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick4")
        {
            GMeasy.TakeDamage4();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick5")
        {
            GMeasy.TakeDamage5();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick6")
        {
            GMeasy.TakeDamage6();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick7")
        {
            GMeasy.TakeDamage7();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick8")
        {
            GMeasy.TakeDamage8();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }

        else if (other.gameObject.tag == "brick9")
        {
            GMeasy.TakeDamage9();
            Instantiate(Particles, transform.position, Quaternion.identity);
        }


    }
}
