/*
 * Shows a brick's health on its child Text; each time a "Ball" tagged object stops touching it,
 * health drops by one and particles spawn, and at zero or below Update refills it to 9.
 */
using UnityEngine;
using UnityEngine.UI;

public class BrickHealthMbal : MonoBehaviour {
    public int brickHealth = 0;
    private Text brickHealthText;
    public GameObject Particles;
    

    void Start()
    {
        brickHealthText = GetComponentInChildren<Text>();
        // Integer Random.Range excludes 9, so starting health is 1 to 8.
        brickHealth = UnityEngine.Random.Range(1,9);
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
