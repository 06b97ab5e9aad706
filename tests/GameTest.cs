using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

// The tests share the one static engine, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the example afresh, on its own PlayerPrefs file, at the title, and drives it
// with the example's commands.
public abstract class GameTest : IDisposable
{
    readonly StringWriter output = new StringWriter();
    readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");

    protected GameTest()
    {
        PlayerPrefs.path = prefs;
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        Application.systemLanguage = SystemLanguage.English;
        Maio.ready = true;
        Advertisement.ready = true;
        Console.SetOut(output);
        Host.Start();
    }

    public void Dispose() => File.Delete(prefs);

    // Runs the commands and returns what they printed.
    protected string Run(params string[] lines)
    {
        var start = output.GetStringBuilder().Length;
        foreach (var line in lines)
            Host.Run(line);
        return output.ToString().Substring(start);
    }

    protected static GameObject Obj(string name) => Host.named[name];

    protected static float X(string name) => Obj(name).transform.localPosition.x;

    protected static bool Playing(string name) => Obj(name).GetComponent<AudioSource>().isPlaying;

    protected static bool[] Flags => FlagManager.Instance.flags;

    protected static string Scene => SceneManager.GetActiveScene().name;

    protected static void AssertBannersHidden()
    {
        Assert.False(AdmobHeader.bannerView.IsShown);
        Assert.False(AdmobFooter.bannerView.IsShown);
    }

    protected static int Count(string printed, string line) => printed.Split('\n').Count(l => l.Trim() == line);

    // Turns each digit of a lock to the code given, from 0.
    protected void Dial(string type, params int[] code)
    {
        for (var button = 0; button < code.Length; button++)
            for (var i = 0; i < code[button]; i++)
                Run("press " + type + ".PushBotton" + (button + 1));
    }
}
