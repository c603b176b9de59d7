/*
 * Shows this brick's health on its child Text and takes one point, spawning particles, each time a
 * "Ball" tagged object stops touching it. When health is zero or below, Update deactivates the
 * whole brick.
 */
using UnityEngine;
using UnityEngine.UI;


public class BrickHealtManager : MonoBehaviour {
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
            gameObject.SetActive(false);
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
