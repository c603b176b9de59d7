/*
 * Runs a timed round: it counts a 30-second clock down each frame, shows the game-over panel once
 * the clock reaches zero, tints the ball from a stored color choice, and banks each collected coin
 * into the saved balance and the time-mode high score. GetCoins is the per-coin entry point.
 * FixedUpdate keeps reloading currentBalance from the "currencyPref" key, so GetCoins always adds
 * to the latest saved balance. Every 15th coin extends the clock by 10 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GMtijd : MonoBehaviour {

	/// <summary>
	/// The first instance to run Awake is kept; any later one destroys its own GameObject.
	/// </summary>
	public static GMtijd instance = null;

	public int bricks = 20;
	public float resetDelay = 1f;

	public int currentBalance;
	public int currencyInrun;

	public int Coins;
	public Text CoinsText;
	public Text CoinsText2;

	public GameObject gameOver;
	public Text GameoverCoins;

	public GameObject win;
	/// <summary>
	/// Seconds left in the round, shown rounded, so 29.6 displays as 30.
	/// </summary>
	private float timeLeft = 30f;

	public Text Time;
    bool isGameStarted;
    bool gameEnded;
    public GameObject gameover;
    public GameObject extratime;

    public float score;
    public GameObject fadein;

    public Image ball;
    public changeball change;

    public int color;

    void Update ()
    {

        if (timeLeft > 0 && gameEnded == false)      //check if game is supposed to end or just not the start
        {
            // Update only counts down while time remains and the round has not ended, so the clock
            // stops at zero.
            timeLeft -= UnityEngine.Time.deltaTime; //decrease the timer
            Time.text = "" + Mathf.Round(timeLeft);    //update the UI
            if (timeLeft < 0)
            {
                timeLeft = 0;   //we have to remove the little milisecond from the timer or else it will show -1 second 
                isGameStarted = false;
                gameEnded = true;     //check if game ended bool
            }
        }
        // gameEnded stays true once set, so the panel is re-enabled every frame after time runs
        // out.
        if (gameEnded == true)  //if game ended turn on gameover panel 
        {
            gameover.SetActive(true);
        }
          
        }

    public void FixedUpdate()
    {
        // A missing key reads as 0, which matches no branch below, so the ball keeps its current
        // color.
        color = PlayerPrefs.GetInt("color");

        currentBalance = PlayerPrefs.GetInt("currencyPref");
        CoinsText.text = "" + Coins;

        if (color == 1)
        {
            ball.color = Color.black;
        }

        else if (color == 2)
        {
            ball.color = Color.white;
        }

        else if (color == 3)
        {
            ball.color = new Color32(255, 255, 141, 255);
        }

        else if (color == 4)
        {
            ball.color = new Color32(145, 255, 124, 255);
        }

        else if (color == 5)
        {
            ball.color = new Color32(255, 120, 246, 255);
        }

        else if (color == 6)
        {
            ball.color = new Color32(128, 201, 253, 255);
        }

        else if (color == 7)
        {
            ball.color = new Color32(227, 253, 65, 255);
        }

        else if (color == 8)
        {
            ball.color = new Color32(253, 187, 127, 255);
        }

        else if (color == 9)
        {
            ball.color = new Color32(126, 126, 126, 255);
        }

        else if (color == 10)
        {
            ball.color = new Color32(255, 0, 0, 255);
        }

        else if (color > 10)
        {
            // Values above 10 are passed to change.change() instead of getting a fixed color.
            change.change();
        }
    }

    void Awake()
	{
		if (instance == null)
			instance = this;
		else if (instance != this)
			Destroy(gameObject);
	}

    void Start()
    {
        fadein.SetActive(true);

        StartCoroutine("Anim");
    }

    public void GetCoins()
    {
        Coins++;
        currencyInrun++;
        score++;
        CoinsText.text = "" + Coins;

        // For example, a saved balance of 100 plus currencyInrun 1 gives 101, which is saved at
        // once. currencyInrun is reset to 0 at the end, so the next coin adds only 1 again.
        currentBalance = (currentBalance + currencyInrun);
        PlayerPrefs.SetInt("currencyPref", currentBalance);

        // score counts the coins from this run and replaces the "highscoretime" record only when
        // it is strictly greater.
        if (score > PlayerPrefs.GetFloat("highscoretime", 0))
        {
            PlayerPrefs.SetFloat("highscoretime", score);
        }

        Invoke("NextLevel", resetDelay);

             // True at 15, 30, 45 coins and so on. The extratime banner it shows is hidden again
             // by animoff one second later.
             if (Coins % 15 == 0)
             {
                timeLeft += 10;
                extratime.SetActive(true);
                Invoke("animoff", 1.0f);
             }

             currencyInrun = 0;
    }

	public void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Ball")
		{
			// gameOver is a separate panel from the timer's gameover; it shows this run's coin
			// count.
			gameOver.SetActive(true);
			GameoverCoins.text = "" + Coins;
			currencyInrun = 0;
		}
	}

    void animoff()
    {
        extratime.SetActive(false);
    }

    IEnumerator Anim()
    {
        // Start turns fadein on, and this hides it after two seconds of scaled time.
        yield return new WaitForSeconds(2f);
        fadein.SetActive(false);
    }
}
