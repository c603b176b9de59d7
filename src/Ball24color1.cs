/*
 * Cycles a UI Image's colour through a fixed palette, fading from each entry to the next by a
 * fixed step every frame, so the fade speed depends on the frame rate.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ball24color1 : MonoBehaviour
{
    public float every;
    Color[] colors = new Color[6];
    Color lerpedColor = new Color32(255, 83, 83, 255);
    private float colorstep;
    private int i;
    // Start is called before the first frame update
    void Start()
    {
        colors[0] = new Color32(255, 83, 83, 255);
        colors[1] = new Color32(255, 200, 83, 255);
        colors[2] = new Color32(124, 255, 83, 255);
        colors[3] = new Color32(83, 212, 255, 255);
        colors[4] = new Color32(210, 83, 255, 255);
        colors[5] = new Color32(255, 83, 122, 255);

    }

    // Update is called once per frame
    void Update()
    {

        // every sets how far each fade runs; Lerp clamps past 1, so with every = 1 and the 0.025
        // step, one fade takes about 40 frames.
        if (colorstep < every)
        {
            lerpedColor = Color.Lerp(colors[i], colors[i + 1], colorstep);
            GetComponent<Image>().color = lerpedColor;
            colorstep += 0.025f;


        }

        else
        {
            colorstep = 0f;
            // i stays at most Length - 2, so colors[i + 1] never reads past the last entry.
            if (i < colors.Length - 2)
            {
                i = i + 1;
            }
            else
            {

                i = 0;

            }
        }

    }
}
