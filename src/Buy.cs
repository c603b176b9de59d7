/*
 * Runs a ball shop on top of PlayerPrefs, using a coin balance under "currencyPref" and one
 * "ballNunlocked" counter for each of balls 2 to 24. Each frame, Update reads every counter into
 * the u fields and swaps a ball's locked object for its unlocked one once its counter is above 0.
 * FixedUpdate reloads Balance from the saved coins and shows it in CoinsText. Each purchase
 * method, B2 to B24, checks Balance against one price. On success it deducts the price, saves the
 * new balance and the raised counter, then reruns Update through Invoke; on failure it opens the
 * coins menu instead.
 */
using UnityEngine;
using UnityEngine.UI;



public class Buy : MonoBehaviour {

    /// <summary>
    /// Prices set in the Inspector, offset by one from the ball numbers: prizeK prices ball K+1, so
    /// B2 checks prize1 and B24 checks prize23. A price of 0 passes the check for any balance of 0
    /// or more.
    /// </summary>
    public int prize1, prize2, prize3, prize4, prize5, prize6, prize7, prize8, prize9, prize10, prize11, prize12, prize13, prize14, prize15, prize16, prize17, prize18, prize19, prize20, prize21, prize22, prize23;
    /// <summary>
    /// In-memory copy of the saved coins, reloaded from "currencyPref" on every FixedUpdate. The
    /// purchase methods test and subtract against this copy and write it back, so two purchases
    /// between FixedUpdate calls both see the reduced amount.
    /// </summary>
    public int  Balance;

    /// <summary>
    /// One unlocked and one locked object per ball, 2 to 24. Update and the matching B method only
    /// ever turn the unlocked object on and the locked one off; nothing in this class does the
    /// reverse.
    /// </summary>
    public GameObject ball2unlocked, ball3unlocked, ball4unlocked, ball5unlocked, ball6unlocked, ball7unlocked, ball8unlocked, ball9unlocked, ball10unlocked, ball11unlocked, ball12unlocked, ball13unlocked, ball14unlocked, ball15unlocked, ball16unlocked, ball17unlocked, ball18unlocked, ball19unlocked, ball20unlocked, ball21unlocked, ball22unlocked, ball23unlocked, ball24unlocked,
                    ball2locked, ball3locked, ball4locked, ball5locked, ball6locked, ball7locked, ball8locked, ball9locked, ball10locked, ball11locked, ball12locked, ball13locked, ball14locked, ball15locked, ball16locked, ball17locked, ball18locked, ball19locked, ball20locked, ball21locked, ball22locked, ball23locked, ball24locked;

    /// <summary>
    /// Panels switched when a purchase fails: coinsmenu is shown, while powerupmenu and ballmenu
    /// are hidden.
    /// </summary>
    public GameObject coinsmenu, powerupmenu, ballmenu;

    /// <summary>
    /// Label that FixedUpdate fills with Balance.
    /// </summary>
    public Text CoinsText;

    /// <summary>
    /// Mirrors of the "ballNunlocked" keys, rewritten from PlayerPrefs on every Update. A B method
    /// adds 1 to its field before saving it, so the saved value is whatever Update last read plus
    /// one.
    /// </summary>
    public int u2, u3, u4, u5, u6, u7, u8, u9, u10, u11, u12, u13, u14, u15, u16, u17, u18, u19, u20, u21, u22, u23, u24;

    // Update is called once per frame
    void Update () {
        // Every counter is reloaded from PlayerPrefs first, so the checks below and the next
        // purchase start from the saved values. A missing key reads as 0, which counts as locked.
        u2 = PlayerPrefs.GetInt("ball2unlocked");
        u3 = PlayerPrefs.GetInt("ball3unlocked");
        u4 = PlayerPrefs.GetInt("ball4unlocked");
        u5 = PlayerPrefs.GetInt("ball5unlocked");
        u6 = PlayerPrefs.GetInt("ball6unlocked");
        u7 = PlayerPrefs.GetInt("ball7unlocked");
        u8 = PlayerPrefs.GetInt("ball8unlocked");
        u9 = PlayerPrefs.GetInt("ball9unlocked");
        u10 = PlayerPrefs.GetInt("ball10unlocked");
        u11 = PlayerPrefs.GetInt("ball11unlocked");
        u12 = PlayerPrefs.GetInt("ball12unlocked");
        u13 = PlayerPrefs.GetInt("ball13unlocked");
        u14 = PlayerPrefs.GetInt("ball14unlocked");
        u15 = PlayerPrefs.GetInt("ball15unlocked");
        u16 = PlayerPrefs.GetInt("ball16unlocked");
        u17 = PlayerPrefs.GetInt("ball17unlocked");
        u18 = PlayerPrefs.GetInt("ball18unlocked");
        u19 = PlayerPrefs.GetInt("ball19unlocked");
        u20 = PlayerPrefs.GetInt("ball20unlocked");
        u21 = PlayerPrefs.GetInt("ball21unlocked");
        u22 = PlayerPrefs.GetInt("ball22unlocked");
        u23 = PlayerPrefs.GetInt("ball23unlocked");
        u24 = PlayerPrefs.GetInt("ball24unlocked");

        // Each check acts only when the counter is above 0. At 0, both objects keep whatever state
        // they already have, so the locked view depends on how the scene sets them up.
        if (u2 > 0)
        {
            ball2unlocked.SetActive(true);
            ball2locked.SetActive(false);
        }
        if (u3 > 0)
        {
            ball3unlocked.SetActive(true);
            ball3locked.SetActive(false);
        }
        if (u4 > 0)
        {
            ball4unlocked.SetActive(true);
            ball4locked.SetActive(false);
        }
        if (u5 > 0)
        {
            ball5unlocked.SetActive(true);
            ball5locked.SetActive(false);
        }
        if (u6 > 0)
        {
            ball6unlocked.SetActive(true);
            ball6locked.SetActive(false);
        }
        if (u7 > 0)
        {
            ball7unlocked.SetActive(true);
            ball7locked.SetActive(false);
        }
        if (u8 > 0)
        {
            ball8unlocked.SetActive(true);
            ball8locked.SetActive(false);
        }
        if (u9 > 0)
        {
            ball9unlocked.SetActive(true);
            ball9locked.SetActive(false);
        }
        if (u10 > 0)
        {
            ball10unlocked.SetActive(true);
            ball10locked.SetActive(false);
        }
        if (u11 > 0)
        {
            ball11unlocked.SetActive(true);
            ball11locked.SetActive(false);
        }
        if (u12 > 0)
        {
            ball12unlocked.SetActive(true);
            ball12locked.SetActive(false);
        }
        if (u13 > 0)
        {
            ball13unlocked.SetActive(true);
            ball13locked.SetActive(false);
        }
        if (u14 > 0)
        {
            ball14unlocked.SetActive(true);
            ball14locked.SetActive(false);
        }
        if (u15 > 0)
        {
            ball15unlocked.SetActive(true);
            ball15locked.SetActive(false);
        }
        if (u16 > 0)
        {
            ball16unlocked.SetActive(true);
            ball16locked.SetActive(false);
        }
        if (u17 > 0)
        {
            ball17unlocked.SetActive(true);
            ball17locked.SetActive(false);
        }
        if (u18 > 0)
        {
            ball18unlocked.SetActive(true);
            ball18locked.SetActive(false);
        }
        if (u19 > 0)
        {
            ball19unlocked.SetActive(true);
            ball19locked.SetActive(false);
        }
        if (u20 > 0)
        {
            ball20unlocked.SetActive(true);
            ball20locked.SetActive(false);
        }
        if (u21 > 0)
        {
            ball21unlocked.SetActive(true);
            ball21locked.SetActive(false);
        }
        if (u22 > 0)
        {
            ball22unlocked.SetActive(true);
            ball22locked.SetActive(false);
        }
        if (u23 > 0)
        {
            ball23unlocked.SetActive(true);
            ball23locked.SetActive(false);
        }
        if (u24 > 0)
        {
            ball24unlocked.SetActive(true);
            ball24locked.SetActive(false);
        }




    }

    /// <summary>
    /// Runs on the physics timestep rather than once per frame, reloading Balance from
    /// "currencyPref" and writing it to the label. Because it overwrites Balance from PlayerPrefs,
    /// any change to Balance that is not saved with SetInt is lost at the next step.
    /// </summary>
    public void FixedUpdate()
    {
        Balance = PlayerPrefs.GetInt("currencyPref");
        // Concatenating with string.Empty turns the int into its decimal text; a Balance of 1200
        // shows as "1200".
        CoinsText.text = string.Empty + Balance;

    }


    /// <summary>
    /// Purchase handler for ball2, priced by prize1. Every B method follows this shape and differs
    /// only in the ball number, the price field and the key.
    /// </summary>
    public void B2()
    {
        // Equal counts as affordable: with Balance 500 and prize1 500, the purchase goes through
        // and leaves 0.
        if (Balance >= prize1)
        {
            // The objects are switched here at once, before the counter is saved and before Update
            // runs again.
            ball2unlocked.SetActive(true);
            ball2locked.SetActive(false);
            // The amount taken off is the checked prize1. For example, at 350 a balance of 1000 is
            // saved as 650.
            Balance -= prize1;
            // Raises the counter Update last read. For a ball never bought it goes from 0 to 1,
            // which Update's > 0 test then treats as unlocked.
            u2++;
            // The balance is saved before the counter. Both writes go through PlayerPrefs and are
            // read back by FixedUpdate and Update.
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball2unlocked", u2);
            // Invoke with a zero delay schedules Update by name rather than calling it directly.
            // Update then reloads all counters and applies the same unlock rule.
            Invoke("Update", 0f);

        }

        else if (Balance < prize1)
        {

            // Reached only when Balance is below prize1. The unchanged Balance is written back, so
            // the saved coins stay as last read, and the player is sent to the coins menu with the
            // other two menus closed.
            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball3 purchase. On success, the saved counter becomes the last read u3 plus one.
    /// </summary>
    public void B3()
    {
        if (Balance >= prize2)
        {
            ball3unlocked.SetActive(true);
            ball3locked.SetActive(false);
            // Same flow as B2: the check uses prize2, prize2 is taken off and the "ball3unlocked"
            // key is saved.
            Balance -= prize2;
            u3++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball3unlocked", u3);
            Invoke("Update", 0f);

        }

        else if (Balance < prize2)
        {

            // Short of prize2: the balance is rewritten unchanged and coinsmenu replaces
            // powerupmenu and ballmenu.
            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball4 purchase. A failed check falls through to the coins menu, as in every other B method.
    /// </summary>
    public void B4()
    {
        if (Balance >= prize3)
        {
            ball4unlocked.SetActive(true);
            ball4locked.SetActive(false);
            // Check on prize3, deduct it, save "ball4unlocked".
            Balance -= prize3;
            u4++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball4unlocked", u4);
            Invoke("Update", 0f);

        }

        else if (Balance < prize3)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball5 purchase priced by prize4. For example, Balance 300 against prize4 400 fails, saves
    /// 300 again and opens coinsmenu.
    /// </summary>
    public void B5()
    {
        if (Balance >= prize4)
        {
            ball5unlocked.SetActive(true);
            ball5locked.SetActive(false);
            Balance -= prize4;
            u5++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball5unlocked", u5);
            Invoke("Update", 0f);

        }

        else if (Balance < prize4)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball6 purchase. After success, u6 is saved as its previous value plus one.
    /// </summary>
    public void B6()
    {
        if (Balance >= prize5)
        {
            ball6unlocked.SetActive(true);
            ball6locked.SetActive(false);
            // Check on prize5, deduct it, save "ball6unlocked".
            Balance -= prize5;
            u6++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball6unlocked", u6);
            Invoke("Update", 0f);

        }

        else if (Balance < prize5)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball7 purchase priced by prize6. Success hides ball7locked and shows ball7unlocked before
    /// anything is saved.
    /// </summary>
    public void B7()
    {
        if (Balance >= prize6)
        {
            ball7unlocked.SetActive(true);
            ball7locked.SetActive(false);
            Balance -= prize6;
            u7++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball7unlocked", u7);
            Invoke("Update", 0f);

        }

        else if (Balance < prize6)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball8 purchase priced by prize7, keyed "ball8unlocked".
    /// </summary>
    public void B8()
    {
        if (Balance >= prize7)
        {
            ball8unlocked.SetActive(true);
            ball8locked.SetActive(false);
            Balance -= prize7;
            u8++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball8unlocked", u8);
            Invoke("Update", 0f);

        }

        else if (Balance < prize7)
        {
            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball9 purchase priced by prize8. The subtraction happens on the in-memory Balance first, and
    /// that value is then saved.
    /// </summary>
    public void B9()
    {
        if (Balance >= prize8)
        {
            ball9unlocked.SetActive(true);
            ball9locked.SetActive(false);
            Balance -= prize8;
            u9++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball9unlocked", u9);
            Invoke("Update", 0f);

        }

        else if (Balance < prize8)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }



    /// <summary>
    /// Ball10 purchase. On failure, only the three menu objects and the rewritten balance change;
    /// no unlock key is written.
    /// </summary>
    public void B10()
    {
        if (Balance >= prize9)
        {
            ball10unlocked.SetActive(true);
            ball10locked.SetActive(false);
            // Check on prize9, deduct it, save "ball10unlocked".
            Balance -= prize9;
            u10++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball10unlocked", u10);
            Invoke("Update", 0f);

        }

        else if (Balance < prize9)
        {
            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }


    /// <summary>
    /// Ball11 purchase priced by prize10, keyed "ball11unlocked".
    /// </summary>
    public void B11()
    {
        if (Balance >= prize10)
        {
            ball11unlocked.SetActive(true);
            ball11locked.SetActive(false);
            Balance -= prize10;
            u11++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball11unlocked", u11);
            Invoke("Update", 0f);

        }

        else if (Balance < prize10)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }



    /// <summary>
    /// Ball12 purchase priced by prize11. The lowered Balance shows in CoinsText at the next
    /// FixedUpdate.
    /// </summary>
    public void B12()
    {
        if (Balance >= prize11)
        {
            ball12unlocked.SetActive(true);
            ball12locked.SetActive(false);
            Balance -= prize11;
            u12++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball12unlocked", u12);
            Invoke("Update", 0f);

        }

        else if (Balance < prize11)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }


    /// <summary>
    /// Ball13 purchase. Success also queues Update, so every ball's objects are rechecked.
    /// </summary>
    public void B13()
    {
        if (Balance >= prize12)
        {
            ball13unlocked.SetActive(true);
            ball13locked.SetActive(false);
            // Check on prize12, deduct it, save "ball13unlocked".
            Balance -= prize12;
            u13++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball13unlocked", u13);
            Invoke("Update", 0f);

        }

        else if (Balance < prize12)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball14 purchase priced by prize13, keyed "ball14unlocked".
    /// </summary>
    public void B14()
    {
        if (Balance >= prize13)
        {
            ball14unlocked.SetActive(true);
            ball14locked.SetActive(false);
            Balance -= prize13;
            u14++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball14unlocked", u14);
            Invoke("Update", 0f);

        }

        else if (Balance < prize13)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball15 purchase priced by prize14. The test uses Balance as of the last FixedUpdate or
    /// earlier purchase.
    /// </summary>
    public void B15()
    {
        if (Balance >= prize14)
        {
            ball15unlocked.SetActive(true);
            ball15locked.SetActive(false);
            Balance -= prize14;
            u15++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball15unlocked", u15);
            Invoke("Update", 0f);

        }

        else if (Balance < prize14)
        {
            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }


    /// <summary>
    /// Ball16 purchase priced by prize15, keyed "ball16unlocked".
    /// </summary>
    public void B16()
    {
        if (Balance >= prize15)
        {
            ball16unlocked.SetActive(true);
            ball16locked.SetActive(false);
            Balance -= prize15;
            u16++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball16unlocked", u16);
            Invoke("Update", 0f);

        }

        else if (Balance < prize15)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball17 purchase priced by prize16. u17 is raised from the value Update last loaded.
    /// </summary>
    public void B17()
    {
        if (Balance >= prize16)
        {
            ball17unlocked.SetActive(true);
            ball17locked.SetActive(false);
            Balance -= prize16;
            u17++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball17unlocked", u17);
            Invoke("Update", 0f);

        }

        else if (Balance < prize16)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball18 purchase. The price index trails the ball number by one here, as in every B method.
    /// </summary>
    public void B18()
    {
        if (Balance >= prize17)
        {
            ball18unlocked.SetActive(true);
            ball18locked.SetActive(false);
            // Check on prize17, deduct it, save "ball18unlocked".
            Balance -= prize17;
            u18++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball18unlocked", u18);
            Invoke("Update", 0f);

        }

        else if (Balance < prize17)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball19 purchase priced by prize18, keyed "ball19unlocked".
    /// </summary>
    public void B19()
    {
        if (Balance >= prize18)
        {
            ball19unlocked.SetActive(true);
            ball19locked.SetActive(false);
            Balance -= prize18;
            u19++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball19unlocked", u19);
            Invoke("Update", 0f);

        }

        else if (Balance < prize18)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball20 purchase priced by prize19. Failure writes currencyPref with the unchanged balance.
    /// </summary>
    public void B20()
    {
        if (Balance >= prize19)
        {
            ball20unlocked.SetActive(true);
            ball20locked.SetActive(false);
            Balance -= prize19;
            u20++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball20unlocked", u20);
            Invoke("Update", 0f);

        }

        else if (Balance < prize19)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball21 purchase. The success path matches B2, using u21 and the ball21 objects.
    /// </summary>
    public void B21()
    {
        if (Balance >= prize20)
        {
            ball21unlocked.SetActive(true);
            ball21locked.SetActive(false);
            // Check on prize20, deduct it, save "ball21unlocked".
            Balance -= prize20;
            u21++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball21unlocked", u21);
            Invoke("Update", 0f);

        }

        else if (Balance < prize20)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball22 purchase priced by prize21, keyed "ball22unlocked".
    /// </summary>
    public void B22()
    {
        if (Balance >= prize21)
        {
            ball22unlocked.SetActive(true);
            ball22locked.SetActive(false);
            Balance -= prize21;
            u22++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball22unlocked", u22);
            Invoke("Update", 0f);

        }

        else if (Balance < prize21)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Ball23 purchase priced by prize22. The saved counter drives Update's unlock check for
    /// ball23.
    /// </summary>
    public void B23()
    {
        if (Balance >= prize22)
        {
            ball23unlocked.SetActive(true);
            ball23locked.SetActive(false);
            Balance -= prize22;
            u23++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball23unlocked", u23);
            Invoke("Update", 0f);

        }

        else if (Balance < prize22)
        {

            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }

    /// <summary>
    /// Last purchase handler, for ball24, using the final price field, prize23.
    /// </summary>
    public void B24()
    {
        if (Balance >= prize23)
        {
            ball24unlocked.SetActive(true);
            ball24locked.SetActive(false);
            // Takes off prize23; at 20000 a balance of 25000 is saved as 5000.
            Balance -= prize23;
            u24++;
            PlayerPrefs.SetInt("currencyPref", Balance);
            PlayerPrefs.SetInt("ball24unlocked", u24);
            Invoke("Update", 0f);

        }

        else if (Balance < prize23)
        {

            // Same fallback as every B method: the balance is saved unchanged, coinsmenu is shown,
            // and powerupmenu and ballmenu are hidden.
            PlayerPrefs.SetInt("currencyPref", Balance);
            coinsmenu.SetActive(true);
            powerupmenu.SetActive(false);
            ballmenu.SetActive(false);
        }

    }





}
