// Console host of the game: it does the Unity engine's part on the stand-in of stubs/. It builds
// the scenes, steps the frames, turns typed commands into touches, clicks, keys and contacts, and
// prints the screen after each command.
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Console.WriteLine(Start("Menu"));
        string line;
        while ((line = Console.ReadLine()) != null) Console.WriteLine(Do(line));
    }

    /// <summary>Registers the scenes, opens one on a 480 by 800 screen and runs its first frame.</summary>
    public static string Start(string scene)
    {
        Screen.width = 480;
        Screen.height = 800;
        Scenes.Register();
        Engine.Load(scene);
        Step(1);
        AudioSource.Played.Clear();
        iPhoneUtils.Vibrations = 0;
        return Show();
    }

    /// <summary>Carries out one command (tap X Y, key NAME, hit NAME, wait S) and shows the screen.</summary>
    public static string Do(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            switch (words.FirstOrDefault())
            {
                case "tap":
                    float x = float.Parse(words[1]), y = float.Parse(words[2]);
                    Input.Touches.Add(new Touch { position = new Vector2(x, Screen.height - y), phase = TouchPhase.Began });
                    GUI.Click = new Vector2(x, y);
                    Step(2);
                    break;
                case "key":
                    Input.Keys.Add(Enum.Parse<KeyCode>(words[1]));
                    Step(2);
                    break;
                case "hit":
                    GameObject knife = Engine.Objects.LastOrDefault(o => o.tag == "Kinife");
                    GameObject target = GameObject.Find(words[1]);
                    if (knife == null) return "no knife thrown";
                    if (target == null) return "no object " + words[1];
                    if (target.GetComponent<Collider>()?.isTrigger == true) target.SendMessage("OnTriggerEnter", knife.GetComponent<Collider>());
                    else knife.SendMessage("OnCollisionEnter", new Collision(target));
                    Step(2);
                    break;
                case "wait":
                    Step((int)Math.Round(float.Parse(words[1]) / Time.deltaTime));
                    break;
                default:
                    return "unknown command: " + line;
            }
        }
        catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
        {
            return "unknown command: " + line;
        }
        return Show();
    }

    /// <summary>Runs the frames, and one more after each scene load, so that a new scene shows started.</summary>
    private static void Step(int frames)
    {
        bool loaded = false;
        for (int i = 0; i < frames; i++) loaded = Engine.Frame();
        while (loaded) loaded = Engine.Frame();
    }

    private static string Show()
    {
        var live = Engine.Objects.Where(o => o.active).ToList();
        string texts = string.Join(" | ", live.Select(o => o.GetComponent<GUIText>()?.text).Where(t => t != null));
        string buttons = string.Join("; ", live.Select(o => o.GetComponent<GUITexture>()).Where(t => t != null)
            .Select(t => $"{t.gameObject.name} {t.pixelInset.x},{Screen.height - t.pixelInset.y - t.pixelInset.height} {t.pixelInset.width}x{t.pixelInset.height}"));
        string face = string.Join(",", Enumerable.Range(1, 8).Where(i => GameObject.Find("Face" + i + "Stand") != null));
        bool shake = live.Select(o => o.GetComponent<CamDead>()).Any(c => c != null && c.shake_intensity > 0);
        string screen = $"scene {Application.loadedLevelName}: {texts}\n"
            + $"gui: {string.Join("; ", GUI.Drawn)}\n"
            + $"buttons: {buttons}\n"
            + $"face {(face == "" ? "none" : face)}; sounds: {string.Join(", ", AudioSource.Played.Select(c => c.name))}; vibrations {iPhoneUtils.Vibrations}; shake {(shake ? "yes" : "no")}";
        AudioSource.Played.Clear();
        iPhoneUtils.Vibrations = 0;
        return screen;
    }
}
