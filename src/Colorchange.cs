using UnityEngine;

public class Colorchange : MonoBehaviour
{
    SpriteRenderer spriteRenderer;

    public Color A = Color.magenta;
    public Color B = Color.blue;
    public float duration = 3f;

    // Start is called before the first frame update
    void Start()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        // PingPong makes t rise from 0 to 1 and back. A duration of 3 gives a 6-second A-B-A
        // cycle.
        float t = Mathf.PingPong(Time.time, duration) / duration;
        spriteRenderer.color = Color.Lerp(A, B, t);
    }
    
}
