using UnityEngine;
using UnityEngine.UI;

public class Coinsdisplay : MonoBehaviour
{

    public Text Coinnies;
    // Start is called before the first frame update

    public void Start()
    {

        // Read only once at start, so later balance changes do not refresh this text.
        Coinnies.text = "" + PlayerPrefs.GetInt("currencyPref");
    }
}
