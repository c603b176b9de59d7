/*
 * Pushes the attached Rigidbody downward with a force of 70, once, one second after the object
 * wakes.
 */
using UnityEngine;

public class Ball3 : MonoBehaviour
{
    private Rigidbody rb;
    private bool ballInPlay;
    private float ballInitialVelocity = 70f;
    internal static float ballUpgradeTime;
    internal static int speed;
    internal static int ballUpgradeSpeed;

    private void Awake()
    {
        rb = GetComponent<Rigidbody>();
        // The delayed call is looked up by name, so this string must match the method below.
        Invoke("Addforce", 1f);
    }

    void Addforce()
    {
        rb.AddForce(new Vector3(0, -ballInitialVelocity, 0));
    }  
}
