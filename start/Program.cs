// The start program: stands in for the engine's player on a device, which loads the game's script
// assemblies, opens the start scene (the InitGame object with its start-up camera and
// Localization) and runs frames. Here the frames are run by the engine stand-in's loop, 30 a
// second, until the game quits or the given number of seconds have passed. The player's touches
// come from standard input, one a line: "tap <name or path of an object>", "type <name or path>
// <text>" (an input field; no text empties it), "drag <x0> <y0> <x1> <y1> <seconds>" (a finger on
// the screen moved from one point to the other, in pixels, then lifted: the battle's joystick),
// "drop <object> <onto>" (an object pressed, dragged onto another and let go there), "hold
// <object> <seconds>" (an object pressed, held that long, then let go) and "wait <seconds>"
// (seconds of the player's clock before the next line; it runs on while the game is paused);
// "name#k" in a path is the k-th, from 0, of the objects so named under one parent. The
// screen is printed each time the shown panels change and after each touch: each shown panel's
// name with the texts of its visible labels (without their markup) and the values of its visible
// sliders (a status bar's HP, for one).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using DorneLix.Init;
using DorneLix.Locale;

static class Program
{
    static int Main(string[] args)
    {
        float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 600f;

        // The player's folder holds the shipped data (Resources, StreamingAssets) and the
        // engine's data folders are made beside it.
        Directory.SetCurrentDirectory(AppContext.BaseDirectory);

        // The engine loads every script assembly before the first scene; TableManager finds the
        // table models among the loaded assemblies by name.
        Assembly.Load("DorneLix.TableSerializer0");
        Assembly.Load("DorneLix.TableSerializer1");

        // The player's touches, read as they come; when the input ends the game goes on.
        var touches = new ConcurrentQueue<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.In.ReadLine()) != null) touches.Enqueue(line);
        }) { IsBackground = true }.Start();

        // The start scene, built again when the game loads it (as on returning to the login).
        StartScene();
        Application.levelBuilder = name => { if (name == "start") StartScene(); };

        float start = Time.unscaledTime, end = start + seconds, next = start;
        var clock = System.Diagnostics.Stopwatch.StartNew();
        var shown = new List<UIPanel>();
        while (!Application.quitRequested && Time.unscaledTime < end)
        {
            bool touched = false;
            string line;
            while (Time.unscaledTime >= next && touches.TryDequeue(out line)) touched |= Touch(line.Trim(), ref next);
            if (fingers.Count > 0) { Input.SetTouches(fingers[0]); fingers.RemoveAt(0); }
            if (release >= 0f && Time.unscaledTime >= release) { release = -1f; UICamera.Release(); touched = true; }
            EngineLoop.RunFrame(1f / 30f);
            List<UIPanel> now = ShownPanels();
            if (touched || !now.SequenceEqual(shown)) Print(now);
            shown = now;
            // Frames keep to the clock, so downloads and files take the time they take.
            int ahead = (int)((Time.unscaledTime - start) * 1000f - clock.ElapsedMilliseconds);
            if (ahead > 0) Thread.Sleep(ahead);
        }
        return 0;
    }

    // When the finger of a hold is lifted (the player's clock); below 0 when none is held.
    static float release = -1f;

    // The finger of a drag, frame by frame: down, moved, lifted.
    static readonly List<Touch[]> fingers = new List<Touch[]>();

    // The start scene: its objects get their fields before any script wakes.
    static void StartScene()
    {
        GameObject root = new GameObject("InitGame");
        root.SetActive(false);
        InitGame init = root.AddComponent<InitGame>();
        GameObject camera = new GameObject("Camera");
        camera.transform.parent = root.transform;
        init.tmpCam = camera.AddComponent<Camera>();
        GameObject locale = new GameObject("Localization");
        locale.transform.parent = root.transform;
        init.localization = locale.AddComponent<Localization>();
        root.SetActive(true);
    }

    // One line of input; true when it touched the screen.
    static bool Touch(string line, ref float next)
    {
        string[] words = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return false;
        if (words[0] == "wait" && words.Length == 2)
        {
            next = Time.unscaledTime + float.Parse(words[1], CultureInfo.InvariantCulture);
            return false;
        }
        if ((words[0] == "tap" && words.Length == 2) || (words[0] == "type" && words.Length >= 2))
        {
            GameObject go = Find(words[1]);
            UIInput input = go != null ? go.GetComponent<UIInput>() : null;
            if (go == null) Console.WriteLine("nothing shown named " + words[1]);
            else if (words[0] == "type" && input == null) Console.WriteLine(words[1] + " is not an input field");
            else if (words[0] == "tap") UICamera.Click(go);
            else
            {
                input.isSelected = true;
                input.value = words.Length == 3 ? words[2] : "";
                input.isSelected = false;
            }
            return true;
        }
        string[] allWords = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (allWords[0] == "drop" && allWords.Length == 3)
        {
            GameObject go = Find(allWords[1]), onto = Find(allWords[2]);
            if (go == null || onto == null) Console.WriteLine("nothing shown named " + (go == null ? allWords[1] : allWords[2]));
            else
            {
                // The finger ends over the other object: what it drags is where that object is.
                UICamera.Press(go);
                UICamera.Drag(new Vector2(1f, 1f), onto);
                if (UICamera.currentTouch != null && UICamera.currentTouch.dragged != null) UICamera.currentTouch.dragged.transform.position = onto.transform.position;
                UICamera.Release();
            }
            return true;
        }
        if (allWords[0] == "hold" && allWords.Length == 3)
        {
            GameObject go = Find(allWords[1]);
            if (go == null) Console.WriteLine("nothing shown named " + allWords[1]);
            else
            {
                UICamera.Press(go);
                release = Time.unscaledTime + float.Parse(allWords[2], CultureInfo.InvariantCulture);
                next = Math.Max(next, release);
            }
            return true;
        }
        if (allWords[0] == "drag" && allWords.Length == 6)
        {
            float[] v = allWords.Skip(1).Select(w => float.Parse(w, CultureInfo.InvariantCulture)).ToArray();
            Vector2 from = new Vector2(v[0], v[1]), to = new Vector2(v[2], v[3]);
            int frames = Math.Max(1, (int)(v[4] * 30f));
            for (int i = 0; i <= frames; i++)
                fingers.Add(new[] { new Touch { fingerId = 0, position = Vector2.Lerp(from, to, (float)i / frames), phase = i == 0 ? TouchPhase.Began : TouchPhase.Moved } });
            fingers.Add(new[] { new Touch { fingerId = 0, position = to, phase = TouchPhase.Ended } });
            fingers.Add(new Touch[0]);
            next = Math.Max(next, Time.unscaledTime + (frames + 2) / 30f);
            return true;
        }
        Console.WriteLine("not a touch: " + line);
        return false;
    }

    // The panels on screen: active, enabled and not transparent, back to front.
    static List<UIPanel> ShownPanels()
    {
        var panels = new List<UIPanel>();
        foreach (UIPanel p in UnityEngine.Object.FindObjectsOfType<UIPanel>())
            if (p.enabled && p.finalAlpha >= 0.001f) panels.Add(p);
        return panels.OrderBy(p => p.depth).ToList();
    }

    static void Print(List<UIPanel> panels)
    {
        Console.WriteLine("---- screen ----");
        foreach (UIPanel p in panels)
        {
            Console.WriteLine(Name(p.gameObject));
            foreach (UILabel l in p.GetComponentsInChildren<UILabel>())
                if (l.panel == p && l.isVisible && !string.IsNullOrEmpty(l.text)) Console.WriteLine("  " + NGUIText.StripSymbols(l.text).Replace("\n", " "));
            foreach (UISlider b in p.GetComponentsInChildren<UISlider>())
                if (b.foregroundWidget != null && b.foregroundWidget.panel == p && b.foregroundWidget.isVisible) Console.WriteLine("  " + Name(b.gameObject) + " " + b.value.ToString("0.00", CultureInfo.InvariantCulture));
        }
        Console.WriteLine("----------------");
    }

    // The shown object of that name, or whose path ends with the given path ("popup/buttons/btn1");
    // the newest one when there are several.
    static GameObject Find(string path)
    {
        string[] names = path.Split('/');
        GameObject found = null;
        foreach (GameObject go in UnityEngine.Object.FindObjectsOfType<GameObject>())
        {
            Transform t = go.transform;
            int i = names.Length - 1;
            while (i >= 0 && t != null && Named(t, names[i])) { t = t.parent; i--; }
            UIPanel panel = NGUITools.FindInParents<UIPanel>(go);
            if (i < 0 && (panel == null || panel.finalAlpha >= 0.001f)) found = go;
        }
        return found;
    }

    // "name#k": the k-th (from 0) of the objects of that name under one parent, as a list's items
    // made from one cell are all named alike.
    static bool Named(Transform t, string word)
    {
        int hash = word.LastIndexOf('#');
        if (hash < 0) return Name(t.gameObject) == word;
        string name = word.Substring(0, hash);
        int k = int.Parse(word.Substring(hash + 1), CultureInfo.InvariantCulture);
        if (Name(t.gameObject) != name || t.parent == null) return false;
        for (int c = 0, j = 0; c < t.parent.childCount; c++)
        {
            if (t.parent.GetChild(c) == t) return j == k;
            if (Name(t.parent.GetChild(c).gameObject) == name) j++;
        }
        return false;
    }

    static string Name(GameObject go)
    {
        return go.name.Replace("(Clone)", "");
    }
}
