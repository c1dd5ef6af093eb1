// Each test starts from a fresh process's state: the stand-ins and the scripts hold static state,
// so the tests run one at a time.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class HostTest
{
    protected HostTest()
    {
        PlayerPrefs.saved.Clear();
        Restart();
    }

    /// <summary>
    /// A new process of the app: all but PlayerPrefs starts anew.
    /// </summary>
    protected static void Restart()
    {
        foreach (System.Type script in new[] { typeof(Play1Script), typeof(Play2Script) })
        {
            script.GetField("DaLoadSound", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
        }
        Time.time = 0;
        Time.timeScale = 1;
        Input.keyDown = KeyCode.None;
        Application.openedURL = null;
        Application.quitAsked = false;
        AndroidNativeAudio.loaded.Clear();
        AndroidNativeAudio.played.Clear();
        AdmobVNTIS.bannersShown = 0;
        AdmobVNTIS_Interstitial.interstitialsShown = 0;
        GooglePlayGames.PlayGamesPlatform.activated = false;
        Social.reports.Clear();
        Social.signInAsked = 0;
        Social.leaderboardShown = 0;
        AndroidJavaObject.currentActivity.calls.Clear();
        SceneManager.askedScene = null;
    }

    /// <summary>
    /// Starts the scene as the game's menu would, with its song and mode.
    /// </summary>
    protected static Scene Start(string name, int song = 1, string mode = "hard")
    {
        PlayerPrefs.SetInt("BaiChon", song);
        PlayerPrefs.SetInt("EasyMode", mode == "easy" ? 1 : 0);
        return new Scene(name);
    }

    /// <summary>
    /// The black tiles from Button first to Button last.
    /// </summary>
    protected static List<int> Blacks(int first, int last)
    {
        List<int> blacks = new List<int>();
        for (int i = first; i <= last; i++)
        {
            if (Scene.SpriteOf("Button" + i) == "Black") blacks.Add(i);
        }
        return blacks;
    }

    /// <summary>
    /// From a failure: the wait canvas at 1 s, then at 1.5 s the game-over canvas in place of the
    /// play canvas, with one interstitial.
    /// </summary>
    protected static void AssertGameOverWithOneAd(Scene scene)
    {
        scene.Run("wait 1");
        Assert.True(Scene.IsOn("CanvasWait"));
        Assert.False(Scene.IsOn("CanvasGO"));
        Assert.Equal(0, AdmobVNTIS_Interstitial.interstitialsShown);
        scene.Run("wait 0.5");
        Assert.True(Scene.IsOn("CanvasGO"));
        Assert.False(Scene.IsOn("CanvasPlay"));
        Assert.False(Scene.IsOn("CanvasWait"));
        Assert.Equal(1, AdmobVNTIS_Interstitial.interstitialsShown);
    }

    /// <summary>
    /// The sprites that the tile shows over the next frames, as a blinking tile alternates.
    /// </summary>
    protected static HashSet<string> Blinks(Scene scene, string button)
    {
        HashSet<string> shown = new HashSet<string>();
        for (int i = 0; i < 12; i++)
        {
            scene.Frame();
            shown.Add(Scene.SpriteOf(button));
        }
        return shown;
    }
}
