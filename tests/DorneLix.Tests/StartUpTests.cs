using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using DorneLix.Init;
using DorneLix.Util;
using DorneLix.UI;
using UnityEngine;
using Xunit;

namespace DorneLix.Tests
{
    /// <summary>
    /// Issue 15: start-up, in the shipped mode, to the login panel.
    /// </summary>
    [Collection("Engine")]
    public class StartUpTests
    {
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
        // data types, one hero a row of the hero table).
        static void FreshStart()
        {
            const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Static;
            typeof(InitGame).GetField("initialized", hidden).SetValue(null, false);
            foreach (Type manager in new[] { typeof(TableManager), typeof(DiskDataManager), typeof(TableManager).Assembly.GetType("DorneLix.HeroManager") })
                manager.GetField("s_instance", hidden).SetValue(null, System.Activator.CreateInstance(manager, true));
        }

        // The start scene as the start program builds it, with the shipped data beside the tests,
        // and the resource-server stand-in's files served by a listener here. It listens on a
        // free port (a stand-in may be running on the build config's port), so the served files
        // and the build config are pointed at it, and the login server at a port nobody answers.
        // Every start-up step passes, every table loads, and the login panel is shown.
        [Fact]
        public void StartUpRunsEveryStepAndLoadsEveryTableToTheLoginPanel()
        {
            GC.KeepAlive(typeof(TableSerializer0).Assembly);
            GC.KeepAlive(typeof(TableSerializer1).Assembly);
            FreshStart();
            string files = Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/ResServer/files/");
            string url = "http://localhost:" + FreePort();
            int loginPort = FreePort();
            HttpListener http = new HttpListener();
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

            var log = new List<string>();
            Application.LogCallback onLog = (message, stack, type) => { lock (log) log.Add(type + ": " + message); };
            Application.logMessageReceived += onLog;
            ObjectPoolManager pools = ObjectPoolManager.Instance;
            var before = new HashSet<GameObject>(UnityEngine.Object.FindObjectsOfType<GameObject>());
            try
            {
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
                    ResOper.BuildConfig config = InitGame.Instance.build_config;
                    if (config != null && config.res_servers.ContainsKey(config.res_server_id)) config.res_servers[config.res_server_id].res_root = url;
                    EngineLoop.RunFrame(1f / 30f);
                    Thread.Sleep(1);
                }

                lock (log)
                {
                    Assert.Contains("Log: Finished, Has Error:False", log);
                    Assert.Contains("Log: load all table finished", log);
                    Assert.DoesNotContain(log, l => (l.StartsWith("Error") || l.StartsWith("Exception")) && l.Contains("LoadFromFile"));
                }
                Assert.True(UIManager.Instance.GetPanel<LoginPanel>().Show);
            }
            finally
            {
                Application.logMessageReceived -= onLog;
                DorneLix.Network.Connection.CleanUp();
                FreshStart();
                foreach (GameObject go in UnityEngine.Object.FindObjectsOfType<GameObject>())
                    if (go != null && go.transform.parent == null && !before.Contains(go)) UnityEngine.Object.DestroyImmediate(go);
                typeof(ObjectPoolManager).GetProperty("Instance").SetValue(null, pools);
                http.Close();
            }
        }
    }
}
