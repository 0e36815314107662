/*
 * Plays the part of the player and the physics by running one text command per call. Execute
 * splits the line into words and dispatches on the first word. Word fetches the required arguments
 * and Find looks objects up by name. The set and call commands reach fields and methods through
 * reflection. Every failure, whether a bad command or an exception thrown by a script, is caught
 * and printed as one "error:" line, so the input loop keeps going.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part that a player and the physics engine would: carries out one typed
/// command a line and writes what it shows, or a one-line error, to standard output.
/// </summary>
public static class Shell
{
    /// <summary>
    /// A static constructor runs before Shell is first used, so the scenes are registered before
    /// the first "load menu" is carried out.
    /// </summary>
    static Shell()
    {
        Scenes.Register();
    }

    public static void Execute(string line)
    {
        // Runs of spaces collapse: "  load   menu " gives ["load", "menu"]. A blank line gives no
        // words, so FirstOrDefault returns null and the null case does nothing.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            switch (words.FirstOrDefault())
            {
                case null:
                    break;
                case "load":
                    SceneManager.LoadScene(Word(words, 1));
                    break;
                case "frames":
                    // Each frame is a 0.02 s step, which deltaTime then multiplies by timeScale,
                    // so "frames 50" is one second of unpaused time.
                    SceneManager.RunFrames(int.Parse(Word(words, 1)), 0.02f);
                    break;
                case "key":
                    // Case is ignored, so "key return" works. The key counts as down only during
                    // the next frame that is run.
                    Input.PressKey(Enum.Parse<KeyCode>(Word(words, 1), true));
                    break;
                case "touch":
                    // The physics engine reports the touch to the player's scripts.
                    Collider collider = Find(Word(words, 1)).GetComponent<Collider>() ?? throw new ArgumentException(words[1] + " has no collider");
                    // The message goes to the first active object tagged Player. If there is none,
                    // the null reference is caught below and printed.
                    GameObject.FindGameObjectWithTag("Player").SendMessage("OnTriggerEnter", collider);
                    break;
                case "send":
                    // From the fourth word on, the words are joined back with single spaces into
                    // one string argument. "send Game m a  b" passes "a b", and "send Game youWin"
                    // sends no argument.
                    if (words.Length > 3)
                    {
                        Find(words[1]).SendMessage(words[2], string.Join(' ', words.Skip(3)));
                    }
                    else
                    {
                        Find(Word(words, 1)).SendMessage(Word(words, 2));
                    }
                    break;
                case "set":
                    // The component is matched by its short class name. The text value is
                    // converted to the field's type in the invariant culture, so "stars 2" sets an
                    // int 2 and floats take a dot.
                    Component component = Find(Word(words, 1)).GetComponent(Word(words, 2)) ?? throw new ArgumentException(words[1] + " has no " + words[2]);
                    FieldInfo field = component.GetType().GetField(Word(words, 3)) ?? throw new ArgumentException(words[2] + " has no public field " + words[3]);
                    field.SetValue(component, Convert.ChangeType(Word(words, 4), field.FieldType, CultureInfo.InvariantCulture));
                    break;
                case "call":
                    // Looks for the class in the assembly that holds SaveLoadData. The fourth word
                    // becomes the method's first argument, so "call SaveLoadData changeCam 2"
                    // calls changeCam(2).
                    Type type = typeof(SaveLoadData).Assembly.GetType(Word(words, 1)) ?? throw new ArgumentException("no class " + words[1]);
                    MethodInfo method = type.GetMethod(Word(words, 2), BindingFlags.Public | BindingFlags.Static) ?? throw new ArgumentException(words[1] + " has no public static " + words[2]);
                    method.Invoke(null, new[] { Convert.ChangeType(Word(words, 3), method.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) });
                    break;
                case "show":
                    Show();
                    break;
                case "prefs":
                    // The values come out sorted by key, one "key = value" line each.
                    foreach (var value in PlayerPrefs.all)
                    {
                        Console.WriteLine(value.Key + " = " + value.Value);
                    }
                    break;
                default:
                    // Indexing words[0] is fine here, because the empty case has already matched
                    // null.
                    throw new ArgumentException("unknown command " + words[0]);
            }
        }
        catch (Exception e)
        {
            // Invoke wraps an exception thrown inside the called method, so the inner one is
            // printed to show the method's own message.
            Console.WriteLine("error: " + (e.InnerException ?? e).Message);
        }
    }

    static string Word(string[] words, int index) => index < words.Length ? words[index] : throw new ArgumentException(words[0] + " needs more words");

    /// <summary>
    /// Unlike GameObject.Find, this also sees inactive objects, and it returns the first match in
    /// creation order.
    /// </summary>
    static GameObject Find(string name) => SceneManager.sceneObjects.FirstOrDefault(o => o.name == name) ?? throw new ArgumentException("no object " + name);

    /// <summary>
    /// Prints a header line, then one line per object in creation order. Each line adds only the
    /// parts that object's components have.
    /// </summary>
    static void Show()
    {
        Console.WriteLine("scene " + Application.loadedLevelName + ", timeScale " + Time.timeScale.ToString(CultureInfo.InvariantCulture)
            + ", cursor " + (Cursor.visible ? "shown" : "hidden"));
        foreach (GameObject o in SceneManager.sceneObjects)
        {
            string line = o.name + (o.activeSelf ? "" : " (inactive)") + ": scale " + o.transform.localScale + ", position " + o.transform.position;
            if (o.GetComponent<Text>() is Text text)
            {
                line += ", text \"" + text.text + "\" " + text.color;
            }
            if (o.GetComponent<Image>() is Image image)
            {
                line += ", " + image.color;
            }
            if (o.GetComponent<Dead>() is Dead dead)
            {
                line += ", dead " + dead.isDead + ", kinematic " + o.GetComponent<Rigidbody>().isKinematic
                    + ", animator " + o.GetComponent<Animator>().enabled + ", step sounds " + o.GetComponent<StepSounds>().enabled;
            }
            if (o.GetComponent<UIAllCounters>() is UIAllCounters counters)
            {
                // deathN and haveKey are static, so they are read through the type rather than the
                // instance.
                line += ", timeN " + counters.timeN.ToString("0.00", CultureInfo.InvariantCulture) + ", deathN " + UIAllCounters.deathN
                    + ", stars " + counters.stars + ", haveKey " + UIAllCounters.haveKey;
            }
            if (o.GetComponent<MainC>() is MainC main)
            {
                line += ", win " + main.win + " of " + main.pWin + ", free position \"" + main.freePosition + "\"";
            }
            Console.WriteLine(line);
        }
    }
}
