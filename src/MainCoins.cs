/*
 * Shows the saved coin balance once at Start. GMtijd and Purchaser write this key.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainCoins : MonoBehaviour
{
    public int currentBalance;
    public Text CoinsText;

    void Start()
    {
        currentBalance = PlayerPrefs.GetInt("currencyPref");
        CoinsText.text = "" + currentBalance;
    }
}
