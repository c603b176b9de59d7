/*
 * Chooses a sprite for this object's Image from a saved "color" value and, for values 18 to 24,
 * also cycles the Image tint through six fixed colors. FixedUpdate keeps the color field in step
 * with PlayerPrefs. Each call to change applies the matching sprite and, for the cycling values,
 * advances one small blend step. The tint position lives in colorstep and i, which all cycling
 * branches share, and the color table is filled only in Start.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;


public class changeball : MonoBehaviour
{
    /// <summary>
    /// Cached in Awake so change can use it. The lines that set the tint call
    /// GetComponent&lt;Image&gt;() again, which reaches the same component.
    /// </summary>
    private Image Ball;
    /// <summary>
    /// Reloaded from the "color" key every FixedUpdate. A missing key reads as 0, which matches no
    /// branch in change and leaves the sprite as it is.
    /// </summary>
    public int color;
    /// <summary>
    /// One sprite per saved value, Ballchange11 for 11 through Ballchange24 for 24.
    /// </summary>
    public Sprite Ballchange11, Ballchange12, Ballchange13, Ballchange14, Ballchange15, Ballchange16, Ballchange17, Ballchange18, Ballchange19, Ballchange20, Ballchange21, Ballchange22, Ballchange23, Ballchange24;

    /// <summary>
    /// Threshold for colorstep, which climbs by 0.025 per cycling call until it reaches this value.
    /// With every at 1 that is about 40 calls per color pair; above 1, Color.Lerp clamps to the end
    /// color, which then holds until the threshold.
    /// </summary>
    public float every;
    private float colorstep;
    /// <summary>
    /// Last blended tint. Its start value equals colors[0], and it is replaced on the first blend.
    /// </summary>
    private Color lerpedColor = new Color32(255, 83, 83, 255);
    /// <summary>
    /// Start index of the current color pair, kept between 0 and 4 so that i + 1 stays inside the
    /// six-entry table.
    /// </summary>
    private int i;
    private Color[] colors = new Color[6];

    public void Awake()
    {
        Ball = GetComponent<Image>(); 
    }

	void Start ()
    {

        // The table is filled here rather than at declaration, so a change call before Start would
        // blend default entries.
        colors[0] = new Color32(255, 83, 83, 255);
        colors[1] = new Color32(255, 200, 83, 255);
        colors[2] = new Color32(124, 255, 83, 255);
        colors[3] = new Color32(83, 212, 255, 255);
        colors[4] = new Color32(210, 83, 255, 255);
        colors[5] = new Color32(255, 83, 122, 255);


    }

  

    // Update is called once per frame
    void Update () {
  
    }

    public void FixedUpdate()
    {
        color = PlayerPrefs.GetInt("color");
    }


    public void change()
    {
        // Values 11 to 17 only swap the sprite; any tint left by an earlier cycling value stays on
        // the Image.
        if (color == 11)
            Ball.sprite = Ballchange11;
        else if (color == 12)
            Ball.sprite = Ballchange12;
        else if (color == 13)
            Ball.sprite = Ballchange13;
        else if (color == 14)
            Ball.sprite = Ballchange14;
        else if (color == 15)
            Ball.sprite = Ballchange15;
        else if (color == 16)
            Ball.sprite = Ballchange16;
        else if (color == 17)
            Ball.sprite = Ballchange17;
        else if (color == 18)
        {
            Ball.sprite = Ballchange18;

            // Blend step: t is colorstep before the increment, so the first call paints colors[i]
            // and each later call moves 2.5% further toward colors[i + 1], whatever every is.
            if (colorstep < every)
            {
                lerpedColor = Color.Lerp(colors[i], colors[i + 1], colorstep);
                GetComponent<Image>().color = lerpedColor;
                colorstep += 0.025f;
            }
            else
            {
                // The call that reaches the threshold paints nothing. It resets the step and moves
                // to the next pair, wrapping from pair 4 to 5 back to pair 0 to 1. If every is 0
                // or less, every call lands here and the tint never changes.
                colorstep = 0;
                if (i < colors.Length - 2)
                {
                    i++;
                }
                else
                {
                    i = 0;
                }
            }

        }

        else if (color == 19)
        {
            // Same cycle as 18 with its own sprite. Because colorstep and i are shared, switching
            // among values 18 to 24 keeps the tint where it was.
            Ball.sprite = Ballchange19;
            if (colorstep < every)
            {
                lerpedColor = Color.Lerp(colors[i], colors[i + 1], colorstep);
                GetComponent<Image>().color = lerpedColor;
                colorstep += 0.025f;
            }
            else
            {
                colorstep = 0;
                if (i < colors.Length - 2)
                {
                    i++;
                }
                else
                {
                    i = 0;
                }
            }
        }

        else if (color == 20)
        {
            Ball.sprite = Ballchange20;
            if (colorstep < every)
            {
                lerpedColor = Color.Lerp(colors[i], colors[i + 1], colorstep);
                GetComponent<Image>().color = lerpedColor;
                colorstep += 0.025f;
            }
            else
            {
                colorstep = 0;
                if (i < colors.Length - 2)
                {
                    i++;
                }
                else
                {
                    i = 0;
                }
            }
        }

        else if (color == 21)
        {
            Ball.sprite = Ballchange21;
            if (colorstep < every)
            {
                lerpedColor = Color.Lerp(colors[i], colors[i + 1], colorstep);
                GetComponent<Image>().color = lerpedColor;
                colorstep += 0.025f;
            }
            else
            {
                colorstep = 0;
                if (i < colors.Length - 2)
                {
                    i++;
                }
                else
                {
                    i = 0;
                }
            }
        }

        else if (color == 22)
        {
            Ball.sprite = Ballchange22;
            if (colorstep < every)
            {
                lerpedColor = Color.Lerp(colors[i], colors[i + 1], colorstep);
                GetComponent<Image>().color = lerpedColor;
                colorstep += 0.025f;
            }
            else
            {
                colorstep = 0;
                if (i < colors.Length - 2)
                {
                    i++;
                }
                else
                {
                    i = 0;
                }
            }
        }

        else if (color == 23)
        {
            Ball.sprite = Ballchange23;
            if (colorstep < every)
            {
                lerpedColor = Color.Lerp(colors[i], colors[i + 1], colorstep);
                GetComponent<Image>().color = lerpedColor;
                colorstep += 0.025f;
            }
            else
            {
                colorstep = 0;
                if (i < colors.Length - 2)
                {
                    i++;
                }
                else
                {
                    i = 0;
                }
            }
        }

        else if (color == 24)
        {
            Ball.sprite = Ballchange24;
            if (colorstep < every)
            {
                lerpedColor = Color.Lerp(colors[i], colors[i + 1], colorstep);
                GetComponent<Image>().color = lerpedColor;
                colorstep += 0.025f;
            }
            else
            {
                colorstep = 0;
                if (i < colors.Length - 2)
                {
                    i++;
                }
                else
                {
                    i = 0;
                }
            }
        }

    }

}
