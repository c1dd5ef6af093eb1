/*
 * Runs the behaviours that Play1 and Play2 share as xUnit theories, once per scene. Each test
 * writes PlayerPrefs first, because the scene reads them when Start or a new Scene builds it. It
 * then drives the scene with Run commands such as "ButtonNClick", "Escape" and "wait S". Finally
 * it checks the board through Scene's static helpers and the records of audio, ads, social and
 * Android calls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class BothScenesTests : HostTest
{
    [Theory]
    [InlineData("Play1", "hard", "HighScorePlay1")]
    [InlineData("Play2", "easy", "HighScorePlay3")]
    public void StartPlacesTheFirstTilesAndShowsTheModeBestAndSong(string name, string mode, string bestKey)
    {
        // The best keys differ by scene and mode, so seeing 12 in both cases shows that each scene
        // read the key for its own mode.
        PlayerPrefs.SetInt(bestKey, 12);
        // Piano 1 selects the "s" files, which are checked below as s1.wav to s61.wav.
        PlayerPrefs.SetInt("Piano", 1);
        Start(name, 3, mode);
        if (name == "Play1")
        {
            // In Play1 the starting blacks are one per group of four: 6, 11, 14 and 20, with group
            // 1-4 empty.
            Assert.Equal(new[] { 6, 11, 14, 20 }, Blacks(1, 20));
        }
        else
        {
            // In Play2 the bottom row is empty, row 5-8 starts on 6, and each upper row has one
            // black.
            Assert.Empty(Blacks(1, 4));
            Assert.Equal(new[] { 6 }, Blacks(5, 8));
            Assert.Single(Blacks(9, 12));
            Assert.Single(Blacks(13, 16));
        }
        Assert.Equal(mode == "hard" ? "Tiles Hard" : "Tiles Easy", Scene.TextOf("TextMode"));
        Assert.Equal("BEST SCORE: 12", Scene.TextOf("EasyGO"));
        Assert.Equal("Buông Đôi Tay Nhau Ra", Scene.TextOf("TextSong"));
        // Ordered by id, the loaded files must be s1.wav to s61.wav in order, so the ids follow
        // the load order.
        Assert.Equal(Enumerable.Range(1, 61).Select(i => "s" + i + ".wav"), AndroidNativeAudio.loaded.OrderBy(l => l.Key).Select(l => l.Value));
        Assert.Equal(1, AdmobVNTIS.bannersShown);
        // SoLanPlayNew counts starts, so the first start makes it 1.
        Assert.Equal(1, PlayerPrefs.GetInt("SoLanPlayNew"));
    }

    [Theory]
    [InlineData("Play1")]
    [InlineData("Play2")]
    public void SignedInStartsReportEachReachedAchievementOnce(string name)
    {
        // A play count of 10 and bests of 301 and 250 reach three achievements. Without DaLogin
        // nothing is reported. With DaLogin set, IDs 1, 8 and 10 are reported in that order, and a
        // further start reports none of them again.
        PlayerPrefs.SetInt("SoLanPlayNew", 10);
        PlayerPrefs.SetInt("HighScorePlay1", 301);
        PlayerPrefs.SetInt("HighScorePlay3", 250);
        Start(name);
        Assert.Empty(Social.reports);
        PlayerPrefs.SetInt("DaLogin", 1);
        Start(name);
        Assert.Equal(new[] { "ACHIEVEMENT_ID_1", "ACHIEVEMENT_ID_8", "ACHIEVEMENT_ID_10" }, Social.reports.Select(r => r.Key));
        Social.reports.Clear();
        Start(name);
        Assert.Empty(Social.reports);
    }

    [Theory]
    [InlineData("Play1")]
    [InlineData("Play2")]
    public void EscapePausesTheClockUnderTheQuitCanvasAndResumeGoesOn(string name)
    {
        Scene scene = Start(name);
        scene.Run("Button6Click");
        scene.Run("Escape");
        Assert.True(Scene.IsOn("CanvasQuit"));
        // While CanvasQuit is on, a wait moves neither Time.time nor button 9's Y; after Resume
        // the clock runs again and KetThuc stays false.
        float paused = Time.time;
        float y = Scene.Y(9);
        scene.Run("wait 1");
        Assert.Equal(paused, Time.time);
        Assert.Equal(y, Scene.Y(9));
        scene.Run("ResumeClick");
        Assert.False(Scene.IsOn("CanvasQuit"));
        Assert.True(Time.time > paused);
        Assert.False((bool)((dynamic)scene.script).KetThuc);
    }

    [Theory]
    [InlineData("Play1")]
    [InlineData("Play2")]
    public void ReplayReusesTheLoadedSoundsHomeUnloadsThemAndQuitQuits(string name)
    {
        Scene scene = Start(name);
        // The array in field s is kept so that it can be compared after the replay: it must be
        // equal, with 61 files still loaded, so a replay does not load again.
        int[] sounds = ((dynamic)scene.script).s;
        scene.Run("RePlayClick");
        Assert.Equal(name, SceneManager.askedScene);
        // RePlayClick only sets askedScene, so the test builds the new Scene itself, as Program
        // does.
        scene = new Scene(name);
        Assert.Equal(sounds, ((dynamic)scene.script).s);
        Assert.Equal(61, AndroidNativeAudio.loaded.Count);
        scene.Run("HomeClick");
        Assert.Empty(AndroidNativeAudio.loaded);
        Assert.Equal("Menu", SceneManager.askedScene);
        // Opened again from the menu, with the other piano chosen there, or after a restart of
        // the app, the scene loads the sounds anew.
        PlayerPrefs.SetInt("Piano", 1);
        AssertSoundsLoaded(new Scene(name), "s");
        Restart();
        AssertSoundsLoaded(scene = new Scene(name), "s");
        scene.Run("QuitClick");
        Assert.True(Application.quitAsked);
    }

    static void AssertSoundsLoaded(Scene scene, string piano)
    {
        int[] sounds = ((dynamic)scene.script).s;
        // GetValueOrDefault gives null for an id that was not loaded, so a missing load fails the
        // comparison.
        Assert.Equal(Enumerable.Range(1, 61).Select(i => piano + i + ".wav"), sounds.Select(id => AndroidNativeAudio.loaded.GetValueOrDefault(id)));
    }

    [Theory]
    [InlineData("Play1", "LEADERBOARD_ID_0")]
    [InlineData("Play2", "LEADERBOARD_ID_PLAY0")]
    public void ShareRateMoreGamesAndTopReachTheirServices(string name, string easyBoard)
    {
        Scene scene = Start(name);
        scene.Run("ShareClick");
        // ShareClick makes one startActivity call, whose argument holds one createChooser call,
        // whose argument is the intent; the intent must get the script's private subject and body
        // values through putExtra, compared by reference.
        KeyValuePair<string, object[]> start = Assert.Single(AndroidJavaObject.currentActivity.calls);
        Assert.Equal("startActivity", start.Key);
        KeyValuePair<string, object[]> chooser = Assert.Single(((AndroidJavaObject)start.Value[0]).calls);
        Assert.Equal("createChooser", chooser.Key);
        List<KeyValuePair<string, object[]>> intent = ((AndroidJavaObject)chooser.Value[0]).calls;
        foreach (string field in new[] { "subject", "body" })
        {
            object text = scene.script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(scene.script);
            Assert.Contains(intent, call => call.Key == "putExtra" && call.Value[1] == text);
        }
        scene.Run("RateClick");
        Assert.StartsWith("market://details?id=", Application.openedURL);
        scene.Run("MoreGameClick");
        Assert.StartsWith("https://play.google.com/store/apps/developer?id=", Application.openedURL);
        // TopClick posts the easy best of 7 to the scene's easy board, makes six reports in all,
        // sets DaLogin and PlayGame to 1 and shows the leaderboard.
        PlayerPrefs.SetInt("HighScorePlay0", 7);
        scene.Run("TopClick");
        Assert.Equal(1, PlayerPrefs.GetInt("DaLogin"));
        Assert.Equal(1, PlayerPrefs.GetInt("PlayGame"));
        Assert.Contains(new KeyValuePair<string, double>(easyBoard, 7), Social.reports);
        Assert.Equal(6, Social.reports.Count);
        Assert.True(Social.leaderboardShown > 0);
    }

    [Theory]
    [InlineData("Play1")]
    [InlineData("Play2")]
    public void NoInterstitialAfterTheNoAdsPurchase(string name)
    {
        PlayerPrefs.SetInt("DaNoAds", 1);
        // Tapping 6 and then 5 ends the run; after 2 s the game over canvas is on, with no
        // interstitial because DaNoAds is 1.
        Scene scene = Start(name);
        scene.Run("Button6Click");
        scene.Run("Button5Click");
        scene.Run("wait 2");
        Assert.True(Scene.IsOn("CanvasGO"));
        Assert.Equal(0, AdmobVNTIS_Interstitial.interstitialsShown);
    }

    [Theory]
    [InlineData("Play1", "hard", new[] { 1, 1, 1, 1, 1, 1, 1, 1, 2, 1 })]
    [InlineData("Play1", "easy", new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 })]
    [InlineData("Play2", "hard", new[] { 1, 1, 1, 1, 1, 1, 1, 1, 2, 1 })]
    [InlineData("Play2", "easy", new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 })]
    public void HardModeAsksTwoTilesOfAChordPastTheFirstFourStepsAndEasyModeOne(string name, string mode, int[] first)
    {
        // Song 3 begins "qtp", "", "h", "d", "", "h", "a", "h", "owy", "".
        int[] motHai = ((dynamic)Start(name, 3, mode).script).MotHai;
        // Step 0 "qtp" has three notes but gives 1 because it lies within the first four steps;
        // step 8 "owy" gives 2 in hard and 1 in easy.
        Assert.Equal(first, motHai.Take(10));
    }

    [Theory]
    [InlineData("Play1")]
    [InlineData("Play2")]
    public void Song0PicksOneOfTheBoughtSongs(string name)
    {
        PlayerPrefs.SetInt("Buy7", 1);
        // With only Buy7 bought, song 0 always becomes that song; with three bought, each of ten
        // starts must land on one of those three titles.
        Start(name, 0);
        Assert.Equal("Nắng Ấm Xa Dần", Scene.TextOf("TextSong"));
        PlayerPrefs.SetInt("Buy2", 1);
        PlayerPrefs.SetInt("Buy9", 1);
        for (int i = 0; i < 10; i++)
        {
            Start(name, 0);
            Assert.Contains(Scene.TextOf("TextSong"), new[] { "Chúng Ta Không Thuộc Về Nhau", "Nắng Ấm Xa Dần", "Không Phải Dạng Vừa Đâu" });
        }
    }
}
