/*
 * Time mode: the first touch turns the bars by a fixed 3.2 degrees per frame, positive for the
 * left half of the screen.
 */
using UnityEngine;

public class Rotate1 : MonoBehaviour
{

    //rotation van balken voor time mode
    private void Update()
    {
        if (Input.touchCount > 0)
        {
            Vector3 touchPosition0 = Input.touches[0].position;
            // The turn depends on frame rate, since it is not scaled by deltaTime.
            float val = touchPosition0.x < Screen.width / 2 ? 3.2f : -3.2f;
            transform.Rotate(0, 0, val);
        }
    }
}
