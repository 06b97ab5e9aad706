/*
 * Checks the branches behind the jobs: locks given a wrong code or missing their flag, a digit
 * wrapping, a close-up with no matching flags, repeated cutscene clicks, the reward-video fallback
 * chain, continuing with no save, and a language with no translation.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

// The rules and branches the jobs rest on.
public class RuleTests : GameTest
{
    [Fact]
    public void LocksRefuseAWrongCodeOrAMissingFlag()
    {
        Run("scene room1", "wait 0.1");
        var locks = new[]
        {
            ("No57box1Answer", 108, new[] { 5, 7, 9 }),
            ("No57box2Answer", 106, new[] { 6, 7, 4, 5, 9 }),
            ("No57box3Answer", 112, new[] { 6, 4, 3 }),
        };
        foreach (var (type, flag, code) in locks)
        {
            // The right code is refused with se5 while the flag is off. After the flag is set,
            // PushBotton1 turns the first wheel off the code, so the answer is refused again and
            // PanelRooms stays at 0.
            Dial(type, code);
            Assert.Contains("sound se5", Run("press " + type + ".AnswerButton"));
            Run("flag " + flag + " on", "press " + type + ".PushBotton1");
            Assert.Contains("sound se5", Run("press " + type + ".AnswerButton"));
            Assert.Equal(0, X("PanelRooms"));
        }
    }

    [Fact]
    public void ADigitTurnsFrom9BackTo0()
    {
        Run("scene room1", "wait 0.1");
        // Dialing 0 and 9 leaves the second wheel on 9, and one more press wraps it to 0.
        Dial("No57box2Answer", 0, 9);
        Assert.Equal("digit9", Obj("box2Button2").GetComponent<Image>().sprite.name);
        Run("press No57box2Answer.PushBotton2");
        Assert.Equal("digit0", Obj("box2Button2").GetComponent<Image>().sprite.name);
    }

    [Fact]
    public void ACloseUpWithNoMatchingFlagsStaysWhereItWas()
    {
        // ITEM5_1 moves the panel to 30000, and the later OpenItem presses find no page for their
        // flags and leave it there.
        Run("scene room1", "press MoveAboutItems.ITEM5_1", "flag 11 on", "flag 78 on", "flag 80 on", "press MoveAboutItems.OpenItem1");
        Run("flag 19 on", "flag 90 on", "flag 104 on", "press MoveAboutItems.OpenItem9");
        Run("flag 12 on", "press MoveAboutItems.OpenItem2");
        Assert.Equal(30000, X("PanelItems"));
    }

    [Fact]
    public void ACutsceneClickedAgainDoesNotRunAgain()
    {
        Run("scene room1", "wait 0.1", "press No57Amime1.Amime1", "wait 6");
        // A second click after the first run plays only se7 and leaves the room view at -130000.
        var printed = Run("press No57Amime1.Amime1");
        Assert.Equal("sound se7", printed.Trim());
        Assert.Equal(-130000, X("PanelRooms"));
        // Clicks during or after the second cutscene print nothing and never start the flag 119
        // branch, so flag 114 stays off.
        Run("press No57Amime2.Amime1", "wait 1");
        Assert.Equal("", Run("press No57Amime2.Amime1"));
        Run("wait 7");
        Assert.Equal("", Run("press No57Amime2.Amime1"));
        Assert.Equal(-212500, X("PanelRooms"));
        Assert.False(Flags[114]);
    }

    [Fact]
    public void TheRewardVideoFallsBackToUnityAdsThenToNothing()
    {
        Run("scene room1", "wait 0.1");
        // With the first network not ready, MoviePlay falls back to Unity Ads. With both not
        // ready, neither press shows anything or sets flag 150.
        Maio.ready = false;
        Assert.Contains("ad Unity Ads shown", Run("press AdMovie.MoviePlay"));
        Assert.True(Flags[150]);
        Run("flag 150 off");
        Advertisement.ready = false;
        Assert.Equal("", Run("press AdMovie.MoviePlay", "press AdMovie.UnityAdsPlay"));
        Assert.False(Flags[150]);
    }

    [Fact]
    public void ContinueWithNoSaveClearsEveryFlag()
    {
        // With no save, continue also turns off flags 5 and 149.
        Run("flag 5 on", "flag 149 on", "press MovesTitle.LoadScene");
        Assert.DoesNotContain(true, Flags);
    }

    [Fact]
    public void AnUnlistedLanguageKeepsTheInspectorText()
    {
        // The host's default language is English, which has no entry, so the text and size set in
        // the scene stay.
        Assert.Equal(SystemLanguage.English, Application.systemLanguage);
        Assert.Equal("Escape the Room", Obj("TitleText").GetComponent<Text>().text);
        Assert.Equal(40, Obj("TitleText").GetComponent<Text>().fontSize);
    }
}
