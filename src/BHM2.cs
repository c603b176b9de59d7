/*
 * Shows a brick's hit count on its child Text and lowers it by one, spawning particles, each time
 * a "Ball" tagged object stops touching it; once it reaches zero or below, Update refills it to 9.
 */
using UnityEngine;
using UnityEngine.UI;

public class BHM2 : MonoBehaviour {
    public int brickHealth = 0;
    private Text brickHealthText;
    public GameObject Particles;


    void Start()
    {
        brickHealthText = GetComponentInChildren<Text>();
    }

    void Update()
    {
        brickHealthText.text = "" + brickHealth;
        if (brickHealth <= 0)
        {
            brickHealth = 9;
        }
    }
    void TakeDamage(int damageToTake)
    {
        brickHealth -= damageToTake;
    }
    void OnCollisionExit(Collision other)
    {
        if (other.gameObject.tag == "Ball")
        {
            TakeDamage(1);
            Instantiate(Particles, transform.position, Quaternion.identity);
        }
    }
}
