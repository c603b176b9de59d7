/*
 * Each frame, Update copies every counter into its brick's label, hides any brick whose counter is
 * zero or below and shows win once no brick is active. TakeDamage1 to TakeDamage9 lower counter
 * N-1 by one, with no floor. GetCoins raises the run's tally and the saved balance, and a
 * Ball-tagged object entering shows the game-over panel with the tally.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Easy-mode manager: nine bricks with counters set by the level, the run's coins and the game-over
/// trigger. GMMedium and GMHard play the same way.
/// </summary>
public class GMEasy : MonoBehaviour
{
    public int[] brickHealth = new int[9];
    public GameObject[] bricks = new GameObject[9];
    public Text[] brickHealthText = new Text[9];

    public int currentBalance;
    public int Coins;
    public Text CoinsText;

    public GameObject gameOver;
    public Text GameoverCoins;

    public GameObject win;

    void Update()
    {
        bool left = false;
        for (int i = 0; i < 9; i++)
        {
            brickHealthText[i].text = "" + brickHealth[i];
            if (brickHealth[i] <= 0)
            {
                bricks[i].SetActive(false);
            }
            // Counted by activeSelf, so a brick hidden any other way also counts as cleared; win
            // stays shown because nothing here hides it.
            left = left || bricks[i].activeSelf;
        }
        if (!left)
        {
            win.SetActive(true);
        }
    }

    public void TakeDamage1() { TakeDamage(0); }
    public void TakeDamage2() { TakeDamage(1); }
    public void TakeDamage3() { TakeDamage(2); }
    public void TakeDamage4() { TakeDamage(3); }
    public void TakeDamage5() { TakeDamage(4); }
    public void TakeDamage6() { TakeDamage(5); }
    public void TakeDamage7() { TakeDamage(6); }
    public void TakeDamage8() { TakeDamage(7); }
    public void TakeDamage9() { TakeDamage(8); }

    void TakeDamage(int brick)
    {
        brickHealth[brick]--;
    }

    public void GetCoins()
    {
        Coins++;
        CoinsText.text = "" + Coins;

        // The saved balance is read fresh and raised by one, so it grows across runs, while Coins
        // restarts with each level.
        currentBalance = PlayerPrefs.GetInt("currencyPref") + 1;
        PlayerPrefs.SetInt("currencyPref", currentBalance);
    }

    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Ball")
        {
            gameOver.SetActive(true);
            GameoverCoins.text = "" + Coins;
        }
    }
}
