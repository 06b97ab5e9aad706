/*
 * Drives the game from text commands in place of Unity's player and a touch screen. Start clears
 * the engine, registers the scene builders, makes the lasting managers, loads the title and runs
 * one frame. Run then splits each line into words and Do dispatches them; press calls a public
 * method by reflection on the live component. slide and show reach objects through named, which
 * Scenes fills as it makes them and nothing here clears, so show reports a destroyed object as
 * gone.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Does Unity's part: makes the scenes (Scenes.cs), runs the frames, and turns typed commands
// into the taps that the scenes' buttons would deliver.
public static class Host
{
    /// <summary>
    /// Every frame the host runs is this long, so 30 frames make one second of game time.
    /// </summary>
    public const float FrameLength = 1f / 30f;

    public const string Help = @"commands:
  press Type.Method [number]   tap a button wired to that method
  slide NAME VALUE             move the Slider on object NAME
  wait SECONDS                 run frames of 1/30 s for that long
  offline | online             the device's network
  flag N on|off                set or clear flag N
  scene NAME                   load title, room1 or end
  show NAME                    what object NAME shows
  flags                        the flags that are set";

    // Every object the scenes made, by name, so that show finds it.
    public static readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();

    public static void Start()
    {
        // Reset destroys what an earlier Start made, kept managers too, so each test's Start
        // begins with one set of objects and the clock at 0.
        Engine.Reset();
        Scenes.Register();
        // The managers keep their objects in Awake, which AddComponent runs at once, so the scene
        // load below leaves them standing.
        Scenes.Lasting();
        SceneManager.LoadScene("title");
        Engine.Frame(FrameLength);
    }

    // A line it does not understand prints the commands and changes nothing.
    public static void Run(string line)
    {
        // Dropping empty entries makes extra spaces harmless; a blank line gives no words and
        // prints nothing.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            if (words.Length > 0 && !Do(words))
                Console.WriteLine(Help);
        }
        catch (TargetInvocationException e)
        {
            // This exception is thrown by method.Invoke in Press when the pressed method fails,
            // and the game's own message is shown.
            Console.WriteLine("error: " + e.InnerException.Message);
        }
        catch (Exception)
        {
            // Bad input found while acting prints the help: a number that does not parse, an
            // unknown name, a flag index past 150, an object with no Slider, or an overloaded
            // method name.
            Console.WriteLine(Help);
        }
    }

    static bool Do(string[] words)
    {
        switch (words[0])
        {
            // A case whose when clause fails falls to default, so a wrong word count gives false
            // and the help.
            case "press" when words.Length == 2 || words.Length == 3:
                return Press(words[1], words.Skip(2).ToArray());
            case "slide" when words.Length == 3:
                named[words[1]].GetComponent<Slider>().value = Number(words[2]);
                return true;
            case "wait" when words.Length == 2:
                // The time is rounded to whole frames: wait 1 runs 30 frames, wait 0.1 runs 3, and
                // zero or less runs none.
                for (var frames = Math.Round(Number(words[1]) / FrameLength); frames > 0; frames--)
                    Engine.Frame(FrameLength);
                return true;
            case "offline" when words.Length == 1:
            case "online" when words.Length == 1:
                Application.internetReachability = words[0] == "online" ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
                return true;
            case "flag" when words.Length == 3 && (words[2] == "on" || words[2] == "off"):
                FlagManager.Instance.flags[int.Parse(words[1])] = words[2] == "on";
                return true;
            // Checking builders turns an unknown scene name into the help; the load is immediate,
            // with no fade.
            case "scene" when words.Length == 2 && SceneManager.builders.ContainsKey(words[1]):
                SceneManager.LoadScene(words[1]);
                return true;
            case "show" when words.Length == 2:
                Console.WriteLine(Show(words[1]));
                return true;
            case "flags" when words.Length == 1:
                var flags = FlagManager.Instance.flags;
                Console.WriteLine("flags: " + string.Join(" ", Enumerable.Range(0, flags.Length).Where(i => flags[i])));
                return true;
            default:
                return false;
        }
    }

    // Calls the public method on the open scene's component of that type, as its button would.
    static bool Press(string target, string[] argument)
    {
        var parts = target.Split('.');
        // The type is looked up by its bare name in the assembly that holds the game's scripts; an
        // unknown type, a target without exactly one dot or a missing public instance method gives
        // false.
        var type = typeof(FlagManager).Assembly.GetType(parts[0]);
        var method = parts.Length == 2 ? type?.GetMethod(parts[1], BindingFlags.Public | BindingFlags.Instance) : null;
        if (method == null || method.GetParameters().Length != argument.Length)
            return false;
        // The first matching component on an active object, in creation order, gets the call; with
        // none, a note is printed and returning true keeps the help away.
        var component = UnityEngine.Object.FindObjectOfType(type);
        if (!component)
        {
            Console.WriteLine("no " + parts[0] + " in scene " + SceneManager.GetActiveScene().name);
            return true;
        }
        // The count check leaves at most one parameter, and the number is converted to its type,
        // so press AudioManager.PlaySE 2.5 passes 2, because Convert rounds half to even.
        var arguments = method.GetParameters().Select(p => Convert.ChangeType(Number(argument[0]), p.ParameterType)).ToArray();
        method.Invoke(component, arguments);
        return true;
    }

    public static string Show(string name)
    {
        if (!named.TryGetValue(name, out var o) || !o)
            return name + ": no such object is left";
        var shown = new List<string> { o.activeSelf ? "active" : "inactive", "at " + o.transform.localPosition };
        var image = o.GetComponent<Image>();
        if (image)
            shown.Add("image " + (image.enabled ? "on" : "off") + " sprite " + (image.sprite ? image.sprite.name : "none") + " alpha " + image.color.a);
        var source = o.GetComponent<AudioSource>();
        if (source)
            shown.Add((source.isPlaying ? "playing" : "stopped") + " volume " + source.volume);
        var text = o.GetComponent<Text>();
        if (text)
            shown.Add("text \"" + text.text + "\" size " + text.fontSize);
        var slider = o.GetComponent<Slider>();
        if (slider)
            shown.Add("slider " + slider.value);
        return name + ": " + string.Join(", ", shown);
    }

    static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);
}
