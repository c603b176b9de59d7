/*
 * Hides the power-up object when an object tagged "Ball" enters its trigger.
 */
using UnityEngine;

public class PowerUpBall : MonoBehaviour {
    public GameObject Powerup;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Ball")
        {
            Powerup.SetActive(false);
        }
    }
}
