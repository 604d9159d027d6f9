using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using DorneLix.Evteno;
using DorneLix.Evteno.SceneDirectors;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.Evteno.XInput;
using DorneLix.Network;
using UnityEngine;
using Xunit;

namespace DorneLix.Tests
{
    /// <summary>
    /// Battles over the network: the lock-step tester against a lock-step server (a listener the
    /// test starts, speaking the Lidgren stand-in's datagrams), and a multiplayer battle's sync
    /// objects relayed by the battle server, and its end passed on to the other player.
    /// </summary>
    [Collection("Engine")]
    public class NetBattleTests : IDisposable
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly List<GameObject> mObjects = new List<GameObject>();
        private object mUsers;
        private readonly Socket mServer = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

        public void Dispose()
        {
            if (LockedStepTester.Instance != null) LockedStepTester.Instance.Disconnect();
            LockedStepTester.Instance = null;
            if (mUsers != null) mUsers.GetType().GetField("dynamic_info_", Hidden).SetValue(mUsers, null);
            foreach (GameObject go in mObjects) UnityEngine.Object.DestroyImmediate(go);
            typeof(InputSystem).GetProperty("Instance").SetValue(null, null);
            typeof(BattlefieldManager).GetProperty("Instance").SetValue(null, null);
            typeof(CameraManager).GetProperty("Instance").SetValue(null, null);
            typeof(BattleSceneManager).GetField("s_instance", TestHarness.All).SetValue(null, null);
            typeof(SceneWidgetManager).GetProperty("Instance").SetValue(null, null);
            Connection.CacheMessage = null;
            mServer.Close();
        }

        // The lock-step tester joins the server with the battle's player count, its guid and name;
        // the server's Connected ends its connecting; its input sample goes to the server and the
        // server's frame of it reaches the player's input.
        [Fact]
        public void LockStepTesterJoinsAndGetsItsInputRelayed()
        {
            // The battle's managers as the tester reads them: the battlefield (kept asleep), its
            // player point, the network's guid, the role's name and the battle's input.
            BattlefieldManager battlefield = Battlefield();
            battlefield.player = battlefield.gameObject.AddComponent<PlayerPoint>();
            if (NetworkManager.Instance == null)
            {
                mObjects.Add(new GameObject("network").AddComponent<NetworkManager>().gameObject);
                UnityEngine.Object.DontDestroyOnLoad(mObjects[mObjects.Count - 1]);
            }
            mUsers = typeof(BattlefieldManager).Assembly.GetType("DorneLix.UserManager").GetProperty("Instance").GetValue(null);
            mUsers.GetType().GetField("dynamic_info_", Hidden).SetValue(mUsers, new proto.MSG_SC_UserInfo { name = "Arin" });
            var go = new GameObject("tester");
            mObjects.Add(go);
            InputSystem input = go.AddComponent<InputSystem>();
            typeof(InputSystem).GetProperty("Instance").SetValue(null, input);
            input.GetType().GetField("mInputProvider", Hidden).SetValue(input, new InputProvider(new ulong[] { NetworkManager.Instance.Guid }, SourceType.Net));

            mServer.Bind(new IPEndPoint(IPAddress.Loopback, 0));
            mServer.ReceiveTimeout = 50;
            LockedStepTester tester = go.AddComponent<LockedStepTester>();
            tester.serverHost = "127.0.0.1";
            tester.serverPort = ((IPEndPoint)mServer.LocalEndPoint).Port;
            tester.activated = true;
            bool connected = false;
            tester.StartCoroutine(Connect(tester, () => connected = true));

            EndPoint client = Next(1, out _);
            Assert.NotNull(client);
            mServer.SendTo(new byte[] { 2 }, client);
            Next(4, out byte[] joined);
            var join = new BinaryReader(new MemoryStream(joined, 5, joined.Length - 5));
            Assert.Equal(0, join.ReadInt32());
            Assert.Equal(0, join.ReadInt32());
            Assert.Equal(NetworkManager.Instance.Guid, join.ReadUInt64());
            Assert.Equal("Arin", join.ReadString());
            Assert.False(connected);
            mServer.SendTo(Reliable(0, BitConverter.GetBytes(0)), client);
            for (int i = 0; i < 250 && !connected; i++) { TestHarness.Frames(1); System.Threading.Thread.Sleep(20); }
            Assert.True(connected);

            InputData sample = InputData.Default;
            sample.skillKey = 2;
            new NetSink().Sink(sample);
            byte[] req = null;
            for (int i = 0; i < 100 && (req == null || BitConverter.ToInt32(req, 1) == 0); i++) Next(4, out req);
            var sent = new BinaryReader(new MemoryStream(req, 5, req.Length - 5));
            Assert.Equal(1, sent.ReadInt32());
            var data = (proto.MSG_CS_InputData)new Serializer().Deserialize(new MemoryStream(sent.ReadBytes(sent.ReadInt32())), null, typeof(proto.MSG_CS_InputData));
            for (int frame = 0; frame < 2; frame++)
            {
                var relayed = new proto.MSG_SC_InputData { input_frame = frame };
                relayed.player_guids.Add(NetworkManager.Instance.Guid);
                relayed.input_data.Add(data.input_data);
                var body = new MemoryStream();
                new Serializer().Serialize(body, relayed);
                var payload = new MemoryStream();
                payload.Write(BitConverter.GetBytes(1));
                payload.Write(BitConverter.GetBytes((int)body.Length));
                body.WriteTo(payload);
                mServer.SendTo(Reliable(1 + frame, payload.ToArray()), client);
            }
            for (int i = 0; i < 250 && ((NetSource)input.inputProvider.source).count < 2; i++) { TestHarness.Frames(1); System.Threading.Thread.Sleep(20); }

            Assert.True(input.inputProvider.Update());
            input.inputProvider.Current(NetworkManager.Instance.Guid, out InputData got);
            Assert.Equal(2, got.skillKey);
        }

        // The battlefield manager, on an object kept inactive so that it does not set up the
        // battle's systems.
        private BattlefieldManager Battlefield()
        {
            var go = new GameObject("battlefield_manager");
            mObjects.Add(go);
            go.SetActive(false);
            BattlefieldManager battlefield = go.AddComponent<BattlefieldManager>();
            typeof(BattlefieldManager).GetProperty("Instance").SetValue(null, battlefield);
            return battlefield;
        }

        private static IEnumerator Connect(LockedStepTester tester, Action done)
        {
            yield return tester.ConnectToLockedStepServer();
            done();
        }

        // The next datagram of a kind from the tester, frames running meanwhile; its sender.
        private EndPoint Next(byte kind, out byte[] datagram)
        {
            var buffer = new byte[65536];
            for (int i = 0; i < 100; i++)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                try
                {
                    int count = mServer.ReceiveFrom(buffer, ref from);
                    if (buffer[0] == kind)
                    {
                        datagram = buffer[..count];
                        return from;
                    }
                }
                catch (SocketException) { }
                TestHarness.Frames(1);
            }
            datagram = null;
            return null;
        }

        private static byte[] Reliable(int seq, byte[] payload)
        {
            var datagram = new byte[5 + payload.Length];
            datagram[0] = 4;
            BitConverter.TryWriteBytes(new Span<byte>(datagram, 1, 4), seq);
            payload.CopyTo(datagram, 5);
            return datagram;
        }

        // A multiplayer battle: the sync objects the other players sent, relayed by the battle
        // server, go to the SyncObjects of their ids and apply one frame a tick; an object of an id
        // nobody here holds is dropped.
        [Fact]
        public void RelayedSyncObjectsReachTheirObjects()
        {
            Battlefield();
            var go = new GameObject("sync_objects");
            mObjects.Add(go);
            go.AddComponent<SyncObjectSystem>();
            var hero = new GameObject("hero");
            mObjects.Add(hero);
            SyncObject obj = hero.AddComponent<SyncObject>();
            obj.Init(false, 11);
            var applied = new List<int>();
            obj.RegisterSync<proto.MSG_CC_SyncCounter>(m => applied.AddRange(((proto.MSG_CC_SyncCounter)m).count));

            var relayed = new proto.MSG_CSC_SyncBattleObjects { battlefield_id = 1 };
            var sync = new proto.SyncObject { sync_id = 11 };
            sync.sync_frames.Add(Frame(3));
            sync.sync_frames.Add(Frame(4));
            relayed.objects.Add(sync);
            relayed.objects.Add(new proto.SyncObject { sync_id = 12, sync_frames = { Frame(9) } });
            TestHarness.Receive(relayed);

            obj.SyncUpdate();
            Assert.Equal(new[] { 3 }, applied);
            obj.SyncUpdate();
            Assert.Equal(new[] { 3, 4 }, applied);
            SyncObjectSystem.Instance.Clear();
        }

        // A multiplayer battle's other player (not its host, which alone decides the result): the
        // host's end, which the battle server passes on as MSG_SC_EndBattle of the battle's
        // sequence, ends its battle with the victory and is acknowledged.
        [Fact]
        public void NonHostBattleEndsByTheEndPassedOn()
        {
            BattlefieldManager battlefield = Battlefield();
            battlefield.player = battlefield.gameObject.AddComponent<PlayerPoint>();
            if (NetworkManager.Instance == null)
            {
                mObjects.Add(new GameObject("network").AddComponent<NetworkManager>().gameObject);
                UnityEngine.Object.DontDestroyOnLoad(mObjects[mObjects.Count - 1]);
            }
            BattleConnectivity connectivity = battlefield.gameObject.AddComponent<BattleConnectivity>();
            connectivity.multiplayer = true;
            connectivity.hostGuid = NetworkManager.Instance.Guid + 1;
            typeof(BattlefieldManager).GetField("mConnectivity", Hidden).SetValue(battlefield, connectivity);
            battlefield.sequence = 3;
            battlefield.battlePhase = BattlefieldManager.BattlePhase.Battle;
            // The scene's managers, asleep: its widgets, the battle scene and the scene director.
            var go = new GameObject("battle_scene");
            mObjects.Add(go);
            go.SetActive(false);
            typeof(SceneWidgetManager).GetProperty("Instance").SetValue(null, go.AddComponent<SceneWidgetManager>());
            typeof(BattleSceneManager).GetField("s_instance", TestHarness.All).SetValue(null, go.AddComponent<BattleSceneManager>());
            CameraManager cameras = go.AddComponent<CameraManager>();
            cameras.sceneDirector = go.AddComponent<SceneDirector>();
            typeof(CameraManager).GetProperty("Instance").SetValue(null, cameras);
            Assert.False(battlefield.isHost);

            TestHarness.Receive(new proto.MSG_SC_EndBattle { result = proto.BattleResultType.BRT_THE_CHALLENGER_WIN, sequence = 3 });

            Assert.Equal(BattlefieldManager.BattlePhase.End, battlefield.battlePhase);
            Assert.True(SceneDirector.Instance.Contains<ShowVictory>());
            Assert.Equal(3, ((proto.MSG_CS_AckEndBattle)Connection.CacheMessage).sequence);
        }

        // A battle of two scenes whose second has no widget data: the start stops there, and a
        // start again (the battle scene's StartBattle once more) builds the first scene anew, as
        // what the stopped start made is gone, and leaves no event set or root behind either.
        [Fact]
        public void WidgetsStartAgainAfterASceneWithoutData()
        {
            var go = new GameObject("battle_scene");
            mObjects.Add(go);
            if (SpawnPoolManager.Instance == null) go.AddComponent<SpawnPoolManager>();
            SceneWidgetManager widgets = go.AddComponent<SceneWidgetManager>();
            BattleSceneManager scenes = go.AddComponent<BattleSceneManager>();
            var config = new BattleConfig();
            config.sceneData.Add(new proto.BattleSceneData { id = 901 });
            config.sceneData.Add(new proto.BattleSceneData { id = 902 });
            typeof(BattleSceneManager).GetProperty("battleConfig").SetValue(scenes, config);
            typeof(BattleSceneManager).GetField("mSceneNum", Hidden).SetValue(scenes, 2);
            // Scene 901's widget data (no rigs) and its row; no data file of scene 902, no events.
            var loaded = (IDictionary)typeof(Resources).GetField("sLoaded", TestHarness.All).GetValue(null);
            loaded["UnityEngine.TextAsset:sw/901"] = new TextAsset("");
            var rows = TableManager.Instance.battlescene_res_;
            TableManager.Instance.battlescene_res_ = Table<table.BattlesceneRes, table.BattlesceneResRecord>(new Dictionary<int, table.BattlesceneResRecord> { { 901, new table.BattlesceneResRecord { battle_events = -1 } } });
            DorneLix.Evteno.BattleEvents.EventNode.s_tableData = Table<table.BattleEvents, table.BattleEventsRecord>(new Dictionary<int, table.BattleEventsRecord>());
            try
            {
                widgets.StartBattle(null);
                Assert.Null(Record.Exception(() => widgets.StartBattle(null)));
                TestHarness.Frames(1);
                Assert.Empty(go.GetComponents<DorneLix.Evteno.BattleEvents.EventSetObject>());
                Assert.Null(widgets.FindRoot(901));
            }
            finally
            {
                loaded.Remove("UnityEngine.TextAsset:sw/901");
                TableManager.Instance.battlescene_res_ = rows;
                DorneLix.Evteno.BattleEvents.EventNode.s_tableData = null;
            }
        }

        // A table as read, of the records given by key.
        private static DorneLix.Table.ProtoBufMap<P, R, int> Table<P, R>(Dictionary<int, R> records) where P : class where R : class
        {
            var table = new DorneLix.Table.ProtoBufMap<P, R, int>();
            table.GetType().GetField("map_", Hidden).SetValue(table, records);
            table.GetType().GetField("load_status_", Hidden).SetValue(table, (byte)2);
            return table;
        }

        private static proto.SyncFrame Frame(int count)
        {
            var counter = new proto.MSG_CC_SyncCounter();
            counter.count.Add(count);
            var stream = new MemoryStream();
            new Serializer().Serialize(stream, counter);
            var frame = new proto.SyncFrame();
            frame.data.Add(new proto.SyncFrame.Data { message_id = MessageMapping.Query(typeof(proto.MSG_CC_SyncCounter)), data = stream.ToArray() });
            return frame;
        }
    }
}
