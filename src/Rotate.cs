/*
 * Speed mode: the first touch turns the bars around the z axis each frame, left half one way and
 * right half the other.
 */
using UnityEngine;

public class Rotate : MonoBehaviour
{
    public float speed;
//rotation van balken voor speed mode
    public void Update()
    {
      // Speed is re-read every frame. A missing key gives 0, and then the bars do not turn.
      speed = PlayerPrefs.GetFloat("Speed");
        if (Input.touchCount > 0)
        {
            Vector3 touchPosition0 = Input.touches[0].position;
            // Screen.width / 2 is integer division, so a 1081-pixel width splits at x = 540.
            float val = touchPosition0.x < Screen.width / 2 ? -speed : speed;
            transform.Rotate(0, 0, val);
        }
    }
}
