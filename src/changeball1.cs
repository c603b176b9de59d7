/*
 * Shows the ball skin saved under the PlayerPrefs key color on this object's Image. FixedUpdate
 * refreshes the code from PlayerPrefs, and change(), called from elsewhere, applies it. Codes 11
 * to 24 each pick one of the assigned sprites. Codes 18 to 24 also advance a tint cycle through a
 * six-entry palette by one step per call, keeping their place in shared fields colorstep and i.
 * Any other code leaves the Image unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class changeball1 : MonoBehaviour
{
    /// <summary>
    /// Both fields are set from GetComponent&lt;Image&gt;() on the same object, so they refer to
    /// one Image, and assigning either changes the same sprite.
    /// </summary>
    Image Ball;
    Image Ball1;

    /// <summary>
    /// Holds the selected skin code, which FixedUpdate overwrites on every physics step. change()
    /// acts only on values 11 through 24.
    /// </summary>
    public int color;

    public Sprite Ballchange11;
    public Sprite Ballchange12;
    public Sprite Ballchange13;
    public Sprite Ballchange14;
    public Sprite Ballchange15;
    public Sprite Ballchange16;
    public Sprite Ballchange17;
    public Sprite Ballchange18;
    public Sprite Ballchange19;
    public Sprite Ballchange20;
    public Sprite Ballchange21;
    public Sprite Ballchange22;
    public Sprite Ballchange23;
    public Sprite Ballchange24;

    /// <summary>
    /// Holds the six palette entries for the cycling skins. Index i selects the pair colors[i] and
    /// colors[i + 1] being blended.
    /// </summary>
    Color[] colors = new Color[6];
    /// <summary>
    /// colorstep must reach this value before the blend moves to the next pair. With every set to
    /// 1, a pair takes about 40 calls of change().
    /// </summary>
    public float every;
    /// <summary>
    /// This blend factor goes to Color.Lerp, which clamps it to 0..1. If every is above 1, the tint
    /// holds at colors[i + 1] until colorstep reaches every.
    /// </summary>
    private float colorstep;
    /// <summary>
    /// Index of the current pair, kept in 0..4 so that i + 1 stays inside the six-entry array.
    /// </summary>
    private int i;
    /// <summary>
    /// Last blended tint, starting at the same value as colors[0].
    /// </summary>
    Color lerpedColor = new Color32(255, 83, 83, 255);

    // Start is called before the first frame update

    public void Awake()
    {

        // The references are fetched in Awake so they exist before any Start method elsewhere
        // could call change().
        Ball = GetComponent<Image>();
        Ball1 = GetComponent<Image>();

    }
    void Start()
    {
        // The palette is filled in Start, so a cycling call made before this would blend default
        // zero colors.
        colors[0] = new Color32(255, 83, 83, 255); //rood
        colors[1] = new Color32(255, 200, 83, 255);//oranje
        colors[2] = new Color32(124, 255, 83, 255);//groen
        colors[3] = new Color32(83, 212, 255, 255);//blauw
        colors[4] = new Color32(210, 83, 255, 255);//paars
        colors[5] = new Color32(255, 83, 122, 255);//donker roze

    }

    // Update is called once per frame
    void Update()
    {
    }
    public void FixedUpdate()
    {


        // The code is re-read each physics step, so a newly saved choice is used by the first
        // change() after the next FixedUpdate. A missing key reads as 0, and change() then does
        // nothing.
        color = PlayerPrefs.GetInt("color");

    }

    /// <summary>
    /// Codes 11 to 17 only swap the sprite and keep whatever tint the Image already has. Codes 18
    /// to 24 also take one cycle step per call, so the blend speed depends on how often change() is
    /// called.
    /// </summary>
    public void change()
    {
        if (color == 11)
        {

            this.Ball.sprite = Ballchange11;

            this.Ball1.sprite = Ballchange11;
        }

        else if (color == 12)
        {
            this.Ball.sprite = Ballchange12;
            this.Ball1.sprite = Ballchange12;
        }
        else if (color == 13)
        {
            this.Ball.sprite = Ballchange13;
            this.Ball1.sprite = Ballchange13;
        }

        else if (color == 14)
        {
            this.Ball.sprite = Ballchange14;
            this.Ball1.sprite = Ballchange14;
        }

        else if (color == 15)
        {
            this.Ball.sprite = Ballchange15;
            this.Ball1.sprite = Ballchange15;
        }
        else if (color == 16)
        {
            this.Ball.sprite = Ballchange16;
            this.Ball1.sprite = Ballchange16;
        }
        else if (color == 17)
        {
            this.Ball.sprite = Ballchange17;
            this.Ball1.sprite = Ballchange17;
        }
        else if (color == 18)
        {
            this.Ball.sprite = Ballchange18;
            this.Ball1.sprite = Ballchange18;

            // While colorstep is below every, this tints with the blend and advances by 0.025.
            // Once it reaches every, it resets to 0 and moves to the next pair without tinting on
            // that call.
            if (colorstep < every)
            {
                lerpedColor = Color.Lerp(colors[i], colors[i + 1], colorstep);
                GetComponent<Image>().color = lerpedColor;
                colorstep += 0.025f;
            }
            else
            {
                colorstep = 0;
                // i climbs 0, 1, 2, 3, 4 and then wraps to 0. The last blend ends at colors[5],
                // and the next starts again from colors[0] with no blend between them.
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
            this.Ball.sprite = Ballchange19;
            this.Ball1.sprite = Ballchange19;
            // Uses the same cycle as code 18 and shares colorstep and i with it. Switching between
            // cycling codes therefore continues from the current pair.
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
            this.Ball.sprite = Ballchange20;
            this.Ball1.sprite = Ballchange20;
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
            this.Ball.sprite = Ballchange21;
            this.Ball1.sprite = Ballchange21;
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
            this.Ball.sprite = Ballchange22;
            this.Ball1.sprite = Ballchange22;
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
            this.Ball.sprite = Ballchange23;
            this.Ball1.sprite = Ballchange23;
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
            this.Ball.sprite = Ballchange24;
            this.Ball1.sprite = Ballchange24;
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
