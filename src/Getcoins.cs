using UnityEngine;
using UnityEngine.UI;
public class Getcoins : MonoBehaviour
{
    public int balance;
    public Text CoinsText;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Read every frame so that balance changes made elsewhere show at once. An absent key
        // shows 0.
        balance = PlayerPrefs.GetInt("currencyPref");
        CoinsText.text = "" + balance;


    }
}
