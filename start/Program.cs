// The start program: stands in for the engine's player, which loads the game's script assemblies,
// opens the start scene (the InitGame object with its start-up camera and Localization) and runs
// frames. Here the frames are run by the engine stand-in's loop, 30 a second, until InitGame
// reports that start-up has finished, the game asks the player to choose at a popup (there is no
// player to answer), the game quits, or the given number of seconds have passed.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using UnityEngine;
using DorneLix.Evteno;
using DorneLix.Init;
using DorneLix.Locale;

static class Program
{
    static int Main(string[] args)
    {
        float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 60f;

        // The player's folder holds the shipped data (Resources, StreamingAssets) and the
        // engine's data folders are made beside it.
        Directory.SetCurrentDirectory(AppContext.BaseDirectory);

        // The engine loads every script assembly before the first scene; TableManager finds the
        // table models among the loaded assemblies by name.
        Assembly.Load("DorneLix.TableSerializer0");
        Assembly.Load("DorneLix.TableSerializer1");

        string finished = null;
        Application.logMessageReceived += (condition, stackTrace, type) =>
        {
            if (condition != null && condition.StartsWith("Finished, Has Error:")) finished = condition;
        };
        string popup = null;
        GameEvent.Subscribe(GameEvent.PopupEvent, (e, p) =>
        {
            popup = string.Join(" | ", Array.FindAll(new[] { p[0] as string, p[1] as string, p[2] as string, p[3] as string }, s => !string.IsNullOrEmpty(s)));
        });

        // The start scene: its objects get their fields before any script wakes.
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

        float start = Time.time, end = start + seconds;
        var clock = System.Diagnostics.Stopwatch.StartNew();
        while (finished == null && popup == null && !Application.quitRequested && Time.time < end)
        {
            EngineLoop.RunFrame(1f / 30f);
            // Frames keep to the clock, so downloads and files take the time they take.
            int ahead = (int)((Time.time - start) * 1000f - clock.ElapsedMilliseconds);
            if (ahead > 0) Thread.Sleep(ahead);
        }

        if (finished != null) Console.WriteLine(finished == "Finished, Has Error:False" ? "Start-up finished" : "Start-up stopped on an error");
        else if (popup != null) Console.WriteLine("Start-up waits for the player at a popup: " + popup);
        else if (Application.quitRequested) Console.WriteLine("The game quit");
        else Console.WriteLine(string.Format("Start-up still running after {0} s", seconds));
        return finished == "Finished, Has Error:False" ? 0 : 1;
    }
}
