/*
 * Destroys any object named exactly "brick" that starts touching this one.
 */
using UnityEngine;

public class Bricks : MonoBehaviour {


    void OnCollisionEnter(Collision col)
    {
        if(col.gameObject.name == "brick")
        {
            Destroy(col.gameObject);
        }
    }
}
