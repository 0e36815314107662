/*
 * Runs the in-level HUD of a Unity scene. Each frame, Update picks the playing, dead or win layout
 * from the player's Dead component and the sWin flag, then calls isPause last to apply the pause
 * time scale. Panels are shown or hidden by setting their x scale to 1 or 0. Once youWin has set
 * sWin, isWin runs every frame, plays the win sound once and calls showScore. showScore freezes
 * the player, fills the result texts a single time and hands the run to recordScore. recordScore
 * compares the run with stored PlayerPrefs values for the loaded level and passes new bests and
 * the next level name to SaveLoadData.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// Reads an AudioSource and a UIAllCounters component through GetComponent, so both must sit on the
/// same GameObject as this script; optionsMenu is also sent to the components of that object.
/// </summary>
public class UIControllerGame : MonoBehaviour
{
    /// <summary>
    /// Public, but Start replaces any value set in the Inspector with the Button found on the
    /// object named Next.
    /// </summary>
    public Button MyButton;
    /// <summary>
    /// Panel roots are shown and hidden through localScale.x: 0 collapses a panel, 1 restores it.
    /// cameraUI is only ever collapsed in this class, on the win screen, and nothing here shows it
    /// again.
    /// </summary>
    RectTransform cameraUI;
    RectTransform normalUI;
    RectTransform deadUI;
    RectTransform winUI;
    /// <summary>
    /// Result texts on the win screen, written once by showScore; TimeW may also be tinted by
    /// recordScore.
    /// </summary>
    Text TimeW;
    Text DeathW;
    /// <summary>
    /// Star images on the win screen; showScore enlarges as many of them as UIAllCounters.stars
    /// reports, in order s1, s2, s3.
    /// </summary>
    RectTransform s1;
    RectTransform s2;
    RectTransform s3;
    /// <summary>
    /// Lets the win sound play on the first win frame only; nothing in this class sets it back to
    /// true, only a scene reload does.
    /// </summary>
    bool canPlay = true;
    bool canRecord = true;
    /// <summary>
    /// Found by tag in Start; the Dead, Rigidbody, Animator and StepSounds components are all read
    /// from this one object.
    /// </summary>
    GameObject player;
    GameObject camObj;
    /// <summary>
    /// Played with PlayOneShot, which plays the clip on top of the AudioSource without changing the
    /// source's own clip.
    /// </summary>
    public AudioClip winSound;
    /// <summary>
    /// Gates the Escape toggle. It starts false, so Escape does nothing until isNormal or isDead
    /// has run once. isWin clears it, so sPause can't be flipped on the win screen.
    /// </summary>
    bool canPause;
    /// <summary>
    /// Public pause flag flipped by Escape; isPause reads it at the end of every Update to set the
    /// time scale and cursor.
    /// </summary>
    public bool sPause;
    /// <summary>
    /// Public win flag; once set, nothing in this class clears it, so the win branch repeats every
    /// frame until the scene changes.
    /// </summary>
    public bool sWin;
    /// <summary>
    /// Looks up every reference by object name or tag. GameObject.Find returns null for a missing
    /// or inactive object, so a renamed or disabled panel makes the chained GetComponent call throw
    /// a NullReferenceException here, and Update then fails each frame.
    /// </summary>
    void Start ()
    {
        MyButton = GameObject.Find("Next").GetComponent<Button>();
        cameraUI = GameObject.Find("CameraOptions").GetComponent<RectTransform>();
        normalUI = GameObject.Find("NormalUI").GetComponent<RectTransform>();
        deadUI = GameObject.Find("DeadUI").GetComponent<RectTransform>();
        winUI = GameObject.Find("WinUI").GetComponent<RectTransform>();
        player = GameObject.FindGameObjectWithTag("Player");
        camObj = GameObject.Find("Cameras");
        s1 = GameObject.Find("star01b").GetComponent<RectTransform>();
        s2 = GameObject.Find("star02b").GetComponent<RectTransform>();
        s3 = GameObject.Find("star03b").GetComponent<RectTransform>();

        TimeW = GameObject.Find("TimeWin").GetComponent<Text>();
        DeathW = GameObject.Find("DeathWin").GetComponent<Text>();
    }

	/// <summary>
	/// The step order matters. The dead and win branches run before isNormal, which only runs when
	/// neither holds, and isPause runs last so the pause scale is applied after the layout code. If
	/// the player is dead and sWin is true together, isDead and then isWin both run, and isWin's
	/// scales stay in place; normalUI, for example, ends at x scale 0.
	/// </summary>
	void Update ()
    {
        // Escape only flips sPause here; the matching time scale change happens later in this same
        // Update through isPause.
        if (canPause && Input.GetKeyDown(KeyCode.Escape))
        {
            sPause = !sPause;
            // SendMessage calls a method named optionsMenu on each component of this GameObject
            // that has one; nothing comes back to this code.
            SendMessage("optionsMenu");

            // With saved camera type 2, the Cameras object is moved onto the player's position and
            // rotation on every Escape press, both when pausing and when unpausing.
            if (PlayerPrefs.GetInt("CamType")==2)
            {
                camObj.transform.position = player.transform.position;
                camObj.transform.rotation = player.transform.rotation;
            }
        }
        // GetComponent runs every frame; if the player has no Dead component the call yields null
        // and reading isDead throws.
        if (player.GetComponent<Dead>().isDead)
        {
            isDead();
        }
        // Checked on its own, not as an else of the death test, so a win still shows its screen
        // even while the Dead flag is set.
        if (sWin)
        {
            isWin();
        }
        // Normal layout only when neither end state holds, so it never overwrites the dead or win
        // panels within the same frame.
        if (!player.GetComponent<Dead>().isDead && !sWin)
        {
            isNormal();
        }
        // Runs every frame after the layout, whatever the state, so the pause settings always have
        // the last word on cursor and time scale.
        isPause();
    }

    /// <summary>
    /// Only sets the flag. The win layout, sound and saving follow from Update, which sees sWin and
    /// calls isWin on each frame after this.
    /// </summary>
    public void youWin()
    {
        sWin = true;
    }

    /// <summary>
    /// Hides the cursor every frame. While paused, isPause runs later in the same Update and shows
    /// it again, so a paused frame ends with the cursor visible. cameraUI is not rescaled here.
    /// </summary>
    void isNormal()
    {
        Cursor.visible = false;
        canPause = true;
        normalUI.transform.localScale = new Vector3(1, 1, 1);
        deadUI.transform.localScale = new Vector3(0, 1, 1);
        winUI.transform.localScale = new Vector3(0, 1, 1);
    }

    /// <summary>
    /// Called every frame while sWin is true, so every step in it repeats each frame. Only the
    /// sound and the saving are held to one pass, by canPlay and canRecord.
    /// </summary>
    void isWin()
    {
        canPause = false;
        Cursor.visible = true;
        normalUI.transform.localScale = new Vector3(0, 1, 1);
        deadUI.transform.localScale = new Vector3(0, 1, 1);
        winUI.transform.localScale = new Vector3(1, 1, 1);
        cameraUI.transform.localScale = new Vector3(0, 1, 1);
        // Close to zero rather than zero, so the game is all but frozen while Update keeps running
        // and reading keys. isPause runs after this in the same Update and leaves it as it is.
        Time.timeScale = 0.00001f;
        if (canPlay)
        {
            // Needs an AudioSource on this object; without one, GetComponent yields null and this
            // call throws.
            GetComponent<AudioSource>().PlayOneShot(winSound);
            canPlay = false;
        }
        showScore();
        
    }
    
    /// <summary>
    /// Keeps normalUI visible alongside deadUI and leaves canPause true, so the player can still
    /// pause while dead. The time scale is not touched here, so it is whatever isPause sets.
    /// </summary>
    void isDead()
    {
        canPause = true;
        Cursor.visible = true;
        normalUI.transform.localScale = new Vector3(1, 1, 1);
        deadUI.transform.localScale = new Vector3(1, 1, 1);
        winUI.transform.localScale = new Vector3(0, 1, 1);
        // Return reloads the current scene. This restarts the level and every per-scene value,
        // such as canRecord and canPlay. The static counters are not reset by the reload.
        if (Input.GetKeyDown("return"))
        {
            Application.LoadLevel(Application.loadedLevel);
        }
    }

    /// <summary>
    /// The time scale is written only here and in isWin. A pause gives a near-zero scale whatever
    /// screen is up. Unpausing on the win screen skips the else branch, so isWin's near-zero value
    /// stays.
    /// </summary>
    void isPause()
    {
        if (sPause)
        {
            Cursor.visible = true;
            Time.timeScale = 0.00001f;
        }
        else if (!sWin)
        {
            // Runs every frame that neither pause nor the win screen holds the game frozen.
            Time.timeScale = 1f;
        }
    }

    /// <summary>
    /// Runs each frame from isWin. Making the Rigidbody kinematic and turning off the Animator and
    /// StepSounds keeps the player still and silent behind the score screen, even though time still
    /// crawls at the tiny scale.
    /// </summary>
    void showScore()
    {
        player.GetComponent<Rigidbody>().isKinematic = true;
        player.GetComponent<Animator>().enabled = false;
        player.GetComponent<StepSounds>().enabled = false;
        // Return on the win screen acts like clicking Next by invoking the button's onClick
        // listeners. GetKeyDown reads input per frame, so the near-zero time scale doesn't block
        // it.
        if (Input.GetKeyDown("return"))
        {
            MyButton.onClick.Invoke();
        }
        // canRecord keeps this block to a single pass per win, because showScore runs every frame
        // on the win screen. The order matters: the texts read deathN, then recordScore compares
        // deathN with the saved best, and only after that is deathN reset to 0. If the reset came
        // first, the screen would show 0 and 0 would be saved as the fewest deaths.
        if (canRecord)
        {
            // The float timer is cast to int, which drops the fraction: 29.8 seconds shows as 29.
            // timeN comes from this object's UIAllCounters instance, while deathN is a static
            // member of the class.
            TimeW.text = string.Empty + (int)GetComponent<UIAllCounters>().timeN;
            DeathW.text = string.Empty + UIAllCounters.deathN;
            recordScore();
            // haveKey and deathN are static, so their values outlive a scene load; clearing them
            // here means the next scene starts with them at false and 0.
            UIAllCounters.haveKey = false;
            UIAllCounters.deathN = 0;
            canRecord = false;
        }

        // The nested tests light stars in order. With stars at 2, s1 and s2 grow to 1.3 and s3
        // keeps its scale. Setting the same scale again on later frames changes nothing.
        if (GetComponent<UIAllCounters>().stars>0)
        {
            s1.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
            if (GetComponent<UIAllCounters>().stars>1)
            {
                s2.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
                if (GetComponent<UIAllCounters>().stars>2)
                {
                    s3.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
                }
            }
        }
    }

    /// <summary>
    /// Runs once per win, from the canRecord block. Each level name has its own block with the same
    /// steps. The time text is tinted when the time is under that level's limit, SaveLoadData is
    /// given the next level name, and deaths, time and stars are saved where they beat the values
    /// stored under that level's two-digit keys. Names are distinct, so at most one block runs; a
    /// scene named outside level01 to level30 saves nothing.
    /// </summary>
    void recordScore()
    {
        if (Application.loadedLevelName == "level01")
        {
            // Strict less-than: a time of exactly 30.0 keeps the default colour, while 29.99 gets
            // the tint.
            if (GetComponent<UIAllCounters>().timeN < 30)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            // The next level's name is passed before any record test, so it is sent on every win,
            // even when no best is beaten.
            SaveLoadData.actualLevel("level02");
            // PlayerPrefs.GetInt returns 0 for a key never saved, so time01 at 0 marks a first
            // clear. The deaths test leans on the time key because deaths01 also reads 0 before
            // any save, and deathN < 0 alone would never let a first result of zero or more deaths
            // be stored.
            if (PlayerPrefs.GetInt("time01") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths01"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            // timeN is a float compared with stored whole seconds. With 42 saved, a run of 42.3
            // does not replace it, while 41.9 does and is stored as 41.
            if (PlayerPrefs.GetInt("time01") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time01"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            // Stars are saved only when higher than the stored count. A never-saved count reads 0,
            // so a first clear with 0 stars writes nothing.
            if (PlayerPrefs.GetInt("stars01") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        // Same steps as level01 with its own keys and a 40 second limit; the blocks that follow
        // differ only in name, keys, limit and next level.
        if (Application.loadedLevelName == "level02")
        {
            if (GetComponent<UIAllCounters>().timeN < 40)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level03");
            if (PlayerPrefs.GetInt("time02") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths02"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time02") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time02"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars02") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level03")
        {
            if (GetComponent<UIAllCounters>().timeN < 50)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level04");
            if (PlayerPrefs.GetInt("time03") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths03"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time03") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time03"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars03") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        // level04 uses a limit of 80 and hands on level05; the limit climbs again to 90 and 120 in
        // the next two blocks.
        if (Application.loadedLevelName == "level04")
        {
            if (GetComponent<UIAllCounters>().timeN < 80)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level05");
            if (PlayerPrefs.GetInt("time04") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths04"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time04") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time04"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars04") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level05")
        {
            if (GetComponent<UIAllCounters>().timeN < 90)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level06");
            if (PlayerPrefs.GetInt("time05") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths05"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time05") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time05"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars05") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level06")
        {
            if (GetComponent<UIAllCounters>().timeN < 120)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level07");
            if (PlayerPrefs.GetInt("time06") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths06"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time06") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time06"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars06") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        // This limit is 100, lower than the 120 used for level06; each block sets its own limit.
        if (Application.loadedLevelName == "level07")
        {
            if (GetComponent<UIAllCounters>().timeN < 100)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level08");
            if (PlayerPrefs.GetInt("time07") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths07"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time07") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time07"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars07") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level08")
        {
            if (GetComponent<UIAllCounters>().timeN < 110)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level09");
            if (PlayerPrefs.GetInt("time08") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths08"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time08") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time08"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars08") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level09")
        {
            if (GetComponent<UIAllCounters>().timeN < 130)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level10");
            if (PlayerPrefs.GetInt("time09") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths09"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time09") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time09"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars09") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        // level10 uses a limit of 180; from level11 onward every block uses 200.
        if (Application.loadedLevelName == "level10")
        {
            if (GetComponent<UIAllCounters>().timeN < 180)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level11");
            if (PlayerPrefs.GetInt("time10") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths10"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time10") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time10"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars10") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level11")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level12");
            if (PlayerPrefs.GetInt("time11") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths11"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time11") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time11"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars11") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level12")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level13");
            if (PlayerPrefs.GetInt("time12") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths12"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time12") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time12"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars12") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level13")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level14");
            if (PlayerPrefs.GetInt("time13") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths13"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time13") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time13"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars13") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level14")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level15");
            if (PlayerPrefs.GetInt("time14") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths14"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time14") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time14"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars14") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level15")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level16");
            if (PlayerPrefs.GetInt("time15") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths15"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time15") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time15"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars15") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level16")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level17");
            if (PlayerPrefs.GetInt("time16") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths16"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time16") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time16"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars16") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level17")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level18");
            if (PlayerPrefs.GetInt("time17") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths17"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time17") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time17"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars17") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level18")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level19");
            if (PlayerPrefs.GetInt("time18") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths18"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time18") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time18"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars18") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level19")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level20");
            if (PlayerPrefs.GetInt("time19") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths19"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time19") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time19"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars19") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level20")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level21");
            if (PlayerPrefs.GetInt("time20") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths20"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time20") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time20"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars20") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level21")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level22");
            if (PlayerPrefs.GetInt("time21") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths21"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time21") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time21"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars21") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level22")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level23");
            if (PlayerPrefs.GetInt("time22") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths22"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time22") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time22"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars22") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level23")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level24");
            if (PlayerPrefs.GetInt("time23") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths23"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time23") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time23"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars23") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level24")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level25");
            if (PlayerPrefs.GetInt("time24") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths24"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time24") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time24"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars24") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        // As in every block, recordDeaths, recordTime and recordStars receive only the value, not
        // the level name or key.
        if (Application.loadedLevelName == "level25")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level26");
            if (PlayerPrefs.GetInt("time25") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths25"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time25") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time25"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars25") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level26")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level27");
            if (PlayerPrefs.GetInt("time26") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths26"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time26") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time26"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars26") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level27")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level28");
            if (PlayerPrefs.GetInt("time27") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths27"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time27") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time27"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars27") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level28")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level29");
            if (PlayerPrefs.GetInt("time28") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths28"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time28") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time28"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars28") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        if (Application.loadedLevelName == "level29")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level30");
            if (PlayerPrefs.GetInt("time29") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths29"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time29") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time29"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars29") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
        // The last block passes its own name, level30, to actualLevel rather than a following
        // level.
        if (Application.loadedLevelName == "level30")
        {
            if (GetComponent<UIAllCounters>().timeN < 200)
            {
                TimeW.color = new Color(0.9f, 0.18f, 0.9f, 1f);
            }
            SaveLoadData.actualLevel("level30");
            if (PlayerPrefs.GetInt("time30") == 0 || UIAllCounters.deathN < PlayerPrefs.GetInt("deaths30"))
            {
                SaveLoadData.recordDeaths(UIAllCounters.deathN);
            }
            if (PlayerPrefs.GetInt("time30") == 0 || GetComponent<UIAllCounters>().timeN < PlayerPrefs.GetInt("time30"))
            {
                SaveLoadData.recordTime((int)GetComponent<UIAllCounters>().timeN);
            }
            if (PlayerPrefs.GetInt("stars30") < GetComponent<UIAllCounters>().stars)
            {
                SaveLoadData.recordStars(GetComponent<UIAllCounters>().stars);
            }
        }
    }
}
