/*
 * Tracks nine brick health values held on this one object and draws each into its own Text every
 * frame. When this object stops touching another tagged "brick1" to "brick9", the matching value
 * drops by one and particles spawn at this object's position, not at the brick's. Update
 * deactivates a brick's GameObject once its value is zero or below; the value itself stays and
 * keeps being drawn. Powerup lowers only the first value.
 */
using UnityEngine;
using UnityEngine.UI;

public class BHMpower : MonoBehaviour {
    public int brickHealth1;
    public int brickHealth2;
    public int brickHealth3;
    public int brickHealth4;
    public int brickHealth5;
    public int brickHealth6;
    public int brickHealth7;
    public int brickHealth8;
    public int brickHealth9;
    public GameObject Brick1;
    public GameObject Brick2;
    public GameObject Brick3;
    public GameObject Brick4;
    public GameObject Brick5;
    public GameObject Brick6;
    public GameObject Brick7;
    public GameObject Brick8;
    public GameObject Brick9;
    public Text brickHealthText1;
    public Text brickHealthText2;
    public Text brickHealthText3;
    public Text brickHealthText4;
    public Text brickHealthText5;
    public Text brickHealthText6;
    public Text brickHealthText7;
    public Text brickHealthText8;
    public Text brickHealthText9;
    public GameObject Particles;
    public GameObject poweranimatie;
    public int bricks;

    /// <summary>
    /// Runs every frame, so the texts always show current values, including zero or negative ones
    /// after a brick is hidden.
    /// </summary>
    void Update()
    {
        brickHealthText1.text = "" + brickHealth1;
        brickHealthText2.text = "" + brickHealth2;
        brickHealthText3.text = "" + brickHealth3;
        brickHealthText4.text = "" + brickHealth4;
        brickHealthText5.text = "" + brickHealth5;
        brickHealthText6.text = "" + brickHealth6;
        brickHealthText7.text = "" + brickHealth7;
        brickHealthText8.text = "" + brickHealth8;
        brickHealthText9.text = "" + brickHealth9;

        // The nine checks are separate ifs rather than else-ifs, so several bricks can be hidden
        // in one frame; setting an already hidden brick inactive again changes nothing.
        if (brickHealth1 <= 0)
        {
            Brick1.gameObject.SetActive(false);
        }
        if (brickHealth2 <= 0)
        {
            Brick2.gameObject.SetActive(false);
        }
        if (brickHealth3 <= 0)
        {
            Brick3.gameObject.SetActive(false);
        }
        if (brickHealth4 <= 0)
        {
            Brick4.gameObject.SetActive(false);
        }
        if (brickHealth5 <= 0)
        {
            Brick5.gameObject.SetActive(false);
        }
        if (brickHealth6 <= 0)
        {
            Brick6.gameObject.SetActive(false);
        }
        if (brickHealth7 <= 0)
        {
            Brick7.gameObject.SetActive(false);
        }
        if (brickHealth8 <= 0)
        {
            Brick8.gameObject.SetActive(false);
        }
        if (brickHealth9 <= 0)
        {
            Brick9.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Takes one point from brick 1 only; if that takes it from 1 to 0, Update hides Brick1 on the
    /// next frame.
    /// </summary>
    public void Powerup()
    {
        brickHealth1--;
    }
    /// <summary>
    /// Subtracts the same amount from all nine values at once.
    /// </summary>
    void TakeDamage(int damageToTake)
    {
        brickHealth1 -= damageToTake;
        brickHealth2 -= damageToTake;
        brickHealth3 -= damageToTake;
        brickHealth4 -= damageToTake;
        brickHealth5 -= damageToTake;
        brickHealth6 -= damageToTake;
        brickHealth7 -= damageToTake;
        brickHealth8 -= damageToTake;
        brickHealth9 -= damageToTake;
    }
    /// <summary>
    /// Compares the other object's tag with "brick1" to "brick9" in order and stops at the first
    /// match, so each exit lowers at most one value by one; any other tag is ignored. The count
    /// drops as contact ends, not as it begins.
    /// </summary>
    void OnCollisionExit(Collision other)
    {
        if (other.gameObject.tag == "brick1")
        {
            brickHealth1--;
            Instantiate(Particles, transform.position, Quaternion.identity);
        }
        else if (other.gameObject.tag == "brick2")
        {
            brickHealth2--;
            Instantiate(Particles, transform.position, Quaternion.identity);
        }
        else if (other.gameObject.tag == "brick3")
        {
            brickHealth3--;
            Instantiate(Particles, transform.position, Quaternion.identity);
        }
        else if (other.gameObject.tag == "brick4")
        {
            brickHealth4--;
            Instantiate(Particles, transform.position, Quaternion.identity);
        }
        else if (other.gameObject.tag == "brick5")
        {
            brickHealth5--;
            Instantiate(Particles, transform.position, Quaternion.identity);
        }
        else if (other.gameObject.tag == "brick6")
        {
            brickHealth6--;
            Instantiate(Particles, transform.position, Quaternion.identity);
        }
        else if (other.gameObject.tag == "brick7")
        {
            brickHealth7--;
            Instantiate(Particles, transform.position, Quaternion.identity);
        }
        else if (other.gameObject.tag == "brick8")
        {
            brickHealth8--;
            Instantiate(Particles, transform.position, Quaternion.identity);
        }
        else if (other.gameObject.tag == "brick9")
        {
            brickHealth9--;
            Instantiate(Particles, transform.position, Quaternion.identity);
        }
    }
}
