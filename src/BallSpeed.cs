/*
 * After a one-second delay, pushes this object's Rigidbody once with a force of 97 along the
 * negative y axis.
 */
using UnityEngine;

public class BallSpeed : MonoBehaviour {

    private Rigidbody rb;
    private bool ballInPlay;
    private float ballInitialVelocity = 97;

    void Awake()
    {
        rb = GetComponent<Rigidbody>();
        Invoke("Addforce", 1.0f);
    }

    void Addforce()
    {
         rb.AddForce(new Vector3(0, -ballInitialVelocity, 0));
    }
}
