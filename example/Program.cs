// The start: does the engine's part. It lays out the home screen, calls Awake and then Start on each
// object, and hands on one click a line from standard input.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the objects by hand, runs Awake then Start on them, and turns each line of standard input
/// into one click until input ends.
/// </summary>
public class Program
{
    public static void Main()
    {
        GameObject home = new GameObject("HomePanel");
        GameObject panel = new GameObject("Panel");
        GameObject camera = new GameObject("MainCamera");
        ScriptPanel scriptPanel = panel.AddComponent<ScriptPanel>();
        scriptPanel.MainCamera = camera;
        scriptPanel.but = new GameObject[2];
        NewBehaviourScript main = camera.AddComponent<NewBehaviourScript>();
        main.HomePanel = home;
        main.Paus = new Sprite { name = "Paus" };
        main.Plays = new Sprite { name = "Plays" };
        // Index 0 is the source named "open" and index 1 is "close"; the tests expect "open plays"
        // after an open click and "close plays" after a close.
        main.clickaud = new[] { new GameObject("open").AddComponent<AudioSource>(), new GameObject("close").AddComponent<AudioSource>() };
        main.clicker = new GameObject("clicker");
        GameObject[] sounds = { new GameObject("Sound0"), new GameObject("Sound1") };
        GameObject[] icons = { new GameObject("Icon0"), new GameObject("Icon1") };
        // Sound i and Icon i get the same num and the same panel, which is how a sound button and
        // its icon are paired.
        for (int i = 0; i < 2; i++)
        {
            sounds[i].AddComponent<Button>();
            sounds[i].AddComponent<AudioSource>();
            AudioDetect sound = sounds[i].AddComponent<AudioDetect>();
            sound.num = i;
            sound.pan = panel;
            icons[i].AddComponent<Image>();
            Scriptimg icon = icons[i].AddComponent<Scriptimg>();
            icon.num = i;
            icon.pan = panel;
        }
        // Every Awake runs before any Start, as in Unity. SendMessage also reaches Button,
        // AudioSource and Image, which lack these methods and are skipped.
        GameObject[] objects = { panel, camera, sounds[0], sounds[1], icons[0], icons[1] };
        foreach (GameObject o in objects)
            o.SendMessage("Awake");
        foreach (GameObject o in objects)
            o.SendMessage("Start");

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // A limit of two parts keeps a URL whole even if it holds spaces; "sound" with no
            // number leaves click with one entry, and click[1] then throws.
            string[] click = line.Split(' ', 2);
            switch (click[0])
            {
                case "open": main.OnOpenPanel(panel); break;
                case "close": main.OnClosePanel(panel); break;
                // The click goes through the button's onClick, so only listeners added to it run;
                // with none, nothing happens.
                case "sound": sounds[int.Parse(click[1])].GetComponent<Button>().onClick.Invoke(); break;
                case "reward": main.OpenUrl(click[1]); break;
                case "link": main.onOpenUr(click[1]); break;
                default: Console.WriteLine("clicks: open, close, sound N, reward URL, link URL"); break;
            }
        }
    }
}
