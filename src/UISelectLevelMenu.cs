/*
 * Fills a level-select screen from saved progress. For each of thirty levels it shows the stored
 * time and death count, lights up to three stars, and removes the lock on the next level once the
 * current level has a nonzero saved time. Awake looks up every scene object by name and stores it
 * in a field. Start then reads PlayerPrefs integers through one method per level, so the screen
 * shows the saved values as they were when Start ran. Every object must be present and active when
 * Awake runs, because GameObject.Find skips inactive objects and later code uses the results
 * without null checks.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The only state this MonoBehaviour keeps is the cached object references. It reads PlayerPrefs
/// but never writes to it.
/// </summary>
public class UISelectLevelMenu : MonoBehaviour
{
    /// <summary>
    /// Each level has a time text, a death text, three star objects (A, B, C) and, from level 02
    /// on, a lock. Level 01 has no lock field because each level's method removes the lock of the
    /// level after it, and no method targets level 01. All fields are private and are assigned only
    /// in Awake.
    /// </summary>
    GameObject lvl01time, lvl01deaths, lvl01starA, lvl01starB, lvl01starC,
               lvl02time, lvl02deaths, lvl02lock, lvl02starA, lvl02starB, lvl02starC,
               lvl03time, lvl03deaths, lvl03lock, lvl03starA, lvl03starB, lvl03starC,
               lvl04time, lvl04deaths, lvl04lock, lvl04starA, lvl04starB, lvl04starC,
               lvl05time, lvl05deaths, lvl05lock, lvl05starA, lvl05starB, lvl05starC,
               lvl06time, lvl06deaths, lvl06lock, lvl06starA, lvl06starB, lvl06starC,
               lvl07time, lvl07deaths, lvl07lock, lvl07starA, lvl07starB, lvl07starC,
               lvl08time, lvl08deaths, lvl08lock, lvl08starA, lvl08starB, lvl08starC,
               lvl09time, lvl09deaths, lvl09lock, lvl09starA, lvl09starB, lvl09starC,
               lvl10time, lvl10deaths, lvl10lock, lvl10starA, lvl10starB, lvl10starC,
               lvl11time, lvl11deaths, lvl11lock, lvl11starA, lvl11starB, lvl11starC,
               lvl12time, lvl12deaths, lvl12lock, lvl12starA, lvl12starB, lvl12starC,
               lvl13time, lvl13deaths, lvl13lock, lvl13starA, lvl13starB, lvl13starC,
               lvl14time, lvl14deaths, lvl14lock, lvl14starA, lvl14starB, lvl14starC,
               lvl15time, lvl15deaths, lvl15lock, lvl15starA, lvl15starB, lvl15starC,
               lvl16time, lvl16deaths, lvl16lock, lvl16starA, lvl16starB, lvl16starC,
               lvl17time, lvl17deaths, lvl17lock, lvl17starA, lvl17starB, lvl17starC,
               lvl18time, lvl18deaths, lvl18lock, lvl18starA, lvl18starB, lvl18starC,
               lvl19time, lvl19deaths, lvl19lock, lvl19starA, lvl19starB, lvl19starC,
               lvl20time, lvl20deaths, lvl20lock, lvl20starA, lvl20starB, lvl20starC,
               lvl21time, lvl21deaths, lvl21lock, lvl21starA, lvl21starB, lvl21starC,
               lvl22time, lvl22deaths, lvl22lock, lvl22starA, lvl22starB, lvl22starC,
               lvl23time, lvl23deaths, lvl23lock, lvl23starA, lvl23starB, lvl23starC,
               lvl24time, lvl24deaths, lvl24lock, lvl24starA, lvl24starB, lvl24starC,
               lvl25time, lvl25deaths, lvl25lock, lvl25starA, lvl25starB, lvl25starC,
               lvl26time, lvl26deaths, lvl26lock, lvl26starA, lvl26starB, lvl26starC,
               lvl27time, lvl27deaths, lvl27lock, lvl27starA, lvl27starB, lvl27starC,
               lvl28time, lvl28deaths, lvl28lock, lvl28starA, lvl28starB, lvl28starC,
               lvl29time, lvl29deaths, lvl29lock, lvl29starA, lvl29starB, lvl29starC,
               lvl30time, lvl30deaths, lvl30lock, lvl30starA, lvl30starB, lvl30starC;

    /// <summary>
    /// Finds each object by its exact name: a two-digit level number plus a suffix such as Text, or
    /// A, B and C for the stars. A misnamed, missing or inactive object leaves its field null.
    /// Unity runs Awake before Start on the same component, so the fields are filled before any
    /// levelNN method reads them.
    /// </summary>
    void Awake()
    {
        // Level 01 gets only time, death and star lookups, matching its field list.
        lvl01time = GameObject.Find("time01Text");
        lvl01deaths = GameObject.Find("deaths01Text");
        lvl01starA = GameObject.Find("star01A");
        lvl01starB = GameObject.Find("star01B");
        lvl01starC = GameObject.Find("star01C");
        // From level 02 on, each level also looks up its lock object, which the previous level's
        // method may destroy during Start.
        lvl02time = GameObject.Find("time02Text");
        lvl02deaths = GameObject.Find("deaths02Text");
        lvl02lock = GameObject.Find("lock02");
        lvl02starA = GameObject.Find("star02A");
        lvl02starB = GameObject.Find("star02B");
        lvl02starC = GameObject.Find("star02C");
        lvl03time = GameObject.Find("time03Text");
        lvl03deaths = GameObject.Find("deaths03Text");
        lvl03lock = GameObject.Find("lock03");
        lvl03starA = GameObject.Find("star03A");
        lvl03starB = GameObject.Find("star03B");
        lvl03starC = GameObject.Find("star03C");
        lvl04time = GameObject.Find("time04Text");
        lvl04deaths = GameObject.Find("deaths04Text");
        lvl04lock = GameObject.Find("lock04");
        lvl04starA = GameObject.Find("star04A");
        lvl04starB = GameObject.Find("star04B");
        lvl04starC = GameObject.Find("star04C");
        lvl05time = GameObject.Find("time05Text");
        lvl05deaths = GameObject.Find("deaths05Text");
        lvl05lock = GameObject.Find("lock05");
        lvl05starA = GameObject.Find("star05A");
        lvl05starB = GameObject.Find("star05B");
        lvl05starC = GameObject.Find("star05C");
        lvl06time = GameObject.Find("time06Text");
        lvl06deaths = GameObject.Find("deaths06Text");
        lvl06lock = GameObject.Find("lock06");
        lvl06starA = GameObject.Find("star06A");
        lvl06starB = GameObject.Find("star06B");
        lvl06starC = GameObject.Find("star06C");
        lvl07time = GameObject.Find("time07Text");
        lvl07deaths = GameObject.Find("deaths07Text");
        lvl07lock = GameObject.Find("lock07");
        lvl07starA = GameObject.Find("star07A");
        lvl07starB = GameObject.Find("star07B");
        lvl07starC = GameObject.Find("star07C");
        lvl08time = GameObject.Find("time08Text");
        lvl08deaths = GameObject.Find("deaths08Text");
        lvl08lock = GameObject.Find("lock08");
        lvl08starA = GameObject.Find("star08A");
        lvl08starB = GameObject.Find("star08B");
        lvl08starC = GameObject.Find("star08C");
        lvl09time = GameObject.Find("time09Text");
        lvl09deaths = GameObject.Find("deaths09Text");
        lvl09lock = GameObject.Find("lock09");
        lvl09starA = GameObject.Find("star09A");
        lvl09starB = GameObject.Find("star09B");
        lvl09starC = GameObject.Find("star09C");
        lvl10time = GameObject.Find("time10Text");
        lvl10deaths = GameObject.Find("deaths10Text");
        lvl10lock = GameObject.Find("lock10");
        lvl10starA = GameObject.Find("star10A");
        lvl10starB = GameObject.Find("star10B");
        lvl10starC = GameObject.Find("star10C");
        lvl11time = GameObject.Find("time11Text");
        lvl11deaths = GameObject.Find("deaths11Text");
        lvl11lock = GameObject.Find("lock11");
        lvl11starA = GameObject.Find("star11A");
        lvl11starB = GameObject.Find("star11B");
        lvl11starC = GameObject.Find("star11C");
        lvl12time = GameObject.Find("time12Text");
        lvl12deaths = GameObject.Find("deaths12Text");
        lvl12lock = GameObject.Find("lock12");
        lvl12starA = GameObject.Find("star12A");
        lvl12starB = GameObject.Find("star12B");
        lvl12starC = GameObject.Find("star12C");
        lvl13time = GameObject.Find("time13Text");
        lvl13deaths = GameObject.Find("deaths13Text");
        lvl13lock = GameObject.Find("lock13");
        lvl13starA = GameObject.Find("star13A");
        lvl13starB = GameObject.Find("star13B");
        lvl13starC = GameObject.Find("star13C");
        lvl14time = GameObject.Find("time14Text");
        lvl14deaths = GameObject.Find("deaths14Text");
        lvl14lock = GameObject.Find("lock14");
        lvl14starA = GameObject.Find("star14A");
        lvl14starB = GameObject.Find("star14B");
        lvl14starC = GameObject.Find("star14C");
        lvl15time = GameObject.Find("time15Text");
        lvl15deaths = GameObject.Find("deaths15Text");
        lvl15lock = GameObject.Find("lock15");
        lvl15starA = GameObject.Find("star15A");
        lvl15starB = GameObject.Find("star15B");
        lvl15starC = GameObject.Find("star15C");
        lvl16time = GameObject.Find("time16Text");
        lvl16deaths = GameObject.Find("deaths16Text");
        lvl16lock = GameObject.Find("lock16");
        lvl16starA = GameObject.Find("star16A");
        lvl16starB = GameObject.Find("star16B");
        lvl16starC = GameObject.Find("star16C");
        lvl17time = GameObject.Find("time17Text");
        lvl17deaths = GameObject.Find("deaths17Text");
        lvl17lock = GameObject.Find("lock17");
        lvl17starA = GameObject.Find("star17A");
        lvl17starB = GameObject.Find("star17B");
        lvl17starC = GameObject.Find("star17C");
        lvl18time = GameObject.Find("time18Text");
        lvl18deaths = GameObject.Find("deaths18Text");
        lvl18lock = GameObject.Find("lock18");
        lvl18starA = GameObject.Find("star18A");
        lvl18starB = GameObject.Find("star18B");
        lvl18starC = GameObject.Find("star18C");
        lvl19time = GameObject.Find("time19Text");
        lvl19deaths = GameObject.Find("deaths19Text");
        lvl19lock = GameObject.Find("lock19");
        lvl19starA = GameObject.Find("star19A");
        lvl19starB = GameObject.Find("star19B");
        lvl19starC = GameObject.Find("star19C");
        lvl20time = GameObject.Find("time20Text");
        lvl20deaths = GameObject.Find("deaths20Text");
        lvl20lock = GameObject.Find("lock20");
        lvl20starA = GameObject.Find("star20A");
        lvl20starB = GameObject.Find("star20B");
        lvl20starC = GameObject.Find("star20C");
        lvl21time = GameObject.Find("time21Text");
        lvl21deaths = GameObject.Find("deaths21Text");
        lvl21lock = GameObject.Find("lock21");
        lvl21starA = GameObject.Find("star21A");
        lvl21starB = GameObject.Find("star21B");
        lvl21starC = GameObject.Find("star21C");
        lvl22time = GameObject.Find("time22Text");
        lvl22deaths = GameObject.Find("deaths22Text");
        lvl22lock = GameObject.Find("lock22");
        lvl22starA = GameObject.Find("star22A");
        lvl22starB = GameObject.Find("star22B");
        lvl22starC = GameObject.Find("star22C");
        lvl23time = GameObject.Find("time23Text");
        lvl23deaths = GameObject.Find("deaths23Text");
        lvl23lock = GameObject.Find("lock23");
        lvl23starA = GameObject.Find("star23A");
        lvl23starB = GameObject.Find("star23B");
        lvl23starC = GameObject.Find("star23C");
        lvl24time = GameObject.Find("time24Text");
        lvl24deaths = GameObject.Find("deaths24Text");
        lvl24lock = GameObject.Find("lock24");
        lvl24starA = GameObject.Find("star24A");
        lvl24starB = GameObject.Find("star24B");
        lvl24starC = GameObject.Find("star24C");
        lvl25time = GameObject.Find("time25Text");
        lvl25deaths = GameObject.Find("deaths25Text");
        lvl25lock = GameObject.Find("lock25");
        lvl25starA = GameObject.Find("star25A");
        lvl25starB = GameObject.Find("star25B");
        lvl25starC = GameObject.Find("star25C");
        lvl26time = GameObject.Find("time26Text");
        lvl26deaths = GameObject.Find("deaths26Text");
        lvl26lock = GameObject.Find("lock26");
        lvl26starA = GameObject.Find("star26A");
        lvl26starB = GameObject.Find("star26B");
        lvl26starC = GameObject.Find("star26C");
        lvl27time = GameObject.Find("time27Text");
        lvl27deaths = GameObject.Find("deaths27Text");
        lvl27lock = GameObject.Find("lock27");
        lvl27starA = GameObject.Find("star27A");
        lvl27starB = GameObject.Find("star27B");
        lvl27starC = GameObject.Find("star27C");
        lvl28time = GameObject.Find("time28Text");
        lvl28deaths = GameObject.Find("deaths28Text");
        lvl28lock = GameObject.Find("lock28");
        lvl28starA = GameObject.Find("star28A");
        lvl28starB = GameObject.Find("star28B");
        lvl28starC = GameObject.Find("star28C");
        lvl29time = GameObject.Find("time29Text");
        lvl29deaths = GameObject.Find("deaths29Text");
        lvl29lock = GameObject.Find("lock29");
        lvl29starA = GameObject.Find("star29A");
        lvl29starB = GameObject.Find("star29B");
        lvl29starC = GameObject.Find("star29C");
        // Level 30's lock is the last one, and level29 is the only method that can remove it.
        lvl30time = GameObject.Find("time30Text");
        lvl30deaths = GameObject.Find("deaths30Text");
        lvl30lock = GameObject.Find("lock30");
        lvl30starA = GameObject.Find("star30A");
        lvl30starB = GameObject.Find("star30B");
        lvl30starC = GameObject.Find("star30C");
    }

	/// <summary>
	/// Runs once per instance, after Awake, and fills all thirty entries in ascending order. The
	/// calls do not depend on each other: each method writes only its own texts and stars and
	/// destroys at most the next level's lock. If any lookup returned null, the first GetComponent
	/// call on it throws, and the calls after it in this list do not run.
	/// </summary>
	void Start ()
    {
        level01();
        level02();
        level03();
        level04();
        level05();
        level06();
        level07();
        level08();
        level09();
        level10();
        level11();
        level12();
        level13();
        level14();
        level15();
        level16();
        level17();
        level18();
        level19();
        level20();
        level21();
        level22();
        level23();
        level24();
        level25();
        level26();
        level27();
        level28();
        level29();
        // Unlike the other twenty-nine methods, level30 has no following lock to remove.
        level30();
    }
	
    /// <summary>
    /// Shows level 01's saved results and decides whether level 02's lock is removed. Every later
    /// levelNN method follows the same steps with its own keys and objects.
    /// </summary>
    void level01()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so an unplayed level shows
        // 0. The concatenation turns the int into its decimal text, so a stored 47 is shown as 47.
        lvl01time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time01");
        // The death count is only displayed; it plays no part in unlocking or stars.
        lvl01deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths01");

        // A nonzero time for level 01 is the only condition for unlocking level 02; stars and
        // deaths are ignored. A time of exactly 0 is treated the same as no save, so a level saved
        // with a zero time still leaves the next lock in place.
        if (PlayerPrefs.GetInt("time01") != 0)
        {
            // Destroy removes the lock object at the end of the current frame, and afterwards the
            // field compares equal to null. Nothing in this class recreates or reactivates the
            // lock.
            Destroy(lvl02lock);
        }

        // Stars build up through the nested tests: star A needs at least 1, B at least 2, and C at
        // least 3. With stars01 = 2, A and B are recolored and C keeps its color from the scene. A
        // value of 0, a negative value or a missing key leaves all three unchanged, and any value
        // above 3 acts like 3.
        if(PlayerPrefs.GetInt("stars01") > 0)
        {
            // Replaces the star Image's whole color with a new Color whose four components are all
            // 255; it does not blend with the current color.
            lvl01starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            // The key is read again for each threshold rather than cached. Nothing else runs
            // between these reads, so each read returns the same value.
            if (PlayerPrefs.GetInt("stars01") > 1)
            {
                lvl01starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars01") > 2)
                {
                    lvl01starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 02 repeats level 01's steps: it shows time02 and deaths02, destroys lvl03lock if
    /// time02 is nonzero, and lights star02A to star02C from stars02.
    /// </summary>
    void level02()
    {
        lvl02time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time02");
        lvl02deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths02");

        if (PlayerPrefs.GetInt("time02") != 0)
        {
            Destroy(lvl03lock);
        }

        if (PlayerPrefs.GetInt("stars02") > 0)
        {
            lvl02starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars02") > 1)
            {
                lvl02starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars02") > 2)
                {
                    lvl02starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 03: shows time03 and deaths03, removes level 04's lock when time03 is nonzero, and
    /// lights stars from stars03. For example, stars03 = 3 recolors all three.
    /// </summary>
    void level03()
    {
        lvl03time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time03");
        lvl03deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths03");

        if (PlayerPrefs.GetInt("time03") != 0)
        {
            Destroy(lvl04lock);
        }

        if (PlayerPrefs.GetInt("stars03") > 0)
        {
            lvl03starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars03") > 1)
            {
                lvl03starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars03") > 2)
                {
                    lvl03starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 04: shows time04 and deaths04, removes lvl05lock on a nonzero time04, and lights stars
    /// from stars04.
    /// </summary>
    void level04()
    {
        lvl04time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time04");
        lvl04deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths04");

        if (PlayerPrefs.GetInt("time04") != 0)
        {
            Destroy(lvl05lock);
        }

        if (PlayerPrefs.GetInt("stars04") > 0)
        {
            lvl04starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars04") > 1)
            {
                lvl04starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars04") > 2)
                {
                    lvl04starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 05: shows its saved time and deaths and unlocks level 06 through time05. With stars05
    /// = 1, only star05A is recolored.
    /// </summary>
    void level05()
    {
        lvl05time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time05");
        lvl05deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths05");

        if (PlayerPrefs.GetInt("time05") != 0)
        {
            Destroy(lvl06lock);
        }

        if (PlayerPrefs.GetInt("stars05") > 0)
        {
            lvl05starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars05") > 1)
            {
                lvl05starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars05") > 2)
                {
                    lvl05starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 06: shows time06 and deaths06, destroys lvl07lock when time06 is not 0, and lights up
    /// to three stars from stars06.
    /// </summary>
    void level06()
    {
        lvl06time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time06");
        lvl06deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths06");

        if (PlayerPrefs.GetInt("time06") != 0)
        {
            Destroy(lvl07lock);
        }

        if (PlayerPrefs.GetInt("stars06") > 0)
        {
            lvl06starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars06") > 1)
            {
                lvl06starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars06") > 2)
                {
                    lvl06starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 07: shows its time and death count and removes level 08's lock on a nonzero time07.
    /// Its stars come from stars07 with the same 1, 2, 3 thresholds.
    /// </summary>
    void level07()
    {
        lvl07time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time07");
        lvl07deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths07");

        if (PlayerPrefs.GetInt("time07") != 0)
        {
            Destroy(lvl08lock);
        }

        if (PlayerPrefs.GetInt("stars07") > 0)
        {
            lvl07starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars07") > 1)
            {
                lvl07starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars07") > 2)
                {
                    lvl07starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 08: shows time08 and deaths08, unlocks level 09 through time08, and lights stars from
    /// stars08.
    /// </summary>
    void level08()
    {
        lvl08time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time08");
        lvl08deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths08");

        if (PlayerPrefs.GetInt("time08") != 0)
        {
            Destroy(lvl09lock);
        }

        if (PlayerPrefs.GetInt("stars08") > 0)
        {
            lvl08starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars08") > 1)
            {
                lvl08starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars08") > 2)
                {
                    lvl08starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 09: shows its values, removes lvl10lock when time09 is nonzero, and lights stars from
    /// stars09. A missing stars09 key reads as 0 and leaves all three stars unchanged.
    /// </summary>
    void level09()
    {
        lvl09time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time09");
        lvl09deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths09");

        if (PlayerPrefs.GetInt("time09") != 0)
        {
            Destroy(lvl10lock);
        }

        if (PlayerPrefs.GetInt("stars09") > 0)
        {
            lvl09starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars09") > 1)
            {
                lvl09starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars09") > 2)
                {
                    lvl09starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 10: shows time10 and deaths10, removes level 11's lock on a nonzero time10, and lights
    /// stars from stars10.
    /// </summary>
    void level10()
    {
        lvl10time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time10");
        lvl10deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths10");

        if (PlayerPrefs.GetInt("time10") != 0)
        {
            Destroy(lvl11lock);
        }

        if (PlayerPrefs.GetInt("stars10") > 0)
        {
            lvl10starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars10") > 1)
            {
                lvl10starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars10") > 2)
                {
                    lvl10starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 11: shows time11 and deaths11, destroys lvl12lock when time11 is not 0, and lights
    /// stars from stars11.
    /// </summary>
    void level11()
    {
        lvl11time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time11");
        lvl11deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths11");

        if (PlayerPrefs.GetInt("time11") != 0)
        {
            Destroy(lvl12lock);
        }

        if (PlayerPrefs.GetInt("stars11") > 0)
        {
            lvl11starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars11") > 1)
            {
                lvl11starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars11") > 2)
                {
                    lvl11starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 12: shows its saved time and deaths, unlocks level 13 through time12, and lights stars
    /// from stars12.
    /// </summary>
    void level12()
    {
        lvl12time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time12");
        lvl12deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths12");

        if (PlayerPrefs.GetInt("time12") != 0)
        {
            Destroy(lvl13lock);
        }

        if (PlayerPrefs.GetInt("stars12") > 0)
        {
            lvl12starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars12") > 1)
            {
                lvl12starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars12") > 2)
                {
                    lvl12starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 13: shows time13 and deaths13, removes lvl14lock on a nonzero time13, and lights stars
    /// from stars13.
    /// </summary>
    void level13()
    {
        lvl13time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time13");
        lvl13deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths13");

        if (PlayerPrefs.GetInt("time13") != 0)
        {
            Destroy(lvl14lock);
        }

        if (PlayerPrefs.GetInt("stars13") > 0)
        {
            lvl13starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars13") > 1)
            {
                lvl13starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars13") > 2)
                {
                    lvl13starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 14: shows its values, removes level 15's lock when time14 is nonzero, and lights stars
    /// from stars14. A value of 7 acts like 3.
    /// </summary>
    void level14()
    {
        lvl14time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time14");
        lvl14deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths14");

        if (PlayerPrefs.GetInt("time14") != 0)
        {
            Destroy(lvl15lock);
        }

        if (PlayerPrefs.GetInt("stars14") > 0)
        {
            lvl14starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars14") > 1)
            {
                lvl14starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars14") > 2)
                {
                    lvl14starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 15: shows time15 and deaths15, unlocks level 16 through time15, and lights stars from
    /// stars15.
    /// </summary>
    void level15()
    {
        lvl15time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time15");
        lvl15deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths15");

        if (PlayerPrefs.GetInt("time15") != 0)
        {
            Destroy(lvl16lock);
        }

        if (PlayerPrefs.GetInt("stars15") > 0)
        {
            lvl15starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars15") > 1)
            {
                lvl15starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars15") > 2)
                {
                    lvl15starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 16: shows time16 and deaths16, destroys lvl17lock when time16 is not 0, and lights
    /// stars from stars16.
    /// </summary>
    void level16()
    {
        lvl16time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time16");
        lvl16deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths16");

        if (PlayerPrefs.GetInt("time16") != 0)
        {
            Destroy(lvl17lock);
        }

        if (PlayerPrefs.GetInt("stars16") > 0)
        {
            lvl16starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars16") > 1)
            {
                lvl16starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars16") > 2)
                {
                    lvl16starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 17: shows its saved results, removes level 18's lock on a nonzero time17, and lights
    /// stars from stars17.
    /// </summary>
    void level17()
    {
        lvl17time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time17");
        lvl17deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths17");

        if (PlayerPrefs.GetInt("time17") != 0)
        {
            Destroy(lvl18lock);
        }

        if (PlayerPrefs.GetInt("stars17") > 0)
        {
            lvl17starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars17") > 1)
            {
                lvl17starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars17") > 2)
                {
                    lvl17starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 18: shows time18 and deaths18, unlocks level 19 through time18, and lights stars from
    /// stars18.
    /// </summary>
    void level18()
    {
        lvl18time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time18");
        lvl18deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths18");

        if (PlayerPrefs.GetInt("time18") != 0)
        {
            Destroy(lvl19lock);
        }

        if (PlayerPrefs.GetInt("stars18") > 0)
        {
            lvl18starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars18") > 1)
            {
                lvl18starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars18") > 2)
                {
                    lvl18starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 19: shows time19 and deaths19, removes lvl20lock when time19 is nonzero, and lights
    /// stars from stars19.
    /// </summary>
    void level19()
    {
        lvl19time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time19");
        lvl19deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths19");

        if (PlayerPrefs.GetInt("time19") != 0)
        {
            Destroy(lvl20lock);
        }

        if (PlayerPrefs.GetInt("stars19") > 0)
        {
            lvl19starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars19") > 1)
            {
                lvl19starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars19") > 2)
                {
                    lvl19starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 20: shows its values, removes level 21's lock on a nonzero time20, and lights stars
    /// from stars20.
    /// </summary>
    void level20()
    {
        lvl20time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time20");
        lvl20deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths20");

        if (PlayerPrefs.GetInt("time20") != 0)
        {
            Destroy(lvl21lock);
        }

        if (PlayerPrefs.GetInt("stars20") > 0)
        {
            lvl20starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars20") > 1)
            {
                lvl20starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars20") > 2)
                {
                    lvl20starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 21: shows time21 and deaths21, destroys lvl22lock when time21 is not 0, and lights
    /// stars from stars21.
    /// </summary>
    void level21()
    {
        lvl21time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time21");
        lvl21deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths21");

        if (PlayerPrefs.GetInt("time21") != 0)
        {
            Destroy(lvl22lock);
        }

        if (PlayerPrefs.GetInt("stars21") > 0)
        {
            lvl21starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars21") > 1)
            {
                lvl21starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars21") > 2)
                {
                    lvl21starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 22: shows its saved time and deaths, unlocks level 23 through time22, and lights stars
    /// from stars22.
    /// </summary>
    void level22()
    {
        lvl22time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time22");
        lvl22deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths22");

        if (PlayerPrefs.GetInt("time22") != 0)
        {
            Destroy(lvl23lock);
        }

        if (PlayerPrefs.GetInt("stars22") > 0)
        {
            lvl22starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars22") > 1)
            {
                lvl22starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars22") > 2)
                {
                    lvl22starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 23: shows time23 and deaths23, removes lvl24lock on a nonzero time23, and lights stars
    /// from stars23.
    /// </summary>
    void level23()
    {
        lvl23time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time23");
        lvl23deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths23");

        if (PlayerPrefs.GetInt("time23") != 0)
        {
            Destroy(lvl24lock);
        }

        if (PlayerPrefs.GetInt("stars23") > 0)
        {
            lvl23starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars23") > 1)
            {
                lvl23starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars23") > 2)
                {
                    lvl23starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 24: shows its values, removes level 25's lock when time24 is nonzero, and lights stars
    /// from stars24.
    /// </summary>
    void level24()
    {
        lvl24time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time24");
        lvl24deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths24");

        if (PlayerPrefs.GetInt("time24") != 0)
        {
            Destroy(lvl25lock);
        }

        if (PlayerPrefs.GetInt("stars24") > 0)
        {
            lvl24starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars24") > 1)
            {
                lvl24starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars24") > 2)
                {
                    lvl24starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 25: shows time25 and deaths25, unlocks level 26 through time25, and lights stars from
    /// stars25.
    /// </summary>
    void level25()
    {
        lvl25time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time25");
        lvl25deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths25");

        if (PlayerPrefs.GetInt("time25") != 0)
        {
            Destroy(lvl26lock);
        }

        if (PlayerPrefs.GetInt("stars25") > 0)
        {
            lvl25starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars25") > 1)
            {
                lvl25starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars25") > 2)
                {
                    lvl25starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 26: shows time26 and deaths26, destroys lvl27lock when time26 is not 0, and lights
    /// stars from stars26.
    /// </summary>
    void level26()
    {
        lvl26time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time26");
        lvl26deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths26");

        if (PlayerPrefs.GetInt("time26") != 0)
        {
            Destroy(lvl27lock);
        }

        if (PlayerPrefs.GetInt("stars26") > 0)
        {
            lvl26starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars26") > 1)
            {
                lvl26starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars26") > 2)
                {
                    lvl26starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 27: shows its saved results, removes level 28's lock on a nonzero time27, and lights
    /// stars from stars27.
    /// </summary>
    void level27()
    {
        lvl27time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time27");
        lvl27deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths27");

        if (PlayerPrefs.GetInt("time27") != 0)
        {
            Destroy(lvl28lock);
        }

        if (PlayerPrefs.GetInt("stars27") > 0)
        {
            lvl27starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars27") > 1)
            {
                lvl27starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars27") > 2)
                {
                    lvl27starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 28: shows time28 and deaths28, unlocks level 29 through time28, and lights stars from
    /// stars28.
    /// </summary>
    void level28()
    {
        lvl28time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time28");
        lvl28deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths28");

        if (PlayerPrefs.GetInt("time28") != 0)
        {
            Destroy(lvl29lock);
        }

        if (PlayerPrefs.GetInt("stars28") > 0)
        {
            lvl28starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars28") > 1)
            {
                lvl28starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars28") > 2)
                {
                    lvl28starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 29 is the last method that removes a lock. It destroys lvl30lock when time29 is
    /// nonzero, so level 30 stays locked until time29 is saved with a nonzero value.
    /// </summary>
    void level29()
    {
        lvl29time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time29");
        lvl29deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths29");

        if (PlayerPrefs.GetInt("time29") != 0)
        {
            Destroy(lvl30lock);
        }

        if (PlayerPrefs.GetInt("stars29") > 0)
        {
            lvl29starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars29") > 1)
            {
                lvl29starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars29") > 2)
                {
                    lvl29starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }

    /// <summary>
    /// Level 30 is the last entry, so it reads time30 only for display. Unlike the other methods it
    /// has no unlock step, and a nonzero time30 changes nothing else on this screen.
    /// </summary>
    void level30()
    {
        lvl30time.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("time30");
        lvl30deaths.GetComponent<Text>().text = string.Empty + PlayerPrefs.GetInt("deaths30");

        // Stars use the same thresholds as the earlier levels: 1 lights A, 2 lights A and B, and 3
        // or more lights all three.
        if (PlayerPrefs.GetInt("stars30") > 0)
        {
            lvl30starA.GetComponent<Image>().color = new Color(255, 255, 255, 255);
            if (PlayerPrefs.GetInt("stars30") > 1)
            {
                lvl30starB.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                if (PlayerPrefs.GetInt("stars30") > 2)
                {
                    lvl30starC.GetComponent<Image>().color = new Color(255, 255, 255, 255);
                }
            }
        }
    }
}
