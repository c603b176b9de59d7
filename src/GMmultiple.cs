/*
 * Keeps one manager through a static instance, destroying the whole object of any later copy in
 * Awake. It counts coins and the saved balance as GMEasy does, raises the float highscoremulti
 * whenever the tally passes it, and shows game over when a Ball-tagged object enters.
 */
using UnityEngine;
using UnityEngine.UI;

public class GMmultiple : MonoBehaviour {

	public static GMmultiple instance = null;

	public int currentBalance;

	public int Coins;
	public Text CoinsText;

	public GameObject gameOver;
	public Text GameoverCoins;

    void Awake()
	{
		if (instance == null)
			instance = this;
		else if (instance != this)
			Destroy(gameObject);
	}

    public void GetCoins()
    {
        Coins++;
        CoinsText.text = "" + Coins;

        currentBalance = PlayerPrefs.GetInt("currencyPref") + 1;
        PlayerPrefs.SetInt("currencyPref", currentBalance);

        if (Coins > PlayerPrefs.GetFloat("highscoremulti", 0))
        {
            PlayerPrefs.SetFloat("highscoremulti", Coins);
        }
    }

	public void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Ball")
		{
			gameOver.SetActive(true);
			GameoverCoins.text = "" + Coins;
		}
	}
}
