// Starts Play1 or Play2 as the game's menu would, then plays the engine's part: each line of
// standard input is a command for Scene.Run, and after each one the program prints the board, the
// texts, the canvases that are on and what the stand-ins did.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    /// <summary>
    /// Main returns 2 on a bad argument list and 0 otherwise; the third argument must be exactly
    /// "easy" or "hard", so "Easy" is rejected.
    /// </summary>
    public static int Main(string[] args)
    {
        if (args.Length != 3 || (args[0] != "Play1" && args[0] != "Play2") || (args[2] != "easy" && args[2] != "hard"))
        {
            Console.WriteLine("usage: example Play1|Play2 SONG(0-15) easy|hard");
            return 2;
        }
        // The scene is built only after both keys are written, as the menu would leave them, so it
        // starts on that song and mode.
        PlayerPrefs.SetInt("BaiChon", int.Parse(args[1]));
        PlayerPrefs.SetInt("EasyMode", args[2] == "easy" ? 1 : 0);
        Scene scene = new Scene(args[0]);
        Show(scene);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Blank lines are skipped without echo and without printing the scene again.
            if (line.Trim() == "") continue;
            Console.WriteLine("> " + line.Trim());
            // Only ArgumentException and FormatException count as a bad command: the message is
            // printed, the scene is not shown again and reading goes on; any other exception ends
            // the program.
            try
            {
                scene.Run(line);
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException)
            {
                Console.WriteLine(e.Message);
                continue;
            }
            Show(scene);
            // Quit is checked before a scene change, and Menu before any other scene, so a command
            // that asks for both ends the program.
            if (Application.quitAsked)
            {
                Console.WriteLine("Application.Quit was asked for: the program ends.");
                return 0;
            }
            if (SceneManager.askedScene == "Menu")
            {
                Console.WriteLine("Menu was asked for; it is not in this project, so the program ends.");
                return 0;
            }
            if (SceneManager.askedScene != null)
            {
                Console.WriteLine("Loading " + SceneManager.askedScene);
                // A replay asks for the scene's own name, so this builds a fresh Scene that reads
                // the same PlayerPrefs, and it is printed at once.
                scene = new Scene(SceneManager.askedScene);
                Show(scene);
            }
        }
        return 0;
    }

    /// <summary>
    /// Prints the scene, and what the stand-ins did since the last call, which it then forgets.
    /// </summary>
    static void Show(Scene scene)
    {
        // Rows start at every fourth button: with 20 buttons they are 1, 5, 9, 13 and 17, sorted
        // by Y from high to low so the top row prints first.
        List<int> rows = new List<int>();
        for (int first = 1; first <= scene.buttons; first += 4)
        {
            rows.Add(first);
        }
        rows.Sort((a, b) => Scene.Y(b).CompareTo(Scene.Y(a)));
        foreach (int first in rows)
        {
            // Only Play1 prints the row's Y, with no decimals.
            string row = "  Button" + first + "-" + (first + 3) + (scene.name == "Play1" ? " at " + Scene.Y(first).ToString("0") : "") + ":";
            for (int i = first; i < first + 4; i++)
            {
                row += " " + Scene.SpriteOf("Button" + i);
            }
            Console.WriteLine(row);
        }
        foreach (string textName in new string[] { "TextSong", "TextMode", "EasyGO", "ScoreGO", "TextDiamonds" })
        {
            Console.WriteLine("  " + textName + ": " + Scene.TextOf(textName));
        }
        Console.WriteLine("  canvases on: " + string.Join(", ", Array.FindAll(Scene.CanvasNames, Scene.IsOn)));
        // Each record is read and then reset, so the next call shows only what the next command
        // did; the counters are zeroed even when nothing was added.
        List<string> did = new List<string>();
        if (AndroidNativeAudio.played.Count > 0) did.Add("files played: " + string.Join(" ", AndroidNativeAudio.played));
        AndroidNativeAudio.played.Clear();
        for (int i = 0; i < 4; i++)
        {
            if (scene.sounds[i].playCount > 0) did.Add("sound: " + Scene.SoundNames[i]);
            scene.sounds[i].playCount = 0;
        }
        if (AdmobVNTIS.bannersShown > 0) did.Add("ad: banner");
        if (AdmobVNTIS_Interstitial.interstitialsShown > 0) did.Add("ad: interstitial");
        AdmobVNTIS.bannersShown = AdmobVNTIS_Interstitial.interstitialsShown = 0;
        // Whether sign-in worked is read from PlayGamesPlatform.activated when this is printed.
        if (Social.signInAsked > 0) did.Add("sign-in asked " + Social.signInAsked + " times, " + (GooglePlayGames.PlayGamesPlatform.activated ? "signed in" : "failed"));
        foreach (KeyValuePair<string, double> report in Social.reports)
        {
            did.Add("reported " + report.Key + " = " + report.Value);
        }
        if (Social.leaderboardShown > 0) did.Add("leaderboard shown");
        Social.signInAsked = Social.leaderboardShown = 0;
        Social.reports.Clear();
        if (Application.openedURL != null) did.Add("URL opened: " + Application.openedURL);
        Application.openedURL = null;
        // Each share call prints its method and its first argument, described recursively.
        foreach (KeyValuePair<string, object[]> call in AndroidJavaObject.currentActivity.calls)
        {
            did.Add("share: " + call.Key + " " + Describe(call.Value[0]));
        }
        AndroidJavaObject.currentActivity.calls.Clear();
        foreach (string done in did)
        {
            Console.WriteLine("  " + done);
        }
    }

    /// <summary>
    /// An Android object as its class and the calls made on it, and any other value as itself.
    /// </summary>
    static string Describe(object value)
    {
        // Describe recurses into each argument of each call, so a chooser nested in startActivity
        // prints as its class with createChooser(...) inside; any other value is printed in
        // quotes.
        AndroidJavaObject javaObject = value as AndroidJavaObject;
        if (javaObject == null) return "\"" + value + "\"";
        List<string> calls = new List<string>();
        foreach (KeyValuePair<string, object[]> call in javaObject.calls)
        {
            calls.Add(call.Key + "(" + string.Join(", ", Array.ConvertAll(call.Value, Describe)) + ")");
        }
        return javaObject.className + " { " + string.Join(", ", calls) + " }";
    }
}
