/*
 * Registers the menu, thirty levels and the puzzle with SceneManager in build order, each with a
 * builder that runs on load. Each builder creates the objects through the GameObject constructor,
 * which puts them in the loaded scene, and sets the fields and listeners the scripts read. Menu
 * builds the per-level results, Level builds one playable level with its panels, player and
 * hazard, and Puzzle builds the puzzle controller with its hidden win panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the part of the engine's scene files: registers the scenes in build order and builds, for
/// each, just the objects that the scripts find by name or tag, with their components and
/// inspector values.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// A grey at full opacity that every menu star image starts with.
    /// </summary>
    static readonly Color unlit = new Color(0.3f, 0.3f, 0.3f, 1f);

    public static void Register()
    {
        SceneManager.AddScene("menu", Menu);
        // Build order fixes the indexes: menu is 0, level01 to level30 are 1 to 30, and puzzle is
        // 31.
        for (int n = 1; n <= 30; n++)
        {
            // The "00" format pads to two digits, so 7 gives "level07" and 30 gives "level30". All
            // thirty levels share one builder.
            SceneManager.AddScene("level" + n.ToString("00"), Level);
        }
        SceneManager.AddScene("puzzle", Puzzle);
    }

    static GameObject Ui(string name, params System.Type[] components)
    {
        GameObject ui = new GameObject(name, components);
        // The stub's AddComponent swaps out the Transform that the constructor added, so transform
        // then returns this RectTransform.
        ui.AddComponent<RectTransform>();
        return ui;
    }

    static void Menu()
    {
        new GameObject("Menu", typeof(UISelectLevelMenu), typeof(Ranks));
        for (int n = 1; n <= 30; n++)
        {
            string nn = n.ToString("00");
            Ui("time" + nn + "Text", typeof(Text));
            Ui("deaths" + nn + "Text", typeof(Text));
            foreach (string star in new[] { "A", "B", "C" })
            {
                Ui("star" + nn + star, typeof(Image)).GetComponent<Image>().color = unlit;
            }
            // Level 1 gets no lock, so only lock02 to lock30 exist, 29 objects.
            if (n > 1)
            {
                Ui("lock" + nn);
            }
        }
        // The prefix already holds the zero, so this yields Rank01 to Rank09 and cannot go past 9.
        for (int n = 1; n <= 9; n++)
        {
            Ui("Rank0" + n);
        }
    }

    static void Level()
    {
        GameObject game = new GameObject("Game", typeof(AudioSource), typeof(UIAllCounters), typeof(UIOptionsMenu));
        game.AddComponent<UIControllerGame>().winSound = new AudioClip { name = "win" };
        Ui("NormalUI");
        Ui("DeadUI");
        Ui("WinUI");
        // Starts hidden with X scaled to 0; UIOptionsMenu sets it back to 1 while paused.
        Ui("CameraOptions").transform.localScale = new Vector3(0, 1, 1);
        // The scene wires Next to the level saved as the next one.
        Ui("Next", typeof(Button)).GetComponent<Button>().onClick.AddListener(() => SceneManager.LoadScene(PlayerPrefs.GetString("lv")));
        Ui("TimeWin", typeof(Text));
        Ui("DeathWin", typeof(Text));
        Ui("star01b");
        Ui("star02b");
        Ui("star03b");
        new GameObject("Cameras").transform.position = new Vector3(0, 5, -10);
        // Shell.Show reads Rigidbody, Animator and StepSounds from any object that has Dead, so
        // these four go together.
        GameObject player = new GameObject("Player", typeof(Dead), typeof(Rigidbody), typeof(Animator), typeof(StepSounds));
        player.tag = "Player";
        player.transform.position = new Vector3(0, 1, 0);
        // The touch command needs this Collider, and the Enemy tag makes Dead count a death.
        GameObject hazard = new GameObject("Hazard", typeof(Collider));
        hazard.tag = "Enemy";
        hazard.transform.position = new Vector3(8, 0, 0);
    }

    static void Puzzle()
    {
        GameObject panel = Ui("WinPanel");
        // Being inactive, the panel is invisible to GameObject.Find, so MainC reaches it only
        // through p.
        panel.SetActive(false);
        MainC main = new GameObject("Puzzle", typeof(AudioSource)).AddComponent<MainC>();
        main.pWin = 4;
        main.w = new AudioClip { name = "puzzle win" };
        main.p = panel;
        new GameObject("Block").transform.position = new Vector3(2, 0, 1);
        Ui("WinMenu");
    }
}
