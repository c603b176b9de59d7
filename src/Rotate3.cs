/*
 * Two-player controls: every active touch is checked, and the upper half of the screen steers P1
 * while the lower half steers P2. On each half, the touch's side picks the direction.
 */
using UnityEngine;

public class Rotate3 : MonoBehaviour
{

    //rotation van balken voor 2P mode
    public GameObject P1;
    public GameObject P2;

    private void Update()
    {
        var i = 0;
        var count = Input.touchCount;
        // Each touch adds its own turn, so two fingers on the upper-left half turn P1 by 3.6
        // degrees in one frame.
        while (i < count)
        {
            // A touch exactly on the midline (y = 960 on a 1920-pixel screen) matches neither test
            // and moves no bar.
            if (Input.GetTouch(i).position.y > Screen.height / 2)
            {
                Vector3 touchPosition0 = Input.touches[i].position;
                float valP1 = touchPosition0.x < Screen.width / 2 ? 1.8f : -1.8f;
                P1.transform.Rotate(0, 0, valP1);
            }

            if (Input.GetTouch(i).position.y < Screen.height / 2)
            {
                Vector3 touchPosition0 = Input.touches[i].position;
                float valP2 = touchPosition0.x < Screen.width / 2 ? -1.8f : 1.8f;
                // P2 uses mirrored signs: a left-half touch turns it by -1.8 degrees.
                P2.transform.Rotate(0, 0, valP2);
            }

            ++i;
        }
    }
}
