using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using DorneLix.Init;
using DorneLix.Network;
using DorneLix.Shared;
using DorneLix.UI;
using proto;
using UnityEngine;
using Xunit;

namespace DorneLix.Tests
{
    /// <summary>
    /// The set-up the test classes share: GlobalVars and UIManager standing alone, the UI root, the
    /// player's folder with the UI started on it, and server messages through the game's handlers.
    /// </summary>
    internal static class TestHarness
    {
        internal const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        // A class of the game (most are internal to it).
        internal static Type GameType(string name)
        {
            return typeof(Panel).Assembly.GetType("DorneLix." + name, true);
        }

        // A manager of the game, by its class name: its Instance.
        internal static object Game(string manager)
        {
            return GameType(manager).GetProperty("Instance").GetValue(null);
        }

        // A method of the game's object, public or not, by its name and number of arguments.
        internal static object Call(object o, string method, params object[] args)
        {
            foreach (MethodInfo m in o.GetType().GetMethods(All))
                if (m.Name == method && m.GetParameters().Length == args.Length)
                    return m.Invoke(o, args);
            throw new MissingMethodException(o.GetType().Name, method);
        }

        internal static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        // The start-up puts GlobalVars and UIManager on the engine's objects before any message
        // arrives; here they stand alone on root (where none is up yet). True if GlobalVars is root's.
        internal static bool StandAlone(GameObject root)
        {
            bool own_globals = MainRoot.Instance == null;
            if (own_globals)
                GlobalVars.Instance = root.AddComponent<GlobalVars>();
            if (UIManager.Instance == null)
                UIManager.s_instance = root.AddComponent<UIManager>();
            return own_globals;
        }

        internal static void TakeAway(GameObject root, bool own_globals)
        {
            if (own_globals)
                GlobalVars.Instance = null;
            UnityEngine.Object.DestroyImmediate(root);
        }

        // A message from the server: encoded into a packet, decoded and handed to its handler,
        // as the network manager does.
        internal static void Receive(ProtoBuf.IExtensible message)
        {
            var codec = new Codec();
            byte[] packet = codec.Encode(message, 0, EncryptType.encrypt_fixres_key, null);
            int length;
            ushort seq;
            Header header;
            new Dispatcher().Execute(codec.Decode(packet, 0, packet.Length, out length, out seq, out header, null));
        }

        // The game's managers (most internal to its assembly): their public methods are called by name.
        internal static T Call<T>(string manager, string method, params object[] args)
        {
            Type type = typeof(ItemManager).Assembly.GetType("DorneLix." + manager);
            object instance = type.GetProperty("Instance").GetValue(null);
            return (T)type.GetMethod(method).Invoke(instance, args);
        }

        // The UI root with its camera, as the UI scene has them.
        internal static GameObject NewUIRoot()
        {
            GameObject root = new GameObject("UIRoot");
            root.AddComponent<UIRoot>();
            root.AddComponent<UIPanel>();
            GameObject cam = new GameObject("Camera");
            cam.AddComponent<Camera>();
            cam.AddComponent<UICamera>();
            cam.transform.parent = root.transform;
            UIManager.UIRootGo = root;
            return root;
        }

        internal static void ClearLoadedAssets()
        {
            var loaded = (System.Collections.IDictionary)typeof(Resources).GetField("sLoaded", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            loaded.Clear();
        }

        static string RepoRoot()
        {
            string dir = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "Resources", "Prefabs_UI")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        // Frames of the engine, 30 a second, until done or the game seconds are up.
        internal static bool RunUntil(Func<bool> done, float seconds)
        {
            for (int i = 0; i < seconds * 30 && !done(); i++)
                EngineLoop.RunFrame(1f / 30f);
            return done();
        }

        internal static void Frames(int n)
        {
            for (int i = 0; i < n; i++)
                EngineLoop.RunFrame(0.05f);
        }

        // Every table unread, as at a start (the next test reads them again).
        internal static void ResetTables()
        {
            foreach (var field in typeof(TableManager).GetFields())
            {
                if (field.FieldType.GetMethod("LoadFromFileInThread") != null)
                    field.SetValue(TableManager.Instance, Activator.CreateInstance(field.FieldType));
            }
        }

        // The player's folder: the repo's prefabs, and the shipped tables extracted where the game
        // reads them; the tables are read by the game's own loader. Then the UI is started on it,
        // its objects kept in roots.
        internal static UIManager BootPlayerFolder(PlayerFolder player, List<GameObject> roots)
        {
            string folder = player.folder;
            Directory.CreateDirectory(Path.Combine(folder, "PersistentData", "Tables"));
            Directory.CreateSymbolicLink(Path.Combine(folder, "Resources"), Path.Combine(RepoRoot(), "Resources"));
            foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "StreamingAssets", "Tables"), "*.bytes"))
                File.Copy(file, Path.Combine(folder, "PersistentData", "Tables", Path.GetFileName(file)));
            Directory.SetCurrentDirectory(folder);
            ClearLoadedAssets();
            GC.KeepAlive(typeof(TableSerializer0).Assembly);
            GC.KeepAlive(typeof(TableSerializer1).Assembly);
            ResetTables();

            GameObject main = new GameObject("MainRoot");
            GlobalVars.Instance = main.AddComponent<GlobalVars>();
            main.AddComponent<MainRoot>();
            GlobalVars.Instance.ExtractResources = true;
            GlobalVars.Instance.IsLoadUIPrefab = true;
            roots.Add(main);
            main.AddComponent<DorneLix.Locale.Localization>().Initialize(true);
            TableManager.Instance.LoadAllTableInThread();
            for (int i = 0; i < 200 && !TableManager.Instance.IsLoadFinished; i++)
            {
                Frames(1);
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(TableManager.Instance.IsLoadFinished);

            roots.Add(NewUIRoot());
            GameObject mgr = new GameObject("UIManager");
            roots.Add(mgr);
            UIManager ui;
            UIManager.s_instance = ui = mgr.AddComponent<UIManager>();
            mgr.AddComponent<NetworkManager>();
            AvatarRendererManager.Init(mgr);
            main.GetComponent<MainRoot>().StartCoroutine(ui.AwakeCoroutine());
            Frames(10);
            return ui;
        }

        // The UI's objects and singletons taken away, before each class's managers are cleaned up.
        internal static void CloseUI(List<GameObject> roots)
        {
            foreach (GameObject go in roots)
                UnityEngine.Object.DestroyImmediate(go);
            UIManager.s_instance = null;
            AvatarRendererManager.Instance = null;
            GlobalVars.Instance = null;
            SystemAwardManager.Instance.CleanUp();
        }

        // The player's folder taken away, with what the game read from it, and the paths as before.
        internal static void DeletePlayerFolder(PlayerFolder player)
        {
            ItemManager.Instance.CleanUp();
            Connection.CacheMessage = null;
            ResetTables();
            ClearLoadedAssets();
            Directory.SetCurrentDirectory(player.savedDir);
            DorneLix.Util.ResourceHelper.embedPath = player.savedEmbed;
            DorneLix.Util.ResourceHelper.writeReadPath = player.savedWriteRead;
            Directory.Delete(player.folder, true);
        }
    }

    // The start-up as the start program runs it, to the login panel, in the shipped mode: the start
    // scene with the shipped data beside the tests, and the resource-server stand-in's files served
    // by a listener here. It listens on a free port (a stand-in may be running on the build config's
    // port), so the served files and the build config are pointed at it, and the login server at a
    // port nobody answers. log holds what the game logged; Dispose takes it all away again.
    internal sealed class StartUp : IDisposable
    {
        internal readonly List<string> log = new List<string>();
        readonly HttpListener http = new HttpListener();
        readonly Application.LogCallback onLog;
        readonly ObjectPoolManager pools;
        readonly HashSet<GameObject> before;

        static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        // What start-up leaves in statics, which the engine clears by starting a new process: the
        // once-only start flag, and the managers that start-up fills once (the tables, the disk
        // data types, one hero a row of the hero table), the battle events' table as the
        // first battle event takes it from the tables, the skill effects' custom data as other
        // tests' effect tables gave it, and the bundles' folder as the player's folder was at
        // their first use (another test's, gone by now).
        static void FreshStart()
        {
            const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Static;
            typeof(InitGame).GetField("initialized", hidden).SetValue(null, false);
            foreach (Type manager in new[] { typeof(TableManager), typeof(DiskDataManager), typeof(TableManager).Assembly.GetType("DorneLix.HeroManager") })
                manager.GetField("s_instance", hidden).SetValue(null, System.Activator.CreateInstance(manager, true));
            DorneLix.Evteno.BattleEvents.EventNode.s_tableData = null;
            DorneLix.Evteno.SkillEffect.EffectCustomDataQueryer.Instance.Clear();
            BundleManager.LocalPathRoot = Application.persistentDataPath;
        }

        internal StartUp(bool returning = true)
        {
            // The skill effects' pools are made once a process (EffectBase's static constructor),
            // on the pool manager there is then, which outlives the tests (as SkillEffectTests keep
            // it): the battle allocates its effects from there, not from the start-up's own.
            if (ObjectPoolManager.Instance == null)
                UnityEngine.Object.DontDestroyOnLoad(new GameObject("object_pools").AddComponent<ObjectPoolManager>().gameObject);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DorneLix.Evteno.SkillEffect.EffectBase).TypeHandle);
            pools = ObjectPoolManager.Instance;
            before = new HashSet<GameObject>(UnityEngine.Object.FindObjectsOfType<GameObject>());
            GC.KeepAlive(typeof(TableSerializer0).Assembly);
            GC.KeepAlive(typeof(TableSerializer1).Assembly);
            FreshStart();
            // A returning install: the demo battle a new one plays first (the server info's
            // enable_demo_battle is on) is marked as played (the game's marker), so start-up goes
            // on to the login panel. A new install has no marker and plays the demo. The SDK's
            // object, made at its first use, keeps the marker's path in the player's folder of
            // then (another test's, gone by now): a new one is made here.
            UnityEngine.Object.DestroyImmediate(SDKManager.Instance.gameObject);
            SDKManager.Instance.MarkDemoBattle(returning);
            string files = Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/ResServer/files/");
            string url = "http://localhost:" + FreePort();
            int loginPort = FreePort();
            http.Prefixes.Add(url + "/");
            http.Start();
            new Thread(() =>
            {
                try
                {
                    while (http.IsListening)
                    {
                        HttpListenerContext context = http.GetContext();
                        string file = files + context.Request.Url.AbsolutePath.TrimStart('/');
                        if (!File.Exists(file)) context.Response.StatusCode = 404;
                        else
                        {
                            string text = File.ReadAllText(file).Replace("http://localhost:8080", url).Replace("login_ports=7001", "login_ports=" + loginPort);
                            byte[] data = System.Text.Encoding.UTF8.GetBytes(text);
                            context.Response.OutputStream.Write(data, 0, data.Length);
                        }
                        context.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();

            onLog = (message, stack, type) => { lock (log) log.Add(type + ": " + message); };
            Application.logMessageReceived += onLog;
            GameObject root = new GameObject("InitGame");
            root.SetActive(false);
            InitGame init = root.AddComponent<InitGame>();
            GameObject camera = new GameObject("Camera");
            camera.transform.parent = root.transform;
            init.tmpCam = camera.AddComponent<Camera>();
            GameObject locale = new GameObject("Localization");
            locale.transform.parent = root.transform;
            init.localization = locale.AddComponent<DorneLix.Locale.Localization>();
            root.SetActive(true);

            DateTime end = DateTime.Now.AddSeconds(30);
            // The table loader's monitor logs its end a frame after the tables are read, so both ends are awaited.
            Func<bool> finished = () => { lock (log) return log.Exists(l => l.Contains("Finished, Has Error:")) && log.Exists(l => l.Contains("load all table")); };
            while (!finished() && DateTime.Now < end)
            {
                DorneLix.Util.ResOper.BuildConfig config = InitGame.Instance.build_config;
                if (config != null && config.res_servers.ContainsKey(config.res_server_id)) config.res_servers[config.res_server_id].res_root = url;
                EngineLoop.RunFrame(1f / 30f);
                Thread.Sleep(1);
            }
            typeof(ObjectPoolManager).GetProperty("Instance").SetValue(null, pools);
        }

        public void Dispose()
        {
            Application.logMessageReceived -= onLog;
            // A battle still on is left as the game leaves its scene (BattleScene.OnSceneEnd,
            // MainScene's init): its rigs go back to their pool, and their widgets leave the
            // static scene events (PlayerSpawnpoint.OnDespawned).
            if (BattleSceneManager.Instance != null) BattleSceneManager.Instance.EndBattle();
            DorneLix.Network.Connection.CleanUp();
            FreshStart();
            foreach (GameObject go in UnityEngine.Object.FindObjectsOfType<GameObject>())
                if (go != null && go.transform.parent == null && !before.Contains(go)) UnityEngine.Object.DestroyImmediate(go);
            typeof(ObjectPoolManager).GetProperty("Instance").SetValue(null, pools);
            // The preloader keeps the models it has made Characters for the process's spawn
            // pools, which went with the start-up's managers.
            DorneLix.Evteno.Preload.Preloader.Instance.Clear();
            DorneLix.Evteno.Preload.Preloader.Instance.blackboard.characterPrefabConfigs.Clear();
            http.Close();
        }
    }

    // A player folder of its own for a test, and the paths as they were before it.
    internal sealed class PlayerFolder
    {
        internal readonly string savedDir = Directory.GetCurrentDirectory();
        internal readonly string savedEmbed = DorneLix.Util.ResourceHelper.embedPath;
        internal readonly string savedWriteRead = DorneLix.Util.ResourceHelper.writeReadPath;
        internal readonly string folder;

        internal PlayerFolder(string prefix)
        {
            folder = Path.Combine(Path.GetTempPath(), prefix + "-" + Guid.NewGuid().ToString("N"));
        }
    }
}
