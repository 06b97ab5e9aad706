/*
 * Drives the game through the shared test host and checks each player-visible job in turn: scene
 * fades, saving and loading flags, the offline warning, sliding windows, links, background music,
 * the ending, the item bar and close-ups, number locks, cutscenes, loading indicators, localized
 * title text, sound buttons, reward videos and banners. Each test passes Run a script of command
 * strings such as scene, flag, press, wait and offline. It then reads back the printed text, the
 * flag array, window x positions and object states. The waits are chosen to fall just before and
 * just after the timings the game code uses.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One short test for each job of shared/JOBS.md, in its order.
public class JobTests : GameTest
{
    [Fact]
    public void NewGameClearsTheFlagsAndFadesToRoom1()
    {
        // Flag 5 is set first, so the check that no flag is true proves the new game cleared it.
        var printed = Run("flag 5 on", "press MovesTitle.NewScene");
        AssertBannersHidden();
        Assert.DoesNotContain(true, Flags);
        Assert.Contains("sound se2", printed);
        // The scene is still title at 1.9 s and has become room1 by 2.9 s, so these two waits
        // bracket the fade's switch time.
        Run("wait 1.9");
        Assert.Equal("title", Scene);
        Run("wait 1");
        Assert.Equal("room1", Scene);
        // On a new game both the how-to and story windows start at x 0, that is, open.
        Assert.Equal(0, X("Howto"));
        Assert.Equal(0, X("storywindow"));
    }

    [Fact]
    public void ContinueReadsBackWhatAnEarlierRunSaved()
    {
        Run("scene room1", "flag 12 on", "flag 147 on", "press MovesWindow.Save");
        // Host.Start restarts the game between saving and continuing, so the flags checked
        // afterwards must come back through the stored save.
        Host.Start();
        var printed = Run("press MovesTitle.LoadScene");
        AssertBannersHidden();
        Assert.Contains("sound se2", printed);
        Run("wait 3");
        Assert.Equal("room1", Scene);
        Assert.True(Flags[12] && Flags[147]);
        // Flag 11 was never set, so loading must not turn on flags beyond the saved ones.
        Assert.False(Flags[11]);
        // After a continue the story window is already out at -7500, whereas a new game shows it
        // at 0.
        Assert.Equal(-7500, X("storywindow"));
    }

    [Fact]
    public void SaveWritesEveryFlagAndShowsTheNoticeUntilClosed()
    {
        var printed = Run("scene room1", "wait 0.1", "flag 42 on", "press MovesWindow.Save");
        // Save stores one int per flag under a three-digit key, so flag 42 is flag042 and flag 150
        // is flag150.
        Assert.Equal(1, PlayerPrefs.GetInt("flag042"));
        Assert.Equal(0, PlayerPrefs.GetInt("flag041"));
        Assert.Equal(0, PlayerPrefs.GetInt("flag150"));
        // Reading the prefs file proves the zero was actually written, since GetInt also returns 0
        // for a missing key.
        Assert.Contains("flag150=0", System.IO.File.ReadAllText(PlayerPrefs.path));
        Assert.Contains("sound se0", printed);
        Assert.True(Obj("seikou").activeSelf);
        // The seikou notice is closed by MenuClose and also by SNSClose.
        Run("press MovesWindow.MenuClose");
        Assert.False(Obj("seikou").activeSelf);
        Run("press MovesWindow.Save", "press MovesWindow.SNSClose");
        Assert.False(Obj("seikou").activeSelf);
    }

    [Fact]
    public void OfflineShowsTheWarningAndBlinksOn1()
    {
        // In each scene going offline shows the warning and sets flag 0, and going back online
        // clears both.
        foreach (var scene in new[] { "title", "room1", "end" })
        {
            Run("scene " + scene, "offline", "wait 0.1");
            Assert.True(Obj("NetworkWindow").activeSelf);
            Assert.True(Flags[0]);
            Run("online", "wait 0.1");
            Assert.False(Obj("NetworkWindow").activeSelf);
            Assert.False(Flags[0]);
        }
        // The on1 image is hidden at 0.5 s offline and shown again by 1.5 s, which fixes the blink
        // phase.
        Run("scene room1", "offline", "wait 0.5");
        var image = Obj("on1").GetComponent<Image>();
        Assert.False(image.enabled);
        Run("wait 1");
        Assert.True(image.enabled);

        // Going offline after a spell online blinks once per interval, not on every frame.
        Run("online", "wait 5", "offline");
        // A frame counts as one toggle when image.enabled differs from its value before that
        // frame; exactly two toggles are expected across sixty frames.
        var blinks = 0;
        for (var frame = 0; frame < 60; frame++)
        {
            var shown = image.enabled;
            Engine.Frame(Host.FrameLength);
            blinks += image.enabled != shown ? 1 : 0;
        }
        Assert.Equal(2, blinks);
    }

    [Fact]
    public void WindowsOpenOnEntryAndSlideInAndOut()
    {
        Run("scene room1", "wait 0.1");
        Assert.Equal(0, X("Howto"));
        Assert.Equal(0, X("storywindow"));
        // Closing the story snaps it to -7500 at once, while the how-to window slides, being near
        // -1500 (to one decimal place) at 0.4 s and at -3000 once finished.
        var printed = Run("press MovesWindow.CloseStory", "press MovesWindow.CloseHowtoplay");
        Assert.Equal(-7500, X("storywindow"));
        Run("wait 0.4");
        Assert.Equal(-1500, X("Howto"), 1);
        printed += Run("wait 0.5", "press MovesWindow.MenuOpen", "press MovesWindow.SNSOpen", "wait 0.9");
        Assert.Equal(-3000, X("Howto"));
        Assert.Equal(0, X("Menuwindow"));
        Assert.Equal(0, X("SNSwindow"));
        printed += Run("press MovesWindow.MenuClose", "press MovesWindow.SNSClose", "press MovesWindow.OpenHowtoplay", "wait 0.9");
        Assert.Equal(3000, X("Menuwindow"));
        Assert.Equal(-6500, X("SNSwindow"));
        Assert.Equal(0, X("Howto"));
        // One se8 plays per window press: two closes, two opens and three more presses give seven.
        Assert.Equal(7, Count(printed, "sound se8"));
        // Re-entering room1 keeps both the how-to and story windows closed, so their state
        // outlives the scene reload.
        Run("scene room1", "wait 0.1");
        Assert.Equal(-3000, X("Howto"));
        Assert.Equal(-7500, X("storywindow"));
    }

    [Fact]
    public void LinksOpenTheirAddresses()
    {
        // Each link press prints an open line with its address, and the test only checks that each
        // line is present.
        var printed = Run("scene room1", "wait 0.1", "press MovesWindow.OnBBSgoto", "press MovesWindow.FollowTwitter",
            "press MovesWindow.FollowGoogle", "press MovesWindow.GamesApp");
        printed += Run("scene end", "wait 0.1", "press MoveEnd.OnFollow", "press MoveEnd.OnReview", "press MoveEnd.GamesApp");
        Assert.Contains("open https://game-bbs.net/bbs/forum/0000/", printed);
        Assert.Contains("open https://mobile.twitter.com/example_games", printed);
        Assert.Contains("open https://plus.google.com/+ExampleGames", printed);
        Assert.Contains("open https://play.google.com/store/apps/dev?id=DEVELOPER_ID_PLACEHOLDER", printed);
        Assert.Contains("open https://mobile.twitter.com/studio_example", printed);
        Assert.Contains("open https://play.google.com/store/apps/details?id=com.example.game", printed);
        Assert.Contains("open https://play.google.com/store/apps/dev?id=0000000000000000000", printed);
    }

    [Fact]
    public void BgmPlaysStopsAndFollowsTheSlider()
    {
        Run("scene room1", "wait 0.1");
        var bgm = Obj("AudioSource_BGM").GetComponent<AudioSource>();
        Assert.True(bgm.isPlaying);
        // The slider starts at the BGM source's current volume.
        Assert.Equal(bgm.volume, Obj("slider3").GetComponent<Slider>().value);
        Run("press BgmManager.BgmStop");
        // Stopping the music sets flag 149, and room1 re-entered with that flag stays silent until
        // BgmPlay clears it.
        Assert.True(Flags[149]);
        Run("scene room1", "wait 0.1");
        // The source is looked up again after the scene reload.
        bgm = Obj("AudioSource_BGM").GetComponent<AudioSource>();
        Assert.False(bgm.isPlaying);
        Run("press BgmManager.BgmPlay");
        Assert.True(bgm.isPlaying);
        Assert.False(Flags[149]);
        // SetVolume takes its value from the press command, while click_slider reads the value
        // that slide put on slider3.
        Run("press BgmManager.SetVolume 0.4");
        Assert.Equal(0.4f, bgm.volume);
        Run("slide slider3 0.3", "press BgmManager.click_slider");
        Assert.Equal(0.3f, bgm.volume);
        var printed = Run("press BgmManager.OpenBgmWindow", "wait 0.9");
        Assert.Equal(0, X("BgmWindow"));
        printed += Run("press BgmManager.CloseBgmWindow", "wait 0.9");
        Assert.Equal(-4500, X("BgmWindow"));
        Assert.Equal(2, Count(printed, "sound se8"));
        // SEmizu has its own play and stop buttons acting on the Taki_BGM source.
        Run("press SEmizu.BgmPlay");
        Assert.True(Playing("Taki_BGM"));
        Run("press SEmizu.BgmStop");
        Assert.False(Playing("Taki_BGM"));
    }

    [Fact]
    public void EndingPlaysByFlag149AndReturnsToTitle()
    {
        // At 5.9 s into the end scene both end sounds play and Cover1 still exists. By 6.1 s it
        // has been destroyed, and Unity's object-to-bool test then reports false.
        Run("scene end", "wait 5.9");
        Assert.True(Playing("EndBGM"));
        Assert.True(Playing("EndSystem"));
        Assert.True(Obj("Cover1"));
        Run("wait 0.2");
        Assert.False(Obj("Cover1"));
        // With flag 149 on, the end scene starts without EndBGM or EndSystem.
        Run("flag 149 on", "scene end", "wait 0.1");
        Assert.False(Playing("EndBGM"));
        Assert.False(Playing("EndSystem"));
        // OnTitle hides the banners at once, and the change to title falls between 2.9 s and 3.1
        // s.
        Run("press MoveEnd.OnTitle", "wait 2.9");
        AssertBannersHidden();
        Assert.Equal("end", Scene);
        Run("wait 0.2");
        Assert.Equal("title", Scene);
    }

    [Fact]
    public void TitleDialogAsksAndFadesToTitle()
    {
        Run("scene room1", "wait 0.1", "press TitleDaiarogu.TitleBotton");
        // TitleBotton slides the Title1 dialog to 0. No sends it back to 6500, and Yes starts a
        // fade that reaches title by 2.1 s.
        Assert.Equal(0, X("Title1"));
        Run("press TitleDaiarogu.PushNoBot");
        Assert.Equal(6500, X("Title1"));
        Run("press TitleDaiarogu.PushYesBot");
        AssertBannersHidden();
        Run("wait 2.1");
        Assert.Equal("title", Scene);
    }

    [Fact]
    public void ItemBarFollowsTheFlags()
    {
        // With this flag set, Item3 shows and every listed icon is hidden except Icon9_2. Flags 23
        // and 104 then hide Item3 and Icon9_2.
        Run("scene room1", "flag 3 on", "flag 79 on", "flag 80 on", "flag 87 on", "flag 89 on", "flag 91 on", "wait 0.1");
        Assert.True(Obj("Item3").activeSelf);
        Assert.False(Obj("Item4").activeSelf);
        Assert.All(new[] { "Icon1_1", "Icon1_2", "Icon7_1", "Icon8_1", "Icon9_1" }, icon => Assert.False(Obj(icon).activeSelf));
        Assert.True(Obj("Icon9_2").activeSelf);
        Run("flag 23 on", "flag 104 on", "wait 0.1");
        Assert.False(Obj("Item3").activeSelf);
        Assert.False(Obj("Icon9_2").activeSelf);
    }

    [Fact]
    public void ItemCloseUpsPickThePageFromTheFlags()
    {
        // As flags 79 and then 80 are added, item 1 moves from 0 to 2500 to 5000.
        Run("scene room1", "flag 11 on", "flag 78 on", "press MoveAboutItems.OpenItem1");
        Assert.Equal(0, X("PanelItems"));
        Run("flag 79 on", "press MoveAboutItems.OpenItem1");
        Assert.Equal(2500, X("PanelItems"));
        Run("flag 80 on", "press MoveAboutItems.OpenItem1");
        Assert.Equal(5000, X("PanelItems"));
        // Later items sit further along the same strip, at 47500 for item 7, 67500 for item 9 and
        // 72500 for item 10; ITEM10_12 jumps straight to 100000.
        Run("flag 17 on", "flag 86 on", "flag 87 on", "press MoveAboutItems.OpenItem7");
        Assert.Equal(47500, X("PanelItems"));
        Run("flag 19 on", "flag 90 on", "flag 91 on", "flag 104 on", "press MoveAboutItems.OpenItem9");
        Assert.Equal(67500, X("PanelItems"));
        Run("flag 20 on", "flag 92 on", "press MoveAboutItems.OpenItem10");
        Assert.Equal(72500, X("PanelItems"));
        Run("press MoveAboutItems.ITEM10_12");
        Assert.Equal(100000, X("PanelItems"));
    }

    [Fact]
    public void NumberLocksOpenOnTheRightCode()
    {
        // Each lock's flag (108, 106, 112) is set first, since a right code is refused without it.
        Run("scene room1", "wait 0.1", "flag 108 on", "flag 106 on", "flag 112 on");
        Dial("No57box1Answer", 5, 7, 9);
        // Dial sets every wheel, so the second wheel of box 1 now shows the digit7 sprite.
        Assert.Equal("digit7", Obj("box1Button2").GetComponent<Image>().sprite.name);
        var printed = Run("press No57box1Answer.AnswerButton");
        // Each right answer moves PanelRooms to that lock's view and plays se4, which makes three
        // plays in all.
        Assert.Equal(-45000, X("PanelRooms"));
        Dial("No57box2Answer", 6, 7, 4, 5, 9);
        printed += Run("press No57box2Answer.AnswerButton");
        Assert.Equal(-155000, X("PanelRooms"));
        Dial("No57box3Answer", 6, 4, 3);
        printed += Run("press No57box3Answer.AnswerButton");
        Assert.Equal(-252500, X("PanelRooms"));
        Assert.Equal(3, Count(printed, "sound se4"));
        // Turning a wheel plays se3.
        Assert.Contains("sound se3", Run("press No57box3Answer.PushBotton1"));
    }

    [Fact]
    public void CutscenesRunOnceOnTheirTimings()
    {
        // Amime1 jumps PanelRooms to -132500 and sets flag 109. It swaps Box1 for Box2 by 1.1 s,
        // hides Box3 by 4.1 s, and returns to -130000 between 4.1 s and 5.6 s.
        var printed = Run("scene room1", "wait 0.1", "press No57Amime1.Amime1");
        Assert.Equal(-132500, X("PanelRooms"));
        Assert.Contains("sound se7", printed);
        Assert.Contains("sound se24", printed);
        Assert.True(Flags[109]);
        Run("wait 1.1");
        Assert.False(Obj("Box1").activeSelf);
        Assert.True(Obj("Box2").activeSelf);
        Run("wait 3");
        Assert.False(Obj("Box3").activeSelf);
        Assert.Equal(-132500, X("PanelRooms"));
        Run("wait 1.5");
        Assert.Equal(-130000, X("PanelRooms"));

        // The second cutscene steps through Dora1 to Dora8 and ends by 7.6 s with all of them
        // hidden at -212500.
        printed = Run("press No57Amime2.Amime1");
        Assert.Equal(-215000, X("PanelRooms"));
        Assert.Contains("sound se29", printed);
        Assert.True(Flags[116]);
        Run("wait 0.6");
        Assert.False(Obj("Dora1").activeSelf);
        Assert.True(Obj("Dora2").activeSelf);
        Run("wait 7");
        Assert.All(Enumerable.Range(1, 8), i => Assert.False(Obj("Dora" + i).activeSelf));
        Assert.Equal(-212500, X("PanelRooms"));

        // With flag 119 set, the same button plays the Tana sequence instead, sets flag 114 and
        // returns to -212500.
        Run("flag 119 on", "press No57Amime2.Amime1");
        Assert.Equal(-217500, X("PanelRooms"));
        Assert.True(Flags[114]);
        Run("wait 4.1");
        Assert.False(Obj("Tana7").activeSelf);
        Assert.True(Obj("Tana8").activeSelf);
        Run("wait 2");
        Assert.False(Obj("Tana8").activeSelf);
        Assert.Equal(-212500, X("PanelRooms"));
    }

    [Fact]
    public void LoadingIndicatorsGoOnTime()
    {
        // NowLoading is shown at 2.9 s and gone by 3.1 s. NowLoding1 still exists at 8.9 s (2.9 +
        // 0.2 + 5.8) and is destroyed by 9.1 s.
        Run("wait 2.9");
        Assert.True(Obj("NowLoading").activeSelf);
        Run("wait 0.2");
        Assert.False(Obj("NowLoading").activeSelf);
        Run("wait 5.8");
        Assert.True(Obj("NowLoding1"));
        Run("wait 0.2");
        Assert.False(Obj("NowLoding1"));
    }

    [Fact]
    public void TitleTextFollowsTheSystemLanguage()
    {
        // Each listed language replaces both the title text and its font size.
        var cases = new[]
        {
            (SystemLanguage.Korean, "방 탈출", 40),
            (SystemLanguage.ChineseTraditional, "逃出房間", 38),
            (SystemLanguage.Japanese, "部屋からの脱出", 36),
        };
        foreach (var (language, text, size) in cases)
        {
            Application.systemLanguage = language;
            // Host.Start reruns startup so that the newly set language is read.
            Host.Start();
            Run("wait 0.1");
            Assert.Equal(text, Obj("TitleText").GetComponent<Text>().text);
            Assert.Equal(size, Obj("TitleText").GetComponent<Text>().fontSize);
        }
    }

    [Fact]
    public void SoundButtonsPlayTheirNumber()
    {
        // Se_go plays se1 and Se_go2 plays se6.
        var printed = Run("scene room1", "wait 0.1", "press Se_go.Sego", "press Se_go2.Sego2");
        Assert.Contains("sound se1", printed);
        Assert.Contains("sound se6", printed);
    }

    [Fact]
    public void RewardVideoShowsMaioOrUnityAds()
    {
        var printed = Run("scene room1", "wait 0.1");
        // Entering room1 starts the first ad network with AdMovie.MaioMediaId, and both play paths
        // set flag 150 once a video is shown.
        Assert.Contains("ad maio started " + AdMovie.MaioMediaId, printed);
        printed = Run("press AdMovie.MoviePlay");
        Assert.Contains("ad maio shown", printed);
        Assert.True(Flags[150]);
        Run("flag 150 off");
        printed = Run("press AdMovie.UnityAdsPlay");
        Assert.Contains("ad Unity Ads shown", printed);
        Assert.True(Flags[150]);
    }

    [Fact]
    public void BannersShowInEveryScene()
    {
        foreach (var scene in new[] { "title", "room1", "end" })
        {
            // Both banners are hidden first, so each scene's own startup has to show them again.
            AdmobHeader.bannerView.Hide();
            AdmobFooter.bannerView.Hide();
            var printed = Run("scene " + scene, "wait 0.1");
            Assert.Contains("banner Top shown", printed);
            Assert.Contains("banner Bottom shown", printed);
        }
    }
}
