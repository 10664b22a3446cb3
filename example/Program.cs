// The example plays the engine: it builds the scenes in code and makes each input line one event.
using System;
using UnityEngine;

public static class Program {
    public static void Main() {
        // Main runs more than once per process in the tests, so the static play flag and time
        // scale are reset here rather than left over from an earlier run's Quit.
        Time.timeScale = 1;
        Application.isPlaying = true;
        Application.levels = new Action[] { Menu, Track };
        Application.LoadLevel(0);
        string line;
        // The loop ends at end of input or when Quit clears isPlaying.
        while (Application.isPlaying && (line = Console.ReadLine()) != null) {
            var p = line.Split(' ');
            try {
                if (p[0] == "frame") {
                    Time.frame = float.Parse(p[1]);
                    // With no third word the key is null, so no GetKeyDown call matches that
                    // frame.
                    Input.key = p.Length > 2 ? p[2] : null;
                    // All objects get Update before any gets OnGUI. The list is copied because
                    // handlers may destroy, instantiate or reload the scene, and changing a List
                    // inside foreach throws.
                    foreach (var m in new[] { "Update", "OnGUI" })
                        foreach (var g in GameObject.all.ToArray()) g.SendMessage(m);
                } else if (p[0] == "send") {
                    GameObject.Find(p[1]).SendMessage(p[2]);
                } else if (p[0] == "move") {
                    var v = Array.ConvertAll(p[2..5], float.Parse);
                    GameObject.Find(p[1]).transform.position = new Vector3(v[0], v[1], v[2]);
                } else {
                    throw new FormatException();
                }
            } catch {
                Console.WriteLine("? " + line);
            }
        }
    }

    static void Menu() {
        var start = new GameObject("start");
        var m = start.AddComponent<menu>();
        m.poziom = 1;
        m.rend = start.AddComponent<Renderer>();
        var exit = new GameObject("exit");
        m = exit.AddComponent<menu>();
        m.exit = true;
        m.rend = exit.AddComponent<Renderer>();
    }

    static void Track() {
        var hud = new GameObject("hud");
        hud.AddComponent<pokaz>();
        var car = new GameObject("car");
        car.AddComponent<respawn>().poziom = 1;
        car.transform.position = new Vector3(70, 0.5f, -160);
        var efekt = new GameObject("efekt").transform;
        var ring = new AudioClip { name = "ring" };
        // Capsules stand 10 apart along z (n = 3 is at -130), and all of them share one effect
        // transform and one clip.
        for (int n = 1; n <= 12; n++) {
            var k = new GameObject("kapsula" + n);
            k.transform.position = new Vector3(70, 0.5f, -160 + 10 * n);
            var a = k.AddComponent<kapsula>();
            a.a = k;
            a.ring = ring;
            a.efekt_zebrania = efekt;
            var b = k.AddComponent<punkty>();
            b.pokaz = hud;
            b.kapsula = k;
        }
    }
}
