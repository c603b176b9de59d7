/*
 * Adds 1000 coins to the total saved under the PlayerPrefs key currencyPref each time money is
 * called.
 */
using UnityEngine;

public class Givemoney : MonoBehaviour
{
    public int balance;
    public void money()
    {
        // A missing key reads as 0, so the first call ever stores 1000.
        balance = PlayerPrefs.GetInt("currencyPref");
        balance += 1000;
        PlayerPrefs.SetInt("currencyPref", balance);
    } 
}
