// The engine's part for one play scene: builds the objects that the scene file would hold, calls
// Awake and Start, and then runs the buttons' handlers and the frames.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Scene
{
    /// <summary>
    /// Seconds of one frame at Time.timeScale 1.
    /// </summary>
    public const float FrameStep = 1f / 60f;
    public static readonly string[] SpriteNames = { "Black", "White", "Tran", "Blue", "Red", "Green" };
    public static readonly string[] SoundNames = { "click", "finish", "fail", "best" };
    public static readonly string[] CanvasNames = { "CanvasGO", "CanvasWait", "CanvasPlay", "CanvasGuide", "CanvasQuit", "CanvasNen" };
    public readonly string name;
    public readonly MonoBehaviour script;
    /// <summary>
    /// The script's AudioSources: click, finish, fail and best, in that order.
    /// </summary>
    public readonly AudioSource[] sounds = new AudioSource[4];
    /// <summary>
    /// The number of tiles, Button1 up to this one; Button1 to Button4 are the bottom row.
    /// </summary>
    public readonly int buttons;

    /// <summary>
    /// Builds the scene named Play1 or Play2 in place of the one now loaded. PlayerPrefs and the
    /// clock stay as they are.
    /// </summary>
    public Scene(string name)
    {
        this.name = name;
        GameObject.sceneObjects.Clear();
        SceneManager.askedScene = null;
        Screen.height = 1920;
        GameObject go = new GameObject(name);
        for (int i = 0; i < 4; i++)
        {
            sounds[i] = go.AddComponent<AudioSource>();
        }
        if (name == "Play1") script = go.AddComponent<Play1Script>();
        else script = go.AddComponent<Play2Script>();
        Sprite white = null;
        foreach (string spriteName in SpriteNames)
        {
            Sprite sprite = new Sprite();
            sprite.name = spriteName;
            script.GetType().GetField(spriteName + "S").SetValue(script, sprite);
            if (spriteName == "White") white = sprite;
        }
        // White tiles, rows a quarter of the screen apart; Play1 also has Button100 one row below
        // Button1.
        buttons = name == "Play1" ? 20 : 16;
        float row = Screen.height / 4f;
        for (int i = 1; i <= buttons; i++)
        {
            GameObject button = new GameObject("Button" + i);
            button.AddComponent<UnityEngine.UI.Image>().sprite = white;
            button.transform.position = new Vector3(((i - 1) % 4 + 0.5f) * row, row / 2 + (i - 1) / 4 * row, 0);
        }
        if (name == "Play1") new GameObject("Button100").transform.position = new Vector3(0, row / 2 - row, 0);
        foreach (string canvasName in CanvasNames)
        {
            if (canvasName != "CanvasNen" || name == "Play2") new GameObject(canvasName).AddComponent<Canvas>();
        }
        foreach (string textName in new string[] { "TextSong", "TextDiamonds", "TextMode", "TextGO", "EasyGO", "HardGO", "ScoreGO" })
        {
            if (textName != "HardGO" || name == "Play1") new GameObject(textName).AddComponent<UnityEngine.UI.Text>();
        }
        new GameObject("ImageGO").AddComponent<UnityEngine.UI.Image>();
        Call("Awake");
        Call("Start");
    }

    void Call(string message)
    {
        script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
    }

    /// <summary>
    /// One frame: the clock moves on by FrameStep times Time.timeScale, then Update runs.
    /// </summary>
    public void Frame()
    {
        Time.deltaTime = FrameStep * Time.timeScale;
        Time.time += Time.deltaTime;
        Call("Update");
        Input.keyDown = KeyCode.None;
    }

    /// <summary>
    /// Runs one command and then one frame: a public handler's name calls it as its button would,
    /// "Escape" presses the back key for the frame, and "wait S" runs frames for S seconds.
    /// </summary>
    public void Run(string command)
    {
        string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        MethodInfo handler = script.GetType().GetMethod(words[0], Type.EmptyTypes);
        if (words[0] == "Escape") Input.keyDown = KeyCode.Escape;
        else if (words[0] == "wait" && words.Length == 2)
        {
            int frames = (int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) / FrameStep);
            for (int i = 0; i < frames; i++)
            {
                Frame();
            }
        }
        else if (handler != null && handler.DeclaringType == script.GetType()) handler.Invoke(script, null);
        else throw new ArgumentException("unknown command: " + command);
        Frame();
    }

    public static string SpriteOf(string objectName)
    {
        return GameObject.Find(objectName).GetComponent<UnityEngine.UI.Image>().sprite.name;
    }

    public static string TextOf(string objectName)
    {
        return GameObject.Find(objectName).GetComponent<UnityEngine.UI.Text>().text;
    }

    /// <summary>
    /// The height of ButtonN on the screen.
    /// </summary>
    public static float Y(int button)
    {
        return GameObject.Find("Button" + button).transform.position.y;
    }

    public static bool IsOn(string canvasName)
    {
        GameObject go = GameObject.Find(canvasName);
        return go != null && go.GetComponent<Canvas>().enabled;
    }
}
