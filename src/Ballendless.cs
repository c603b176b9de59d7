/*
 * Launches the ball downward one second after waking, then each frame rescales its velocity to
 * length 1.5 while keeping its direction.
 */
using UnityEngine;

public class Ballendless : MonoBehaviour
{
    private Rigidbody rb;
    private bool ballInPlay;
    private float ballInitialVelocity = 90f;
    private float constantSpeed = 1.5f;

    private void Awake()
    {
        rb = GetComponent<Rigidbody>();
        Invoke("Addforce", 1f);
    }

    void Update()
    {
       // A zero velocity normalizes to zero, so only a moving ball is held at this speed.
       rb.velocity = constantSpeed *rb.velocity.normalized;
    }

    void Addforce()
    {
        rb.AddForce(new Vector3(0, -ballInitialVelocity, 0));
    }


}
