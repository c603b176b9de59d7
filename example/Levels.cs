// The levels, built as their scenes would be: the objects with their names, tags and parents, the
// scripts on them and their public fields wired. Art and particle prefabs are blank placeholders.
using UnityEngine;
using UnityEngine.UI;

public static class Levels
{
    /// <summary>
    /// Level 0 is the menu. Every other level first gets the shared pause and game-over objects
    /// from Common, then its own mode, so a level above 9 ends up with only those shared objects.
    /// Endless, TwoPlayers and PowerUps get Common's panels too, but are not handed the game-over
    /// object.
    /// </summary>
    public static void Build(int level)
    {
        if (level == 0) Menu();
        else
        {
            GameObject gameOver = Common();
            if (level <= 3) Classic(level, gameOver);
            else if (level == 4) TimeChallenge(gameOver);
            else if (level == 5) Speed(gameOver);
            else if (level == 6) Endless();
            else if (level == 7) MultiBall(gameOver);
            else if (level == 8) TwoPlayers();
            else if (level == 9) PowerUps();
        }
    }

    /// <summary>
    /// Creates a named, tagged object, hangs it under parent when one is given and applies the
    /// active flag last. The name is what GameObject.Find and the example's commands look objects
    /// up by. An inactive object, or any child of one, is skipped by Find, and its scripts get no
    /// Awake, Start or Update until it is shown.
    /// </summary>
    static GameObject Make(string name, GameObject parent = null, bool active = true, string tag = "Untagged")
    {
        var o = new GameObject(name) { tag = tag };
        if (parent != null) o.transform.parent = parent.transform;
        o.SetActive(active);
        return o;
    }

    /// <summary>
    /// A named object carrying a Text whose text starts empty. Passing a parent makes the label go
    /// inactive in hierarchy together with that parent, as brick labels do when their brick is
    /// hidden.
    /// </summary>
    static Text Label(string name, GameObject parent = null) => Make(name, parent).AddComponent<Text>();

    // Sets a public field by name, as the inspector does, so numbered fields can be wired in loops.
    static void Set(object script, string field, object value) => script.GetType().GetField(field).SetValue(script, value);

    /// <summary>
    /// The tag defaults to Ball, the tag GMEasy and GMmultiple check in OnTriggerEnter to show game
    /// over; TwoPlayers passes ball1 and ball2 instead.
    /// </summary>
    static Rigidbody Ball(string name, string tag = "Ball") => Make(name, tag: tag).AddComponent<Rigidbody>();

    /// <summary>
    /// Names the object brick1, brick2 and so on. Ball2play routes hits by tag, so TwoPlayers
    /// passes a numbered tag such as brick12, while several levels pass plain brick.
    /// </summary>
    static GameObject Brick(int n, string tag) => Make("brick" + n, tag: tag);

    // Pause, resume, the game-over panel with its try-again button, and the return button.
    static GameObject Common()
    {
        // Both panels start hidden. Resume on the pause panel and Pause on its button hold the
        // same PauseMenu object.
        GameObject pauseMenu = Make("PauseMenu", active: false);
        pauseMenu.AddComponent<Resume>().Pausemenu = pauseMenu;
        Make("PauseButton").AddComponent<Pause>().Pausemenu = pauseMenu;
        // The game-over panel points at itself through ResumeGO. It is returned so the mode
        // builders can wire it into their scripts; GMEasy and GMmultiple show it when a
        // Ball-tagged object enters them.
        GameObject gameOver = Make("GameOver", active: false);
        gameOver.AddComponent<ResumeGO>().GameOverMenu = gameOver;
        Make("ReturnButton").AddComponent<ReturnbuttonMain>();
        return gameOver;
    }

    static void Classic(int level, GameObject gameOver)
    {
        // A hidden placeholder for the break effect, shared with the ball script of whichever
        // difficulty is built.
        GameObject particles = Make("Particles", active: false);
        GameObject bottom = Make("Bottom");
        // Levels 1, 2 and 3 pick GMEasy, GMMedium and GMHard. The two harder ones derive from
        // GMEasy, so one variable holds any of them. The manager sits on Bottom, so its
        // OnTriggerEnter fires when the ball reaches that object.
        GMEasy gm = level == 1 ? bottom.AddComponent<GMEasy>() : level == 2 ? bottom.AddComponent<GMMedium>() : bottom.AddComponent<GMHard>();
        gm.CoinsText = Label("Coins");
        gm.gameOver = gameOver;
        gm.GameoverCoins = Label("GameoverCoins", gameOver);
        gm.win = Make("Win", active: false);
        // Fills GMEasy's three parallel nine-slot arrays at index i for brick i+1, tagged brick1
        // to brick9. Each counter starts at level + 2: 3 for level 1, 4 for level 2 and 5 for
        // level 3. That is the number of TakeDamage calls a brick takes before Update hides it.
        for (int i = 0; i < 9; i++)
        {
            gm.bricks[i] = Brick(i + 1, "brick" + (i + 1));
            // The label is a child of its brick, so hiding the brick hides its number too.
            gm.brickHealthText[i] = Label("brick" + (i + 1) + "Label", gm.bricks[i]);
            gm.brickHealth[i] = level + 2;
        }
        // Each difficulty puts its own ball script and its own second script on the ball. Both get
        // the manager, cast back to the subclass created above, which matches because the same
        // level value chose it.
        GameObject ball = Ball("Ball").gameObject;
        if (level == 1)
        {
            var b = ball.AddComponent<BallEasy>();
            b.GMeasy = gm;
            b.Particles = particles;
            ball.AddComponent<CSeasy>().GMEasy = gm;
        }
        else if (level == 2)
        {
            var b = ball.AddComponent<BallMedium>();
            b.GMMedium = (GMMedium)gm;
            b.Particles = particles;
            ball.AddComponent<CSmedium>().GMMedium = (GMMedium)gm;
        }
        else
        {
            var b = ball.AddComponent<BallHard>();
            b.GMHard = (GMHard)gm;
            b.Particles = particles;
            ball.AddComponent<CShard>().GMHard = (GMHard)gm;
        }
        // Levels 1 to 3, endless, multi-ball and power-ups spin their bars with Rotate2; the time
        // challenge uses Rotate1, speed uses Rotate and two players uses Rotate3.
        Make("Bars").AddComponent<Rotate2>();
    }

    /// <summary>
    /// changeball and changeball1 are different types with the same field names, so the fourteen
    /// sprites Ballchange11 to Ballchange24 are set by name. Each gets a blank Sprite named Ball11
    /// to Ball24, and every is set to 1 as a float. A script lacking any of these fields makes
    /// GetField return null, and the call throws.
    /// </summary>
    static void Skins(MonoBehaviour changeball)
    {
        for (int n = 11; n <= 24; n++) Set(changeball, "Ballchange" + n, new Sprite { name = "Ball" + n });
        Set(changeball, "every", 1f);
    }

    /// <summary>
    /// The time challenge wires its manager much as the classic levels do, plus a timer label and
    /// hidden extra-time and fade-in objects. Its bricks get no labels or counters here.
    /// </summary>
    static void TimeChallenge(GameObject gameOver)
    {
        GMtijd gm = Make("Bottom").AddComponent<GMtijd>();
        gm.CoinsText = Label("Coins");
        gm.gameOver = gameOver;
        // The manager has two fields, gameOver and gameover, and both get the same panel.
        gm.gameover = gameOver;
        gm.GameoverCoins = Label("GameoverCoins", gameOver);
        gm.win = Make("Win", active: false);
        gm.Time = Label("Timer");
        gm.extratime = Make("ExtraTime", active: false);
        gm.fadein = Make("FadeIn", active: false);
        // Ball, CsTime, the Image and changeball all sit on the ball object, so gm.ball is the
        // ball's own Image and gm.change its skin switcher. The sprite named Ball is what the show
        // command prints until something changes it.
        Rigidbody ball = Ball("Ball");
        ball.gameObject.AddComponent<Ball>();
        ball.gameObject.AddComponent<CsTime>();
        gm.ball = ball.gameObject.AddComponent<Image>();
        gm.ball.sprite = new Sprite { name = "Ball" };
        gm.change = ball.gameObject.AddComponent<changeball>();
        Skins(gm.change);
        // All nine bricks share the plain brick tag, and the returned objects are not kept.
        for (int i = 1; i <= 9; i++) Brick(i, "brick");
        Make("Bars").AddComponent<Rotate1>();
        // Both high-score labels are children of the Highscores object.
        Highscore2 highscores = Make("Highscores").AddComponent<Highscore2>();
        highscores.score = Label("Highscore", highscores.gameObject);
        highscores.scoretime = Label("HighscoreTime", highscores.gameObject);
    }

    /// <summary>
    /// Speed has no manager. Each brick carries its own BrickHealthSpeed starting at 3, and the
    /// game-over panel goes only to the countdown.
    /// </summary>
    static void Speed(GameObject gameOver)
    {
        Ball("Ball").gameObject.AddComponent<BallSpeed>();
        for (int i = 1; i <= 9; i++)
        {
            GameObject brick = Brick(i, "brick");
            Label("brick" + i + "Label", brick);
            brick.AddComponent<BrickHealthSpeed>().brickHealth = 3;
        }
        Make("Bars").AddComponent<Rotate>();
        CountDown countDown = Make("Timer").AddComponent<CountDown>();
        // The countdown and the Text it writes sit on the same Timer object.
        countDown.timer = countDown.gameObject.AddComponent<Text>();
        countDown.gameover = gameOver;
    }

    /// <summary>
    /// Endless builds no manager and wires no game-over panel. Bricks 1 to 6 get BrickHealtManager
    /// with 3, bricks 7 to 9 get BHM2 with 9, and all share one hidden particle object.
    /// </summary>
    static void Endless()
    {
        GameObject particles = Make("Particles", active: false);
        Ball("Ball").gameObject.AddComponent<Ballendless>();
        for (int i = 1; i <= 9; i++)
        {
            GameObject brick = Brick(i, "brick");
            Label("brick" + i + "Label", brick);
            if (i <= 6)
            {
                var health = brick.AddComponent<BrickHealtManager>();
                health.brickHealth = 3;
                health.Particles = particles;
            }
            else
            {
                var health = brick.AddComponent<BHM2>();
                health.brickHealth = 9;
                health.Particles = particles;
            }
        }
        Make("Bars").AddComponent<Rotate2>();
    }

    /// <summary>
    /// Builds three balls named Ball, Ball3 and Ball4, each with its own movement script and a
    /// CSmulti. The bricks carry BrickHealthMbal, with no starting count set here.
    /// </summary>
    static void MultiBall(GameObject gameOver)
    {
        GameObject particles = Make("Particles", active: false);
        GMmultiple gm = Make("Bottom").AddComponent<GMmultiple>();
        gm.CoinsText = Label("Coins");
        gm.gameOver = gameOver;
        gm.GameoverCoins = Label("GameoverCoins", gameOver);
        Ball("Ball").gameObject.AddComponent<Ball>();
        Ball("Ball3").gameObject.AddComponent<Ball3>();
        Ball("Ball4").gameObject.AddComponent<Ball4>();
        // GameObject.Find gives the first active object with that name, so each CSmulti lands on
        // the right ball only while no earlier active object in the level shares its name.
        foreach (string name in new[] { "Ball", "Ball3", "Ball4" }) GameObject.Find(name).AddComponent<CSmulti>();
        for (int i = 1; i <= 9; i++)
        {
            GameObject brick = Brick(i, "brick");
            Label("brick" + i + "Label", brick);
            brick.AddComponent<BrickHealthMbal>().Particles = particles;
        }
        Make("Bars").AddComponent<Rotate2>();
    }

    /// <summary>
    /// Gm2p sits on Goal. Its two win panels start hidden, and each gets a congratsparticles and a
    /// resetmode that holds both panels.
    /// </summary>
    static void TwoPlayers()
    {
        GameObject particles = Make("Particles", active: false);
        Gm2p gm = Make("Goal").AddComponent<Gm2p>();
        gm.AdManager2play = Make("Ads").AddComponent<AdManager2play>();
        gm.Score1 = Label("Score1");
        gm.Score2 = Label("Score2");
        gm.point1 = Make("Point1", active: false);
        gm.point2 = Make("Point2", active: false);
        gm.P1wins = Make("P1wins", active: false);
        gm.P2wins = Make("P2wins", active: false);
        foreach (GameObject wins in new[] { gm.P1wins, gm.P2wins })
        {
            wins.AddComponent<congratsparticles>().Particlescongrats = particles;
            var reset = wins.AddComponent<resetmode>();
            reset.P1Wins = gm.P1wins;
            reset.P2Wins = gm.P2wins;
        }
        MonoBehaviour player1 = Make("Player1Bricks").AddComponent<BrickHealth2play>();
        MonoBehaviour player2 = Make("Player2Bricks").AddComponent<BrickHealth2play1>();
        // Copies the UI references just wired into gm into whichever of these six fields each
        // player's brick script declares; GetField returns null for a field the script lacks, so
        // that field is skipped. It reads gm's values, so it has to come after those assignments,
        // or it would copy nulls.
        foreach (MonoBehaviour player in new[] { player1, player2 })
        {
            foreach (string field in new[] { "Score1", "Score2", "P1wins", "P2wins", "point1", "point2" })
            {
                if (player.GetType().GetField(field) != null) Set(player, field, gm.GetType().GetField(field).GetValue(gm));
            }
        }
        // Bricks 1 to 9 go to player 1's script and bricks 10 to 18 to player 2's, each tagged
        // with its own number so Ball2play can route it. For example, i = 12 gives tag brick12 and
        // fills player 2's brick12 and brickHealthText12 fields.
        for (int i = 1; i <= 18; i++)
        {
            GameObject brick = Brick(i, "brick" + i);
            Set(i <= 9 ? player1 : player2, "brick" + i, brick);
            Set(i <= 9 ? player1 : player2, "brickHealthText" + i, Label("brick" + i + "Label", brick));
        }
        // The two balls are tagged ball1 and ball2, not Ball.
        Rigidbody ball1 = Ball("Ball1", "ball1");
        ball1.gameObject.AddComponent<Ball1>();
        Rigidbody ball2 = Ball("Ball2", "ball2");
        ball2.gameObject.AddComponent<Ball2>();
        // Both balls get a Ball2play wired to both players' brick scripts, so either ball can
        // damage either side.
        foreach (Rigidbody ball in new[] { ball1, ball2 })
        {
            var hits = ball.gameObject.AddComponent<Ball2play>();
            hits.BrickHealth2play = (BrickHealth2play)player1;
            hits.BrickHealth2play1 = (BrickHealth2play1)player2;
        }
        Rotate3 bars = Make("Bars").AddComponent<Rotate3>();
        bars.P1 = Make("BarsP1");
        bars.P2 = Make("BarsP2");
    }

    /// <summary>
    /// PowerUps puts the brick counter BHMpower on the ball itself. It fills the numbered fields
    /// Brick1 to Brick9, brickHealthText1 to brickHealthText9 and brickHealth1 to brickHealth9,
    /// each counter starting at 2, with the bricks tagged brick1 to brick9.
    /// </summary>
    static void PowerUps()
    {
        GameObject ball = Ball("Ball").gameObject;
        ball.AddComponent<Ball>();
        BHMpower bricks = ball.AddComponent<BHMpower>();
        bricks.Particles = Make("Particles", active: false);
        for (int i = 1; i <= 9; i++)
        {
            GameObject brick = Brick(i, "brick" + i);
            Set(bricks, "Brick" + i, brick);
            Set(bricks, "brickHealthText" + i, Label("brick" + i + "Label", brick));
            Set(bricks, "brickHealth" + i, 2);
        }
        ball.AddComponent<Bricks>();
        // An extra object named and tagged brick, apart from the numbered bricks.
        Make("brick", tag: "brick");
        GameObject pickup = Make("Powerup");
        // The power-up object holds a reference to itself.
        pickup.AddComponent<PowerUpBall>().Powerup = pickup;
        Make("Bars").AddComponent<Rotate2>();
    }

    /// <summary>
    /// The menu gets no Common objects. The mode menu, the daily menu and the coins and power-up
    /// tabs start hidden. Children built under a hidden parent stay hidden in hierarchy with it,
    /// whatever their own flag.
    /// </summary>
    static void Menu()
    {
        MainCoins mainCoins = Make("MainCoins").AddComponent<MainCoins>();
        mainCoins.CoinsText = mainCoins.gameObject.AddComponent<Text>();
        Getcoins getcoins = Make("Balance").AddComponent<Getcoins>();
        getcoins.CoinsText = getcoins.gameObject.AddComponent<Text>();
        Highscore highscores = Make("Highscores").AddComponent<Highscore>();
        highscores.score = Label("Highscore", highscores.gameObject);
        highscores.scoreend = Label("HighscoreEndless", highscores.gameObject);
        highscores.scoretime = Label("HighscoreTime", highscores.gameObject);
        highscores.scoremulti = Label("HighscoreMulti", highscores.gameObject);

        GameObject modes = Make("ModeMenu", active: false);
        modeunlock unlock = modes.AddComponent<modeunlock>();
        // Builds five pairs as children of ModeMenu: ModeNUnlocked starts hidden and ModeNLocked
        // starts shown, set into the unlockmodeN and ModeNlocked fields.
        for (int n = 1; n <= 5; n++)
        {
            Set(unlock, "unlockmode" + n, Make("Mode" + n + "Unlocked", modes, false));
            Set(unlock, "Mode" + n + "locked", Make("Mode" + n + "Locked", modes));
        }
        modes.AddComponent<modeplaystart>();
        Make("ModesButton").AddComponent<ModesOpen>().Modemenu = modes;
        Make("ContinueButton").AddComponent<Loadlast>();

        GameObject daily = Make("DailyMenu", active: false);
        daily.AddComponent<Dailyclose>().Dailymenu = daily;
        daily.AddComponent<Givemoney>();
        Make("DailyButton").AddComponent<Dailyopen>().Dailymenu = daily;

        GameObject shop = Make("Shop");
        // ShopCoins is a label, so Coinsdisplay finds the Text already on its object.
        Coinsdisplay shopCoins = Label("ShopCoins", shop).gameObject.AddComponent<Coinsdisplay>();
        shopCoins.Coinnies = shopCoins.GetComponent<Text>();
        GameObject coinsMenu = Make("CoinsMenu", shop, false);
        GameObject powerupMenu = Make("PowerupMenu", shop, false);
        GameObject ballMenu = Make("BallMenu", shop);
        // The three tab scripts and Buy on the shop object are different types with the same three
        // field names, so all four get the same menus by name. They are created inline, which is
        // why Buy is fetched back from the shop afterwards.
        foreach (MonoBehaviour tab in new MonoBehaviour[] { Make("CoinsTab", shop).AddComponent<Menuopen>(), Make("PowerupTab", shop).AddComponent<Powerupmenuopen>(), Make("BallTab", shop).AddComponent<Ballopen>(), shop.AddComponent<Buy>() })
        {
            Set(tab, "coinsmenu", coinsMenu);
            Set(tab, "powerupmenu", powerupMenu);
            Set(tab, "ballmenu", ballMenu);
        }
        Make("CloseShop", shop).AddComponent<CloseShop>().Shopmenu = shop;
        Buy buy = shop.GetComponent<Buy>();
        buy.CoinsText = Label("ShopBalance", shop);
        // Holds 23 prices for balls 2 to 24: ball n gets field prize(n-1) = prizes[n-2], so n = 2
        // sets prize1 to 350 and n = 24 sets prize23 to 20000. Each ball also gets an unlocked
        // object that starts hidden and a locked one that starts shown, both under BallMenu.
        int[] prizes = { 350, 400, 450, 550, 750, 850, 1000, 1250, 1300, 1500, 1750, 2000, 2500, 3000, 3500, 4000, 4500, 5000, 7500, 10000, 12500, 15000, 20000 };
        for (int n = 2; n <= 24; n++)
        {
            Set(buy, "prize" + (n - 1), prizes[n - 2]);
            Set(buy, "ball" + n + "unlocked", Make("ball" + n + "unlocked", ballMenu, false));
            Set(buy, "ball" + n + "locked", Make("ball" + n + "locked", ballMenu));
        }
        coinsMenu.AddComponent<CoinsPurchase>();
        Make("Purchaser").AddComponent<Purchaser>();

        // Each preview carries an Image and the skin script on the same object, and Skins fills
        // the fourteen sprites of both.
        Skins(Make("BallPreview").AddComponent<Image>().gameObject.AddComponent<changeball>());
        Skins(Make("BallPreview1").AddComponent<Image>().gameObject.AddComponent<changeball1>());
        Make("Ball24").AddComponent<Image>().gameObject.AddComponent<Ball24color1>().every = 1;
        Make("Background").AddComponent<SpriteRenderer>().gameObject.AddComponent<Colorchange>();

        Make("PlayGames").AddComponent<PlayGamesScript>();
        Make("Manager").AddComponent<ManagerScript>();
        Make("Points").AddComponent<UIScript>().pointsText = Label("PointsText");
    }
}
