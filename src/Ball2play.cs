/*
 * Turns the end of each contact into one point of damage on the matching brick counter, choosing
 * the method by the exact tag of the object the ball left. Tags outside brick1 to brick18, such as
 * Ball or plain brick, do nothing. Both references must be wired, as TwoPlayers does, before a
 * brick is hit.
 */
using UnityEngine;

/// <summary>
/// Two-player ball: it hands each brick hit on by tag, brick1 to brick9 to player 1's bricks and
/// brick10 to brick18 to player 2's. Ball1 and Ball2 launch the balls.
/// </summary>
public class Ball2play : MonoBehaviour
{
    public BrickHealth2play BrickHealth2play;
    public BrickHealth2play1 BrickHealth2play1;

    /// <summary>
    /// Counting on exit gives one hit per contact, however long the contact lasts.
    /// </summary>
    void OnCollisionExit(Collision other)
    {
        // Tags are compared whole, so brick1 does not catch brick10 to brick18.
        if (other.gameObject.tag == "brick1")
            BrickHealth2play.TakeDamage1();
        else if (other.gameObject.tag == "brick2")
            BrickHealth2play.TakeDamage2();
        else if (other.gameObject.tag == "brick3")
            BrickHealth2play.TakeDamage3();
        else if (other.gameObject.tag == "brick4")
            BrickHealth2play.TakeDamage4();
        else if (other.gameObject.tag == "brick5")
            BrickHealth2play.TakeDamage5();
        else if (other.gameObject.tag == "brick6")
            BrickHealth2play.TakeDamage6();
        else if (other.gameObject.tag == "brick7")
            BrickHealth2play.TakeDamage7();
        else if (other.gameObject.tag == "brick8")
            BrickHealth2play.TakeDamage8();
        else if (other.gameObject.tag == "brick9")
            BrickHealth2play.TakeDamage9();
        else if (other.gameObject.tag == "brick10")
            BrickHealth2play1.TakeDamage10();
        else if (other.gameObject.tag == "brick11")
            BrickHealth2play1.TakeDamage11();
        else if (other.gameObject.tag == "brick12")
            BrickHealth2play1.TakeDamage12();
        else if (other.gameObject.tag == "brick13")
            BrickHealth2play1.TakeDamage13();
        else if (other.gameObject.tag == "brick14")
            BrickHealth2play1.TakeDamage14();
        else if (other.gameObject.tag == "brick15")
            BrickHealth2play1.TakeDamage15();
        else if (other.gameObject.tag == "brick16")
            BrickHealth2play1.TakeDamage16();
        else if (other.gameObject.tag == "brick17")
            BrickHealth2play1.TakeDamage17();
        else if (other.gameObject.tag == "brick18")
            BrickHealth2play1.TakeDamage18();
    }
}
