/*
 * Tests the client's networking, start-up, resource download and movement replay without launching
 * the game, by pumping engine frames through RunUntil while local sockets, an HTTP listener and
 * reflection stand in for servers and internal members. ServerPacket and ReadPacket frame packets
 * the same way the client does, so each test can read what the client sent and answer it. Tests
 * that change shared singletons, static login targets or locale texts save them first and put them
 * back in finally. The Engine collection keeps these tests from running in parallel with other
 * tests in that collection, because they share that global state.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DorneLix.Evteno;
using DorneLix.Interact.Mech;
using DorneLix.Network;
using DorneLix.UI;
using DorneLix.Util;
using UnityEngine;
using Xunit;

namespace DorneLix.Tests
{
    /// <summary>
    /// Rules of the network, start-up, scenes and interaction that run without the start.
    /// </summary>
    [Collection("Engine")]
    public class NetworkAndStartUpTests
    {
        /// <summary>
        /// A 16-byte share key; the framing test passes this same array to both encode and decode,
        /// so the round trip only works with the identical key on both sides.
        /// </summary>
        static readonly byte[] ShareKey = System.Text.Encoding.ASCII.GetBytes("0123456789abcdef");

        // Runs engine frames until the condition holds (or 20 s pass).
        static bool RunUntil(Func<bool> done)
        {
            // The deadline is fixed once, so the 20 s budget covers every frame of this wait
            // together rather than each frame.
            DateTime end = DateTime.Now.AddSeconds(20);
            // The condition is checked before any frame runs, so a condition that already holds
            // returns true without advancing the engine.
            while (!done())
            {
                // Timing out returns false instead of throwing; most callers wrap the call in
                // Assert.True, and the start-up test ignores the result and relies on its later
                // asserts.
                if (DateTime.Now > end) return false;
                // Each frame advances 0.02 s of engine time; the short sleep gives the socket and
                // HTTP threads real time to deliver data between frames.
                EngineLoop.RunFrame(0.02f);
                Thread.Sleep(5);
            }
            return true;
        }

        // A packet as the server sends it: the body LZMA-compressed by the Compress plugin, then
        // AES-encrypted by the Encrypt plugin, each behind the EncryptHeader, behind the Header.
        static byte[] ServerPacket(ProtoBuf.IExtensible message, byte[] key)
        {
            // One EncryptHeader instance is written in front of every layer and finally given the
            // encrypted length, so all layers carry the same compress and encrypt types.
            EncryptHeader eh = new EncryptHeader { Compress = COMPRESS_TYPE.CT_LZMA, Encrypt = ENCRYPT_TYPE.ET_AES };
            PluginParam param = new PluginParam { EncryptShareKey = key };
            // The innermost layer is the header followed by the protobuf body of the message.
            MemoryStream body = new MemoryStream();
            eh.Write(body);
            ProtoBuf.Serializer.NonGeneric.Serialize(body, message);
            // The compressed layer is a fresh header followed by the LZMA output of the whole body
            // stream, header included.
            MemoryStream compressed = new MemoryStream();
            eh.Write(compressed);
            new Compress().PluginEncode(body, eh, param).WriteTo(compressed);
            // Encryption covers the whole compressed stream, its header included.
            MemoryStream encrypted = new Encrypt().PluginEncode(compressed, eh, param);
            // The length is set only once the encrypted size is known, then the stream is rewound
            // so the header is written at its start.
            eh.length = (uint)encrypted.Length;
            encrypted.Position = 0;
            eh.Write(encrypted);
            MemoryStream packet = new MemoryStream();
            // The outer Header length counts the Header itself plus the encrypted part, and its
            // command is the id MessageMapping gives the message type.
            new Header { length = (uint)(Header.Size + encrypted.Length), command = (ushort)MessageMapping.Query(message.GetType()) }.Write(packet);
            encrypted.WriteTo(packet);
            return packet.ToArray();
        }

        // The client's packet is encrypted with the share key and read back whole; a compressed
        // and encrypted server packet decodes to its message; half a packet waits; an unknown
        // command is reported with its length so the connection can skip it.
        [Fact]
        public void PacketsAreFramedEncryptedAndCompressedBothWays()
        {
            // A single Codec both encodes and decodes here, so one instance has to handle both
            // directions.
            Codec codec = new Codec();
            var login = new proto.MSG_CS_Login { login_info = new proto.LoginInfo { account = "player-one" } };
            // Sequence 7 with share-key encryption; the decode below must report the same 7.
            byte[] sent = codec.Encode(login, 7, EncryptType.ENCRYPT_TYPE_SHARE, ShareKey);
            // IndexOf returns -1 when the account text is not found in the raw bytes, which shows
            // the body does not go out readable.
            Assert.Equal(-1, System.Text.Encoding.ASCII.GetString(sent).IndexOf("player-one"));

            int length; ushort seq; Header header;
            // Decoding reports how many bytes it consumed; for one whole packet that is the
            // packet's full length.
            var back = (proto.MSG_CS_Login)codec.Decode(sent, 0, sent.Length, out length, out seq, out header, ShareKey);
            Assert.Equal("player-one", back.login_info.account);
            Assert.Equal(sent.Length, length);
            Assert.Equal(7, seq);

            // A long run of one character gives the LZMA layer something to compress, so the
            // compressed path is exercised and not just copied through.
            byte[] fromServer = ServerPacket(new proto.MSG_SC_PublicY { session_key = new string('k', 300) }, ShareKey);
            var reply = (proto.MSG_SC_PublicY)codec.Decode(fromServer, 0, fromServer.Length, out length, out seq, out header, ShareKey);
            Assert.Equal(new string('k', 300), reply.session_key);

            // One byte short of the packet gives null and a length of 0, which tells the caller to
            // keep the buffer and wait for more data.
            Assert.Null(codec.Decode(fromServer, 0, fromServer.Length - 1, out length, out seq, out header, ShareKey));
            Assert.Equal(0, length);

            // Setting bytes 4 and 5 to 0xFF gives the packet a command the mapping does not know.
            fromServer[4] = 0xFF; fromServer[5] = 0xFF;
            // ThrowsAny accepts ApplicationException or any subclass of it, and the exact
            // exception is then matched by its type name.
            Exception unknown = Assert.ThrowsAny<ApplicationException>(() => codec.Decode(fromServer, 0, fromServer.Length, out length, out seq, out header, ShareKey));
            Assert.Equal("UnknownCommandException", unknown.GetType().Name);
            // Even on an unknown command the full packet length is reported, so the connection can
            // step over the packet and read the next one.
            Assert.Equal(fromServer.Length, length);
        }

        // A server message goes to the handler its MessageHandlerAttribute names, which updates
        // the manager; a handler registered by a net state takes the message instead until it is
        // unregistered.
        [Fact]
        public void ServerMessageReachesItsHandlerAndUpdatesTheManager()
        {
            Codec codec = new Codec();
            Dispatcher dispatcher = new Dispatcher();
            // The tests frame packets with encrypt_fixres_key and no key wherever they do not
            // check the share-key path.
            byte[] packet = codec.Encode(new proto.MSG_SC_NoticeSynInfo { open_flags = new byte[] { 0x04 } }, 0, EncryptType.encrypt_fixres_key, null);
            int length; ushort seq; Header header;
            ProtoBuf.IExtensible message = codec.Decode(packet, 0, packet.Length, out length, out seq, out header, null);

            // The notice state is cleared first, so the flags checked below can only come from
            // this message.
            NoticeManager.Instance.CleanUp();
            int registered = 0;
            // The registered handler returns 5, and Execute passes the handler's return value back
            // out.
            dispatcher.Register<proto.MSG_SC_NoticeSynInfo>(m => { registered++; return 5; });
            Assert.Equal(5, dispatcher.Execute(message));
            Assert.Equal(1, registered);
            // While the registered handler takes the message, the attribute's handler does not
            // run, so no notice is opened.
            Assert.False(NoticeManager.Instance.IsNoticeOpen(2));

            // After unregistering, dispatch falls back to the handler named by the attribute,
            // which returns 0.
            dispatcher.UnRegister<proto.MSG_SC_NoticeSynInfo>();
            Assert.Equal(0, dispatcher.Execute(message));
            // open_flags 0x04 has only bit 2 set, so notice 2 is open and notice 3 is not.
            Assert.True(NoticeManager.Instance.IsNoticeOpen(2));
            Assert.False(NoticeManager.Instance.IsNoticeOpen(3));
            NoticeManager.Instance.CleanUp();
        }

        /// <summary>
        /// Reads exactly one framed packet: first Header.Size bytes, then the rest up to the
        /// header's length, which counts the header itself.
        /// </summary>
        static byte[] ReadPacket(Socket socket)
        {
            // A receive that waits longer than 5000 ms throws instead of hanging the test.
            socket.ReceiveTimeout = 5000;
            byte[] head = new byte[Header.Size];
            // n starts at 1 so the loop runs at least once; a Receive of 0 (the peer closed) ends
            // the loop with the buffer only partly filled.
            for (int got = 0, n = 1; got < head.Length && n > 0; got += n) n = socket.Receive(head, got, head.Length - got, SocketFlags.None);
            // The packet buffer is sized from the decoded header, and the header bytes already
            // read are copied into its start.
            byte[] packet = new byte[Header.Read(head, 0).length];
            head.CopyTo(packet, 0);
            for (int got = head.Length, n = 1; got < packet.Length && n > 0; got += n) n = socket.Receive(packet, got, packet.Length - got, SocketFlags.None);
            return packet;
        }

        // Every handler the dispatcher finds must be reachable: its message has a command id
        // that maps back to it, no two handlers take the same command, and it has the public
        // static int Execute(message) the dispatcher calls.
        [Fact]
        public void EveryMessageHandlerIsReachableThroughTheMapping()
        {
            // The attribute type is looked up by name in the game assembly and read back through
            // reflection.
            Type attribute = typeof(Dispatcher).Assembly.GetType("DorneLix.Network.MessageHandlerAttribute");
            var faults = new System.Collections.Generic.List<string>();
            var seen = new System.Collections.Generic.Dictionary<uint, Type>();
            // Only exported (public) types are scanned for the handler attribute.
            foreach (Type handler in typeof(Dispatcher).Assembly.GetExportedTypes())
            {
                object[] attrs = handler.GetCustomAttributes(attribute, false);
                if (attrs.Length == 0) continue;
                Type message = (Type)attribute.GetProperty("MessageType").GetValue(attrs[0]);
                uint id = MessageMapping.Query(message);
                // uint.MaxValue means no id; the id must also map back to the same message type,
                // so a two-way mapping is required.
                if (id == uint.MaxValue || MessageMapping.Query(id) != message) faults.Add(handler.Name + ": no command id for " + message.Name);
                else if (seen.ContainsKey(id)) faults.Add(handler.Name + ": command " + id + " already taken by " + seen[id].Name);
                else seen[id] = handler;
                // The lookup asks for a public static Execute whose single parameter is exactly
                // the message type.
                var execute = handler.GetMethod("Execute", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { message }, null);
                if (execute == null || execute.ReturnType != typeof(int)) faults.Add(handler.Name + ": no static int Execute(" + message.Name + ")");
            }
            // Requiring more than 100 handlers keeps the test from passing merely because the scan
            // found none.
            Assert.True(seen.Count > 100);
            Assert.Empty(faults);
        }

        // From the login button on: BeginState connects to the login server (here a listener on
        // localhost) and hands over to LoginState, which sends the account login with the SDK's
        // account and pay types; the server's reply, with no server encryption, has the client's
        // plain key go out framed with a seq, and the server's reply with that seq goes through
        // the connection and the dispatcher into LoginState, which keeps the session key and
        // drops the cached request, and the client clock takes the server time from the reply's
        // header. A reply that comes in two pieces waits for its rest; a message LoginState does
        // not take is dropped. The zone's dispatch reply then sends the client on to the game
        // server it names, in GSLoginState, with the role's guid: its game-server login carries
        // the account the login server returned and no device fields (no phone here); an account
        // with a role goes on to GameState, takes the role's pushed user info, and the
        // MSG_SC_EnterGameFinish that ends the entry sends it to the main scene.
        [Fact]
        public void LoginConnectsExchangesKeysAndKeepsTheSessionKey()
        {
            UIManager savedUi = UIManager.s_instance;
            BaseSDKManager.SubChannelInfo savedChannel = SDKManager.Instance.channel_info;
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint when
            // the client is pointed at it.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            TcpListener gameServer = new TcpListener(IPAddress.Loopback, 0);
            gameServer.Start();
            GameObject root = new GameObject("managers");
            // GlobalVars is only installed, and later cleared, when no MainRoot existed before the
            // test.
            bool ownGlobals = MainRoot.Instance == null;
            try
            {
                if (ownGlobals) GlobalVars.Instance = root.AddComponent<GlobalVars>();
                MainRoot main = root.AddComponent<MainRoot>();
                main.InitScene();
                UIManager.s_instance = root.AddComponent<UIManager>();
                // The broadcast panel is filled in through reflection, with a plain component
                // standing in for it.
                typeof(UIManager).GetProperty("broadcastMsgPanel").SetValue(UIManager.s_instance, root.AddComponent<BroadcastMessagePanel>());
                NetworkManager network = root.AddComponent<NetworkManager>();
                // Manager singletons are cleared so that state from earlier tests cannot satisfy
                // the asserts below.
                LoginManager.Instance.CleanUp();
                NoticeManager.Instance.CleanUp();
                ItemManager.Instance.CleanUp();
                // What the start-up's channel files and the login panel's account give the SDK.
                SDKManager.Instance.channel_info = new BaseSDKManager.SubChannelInfo { channel_no = "1", game_name = "dornelix" };
                SDKManager.Instance.loginRes.InitTestAccout("player-one", "secret", "player-one");
                // Where UpdateRes puts the login server it resolved (LoginState is internal).
                Type loginState = typeof(NetworkManager).Assembly.GetType("DorneLix.Network.LoginState");
                // The login target is set through static properties found by reflection, pointing
                // the client at the local listener.
                loginState.GetProperty("loginIp").SetValue(null, "127.0.0.1");
                loginState.GetProperty("loginPort").SetValue(null, ((IPEndPoint)server.LocalEndpoint).Port);

                // Setting START_LOGIN starts the login flow; AUTH is reached once BeginState has
                // connected and handed over to LoginState.
                network.NetStatus = NetworkManager.Status.START_LOGIN;
                Assert.True(RunUntil(() => network.NetStatus == NetworkManager.Status.AUTH));
                Assert.Equal("LoginState", network.netState.GetType().Name);
                // AcceptSocket blocks until a client connects; the client has connected by this
                // point, since AUTH was reached after the connection.
                using (Socket peer = server.AcceptSocket())
                {
                    Codec codec = new Codec();
                    byte[] packet = ReadPacket(peer);
                    int length; ushort seq; Header header;
                    var login = (proto.MSG_CS_Login)codec.Decode(packet, 0, packet.Length, out length, out seq, out header, null);
                    Assert.Equal("player-one", login.login_info.account);
                    Assert.Equal(proto.AccountType.ELMERO, login.login_info.account_type);
                    Assert.Equal(proto.PayType.PT_SDK, login.login_info.pay_type);
                    // The reply carries the request's seq, so it is matched to the login request.
                    peer.Send(codec.Encode(new proto.MSG_SC_Login { ret = proto.ErrorCode.ERROR_SUCCESS, account = "player-one" }, seq, EncryptType.encrypt_fixres_key, null));
                    Assert.True(RunUntil(() => network.NetStatus == NetworkManager.Status.EXCHANGE_SECRET_KEY));

                    packet = ReadPacket(peer);
                    var sent = (proto.MSG_CS_PublicY)codec.Decode(packet, 0, packet.Length, out length, out seq, out header, null);
                    // The test expects these exact bytes as the client's public value when there
                    // is no server encryption.
                    Assert.Equal("12345", System.Text.Encoding.ASCII.GetString(sent.public_y));
                    Assert.NotEqual(0, seq);
                    Assert.Equal("player-one", LoginManager.Instance.GSNewAccount);
                    // The sent message is put back into the cache, so that its clearing by the
                    // reply can be checked below.
                    Connection.CacheMessage = sent;

                    // This notice arrives during login; LoginState does not take it, which the
                    // assert on notice 0 confirms.
                    peer.Send(codec.Encode(new proto.MSG_SC_NoticeSynInfo { open_flags = new byte[] { 0x01 } }, 0, EncryptType.encrypt_fixres_key, null));
                    byte[] reply = codec.Encode(new proto.MSG_SC_PublicY { session_key = "session-1" }, seq, EncryptType.encrypt_fixres_key, null);
                    // The server time is set an hour behind the local clock, so taking it from the
                    // header is visibly different from using local time.
                    uint serverTime = (uint)(DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 3600);
                    // The time is written into bytes 8 to 11 of the encoded reply, the header
                    // bytes the client clock reads.
                    BitConverter.GetBytes(serverTime).CopyTo(reply, 8);
                    // Only the first 10 bytes go out, so the client holds an incomplete packet.
                    peer.Send(reply, 0, 10, SocketFlags.None);
                    for (int i = 0; i < 10; i++) { EngineLoop.RunFrame(0.02f); Thread.Sleep(5); }
                    // After ten frames with the packet incomplete, no session key has been taken.
                    Assert.Null(network.SessionKey);
                    peer.Send(reply, 10, reply.Length - 10, SocketFlags.None);
                    Assert.True(RunUntil(() => network.SessionKey == "session-1"));
                    // Once the key exchange finishes, the status returns to START_LOGIN.
                    Assert.Equal(NetworkManager.Status.START_LOGIN, network.NetStatus);
                    Assert.Null(Connection.CacheMessage);
                    // A ±2 s range allows for seconds that pass while the frames run.
                    Assert.InRange(network.ServerUnixTime, serverTime - 2, serverTime + 2);
                    Assert.False(NoticeManager.Instance.IsNoticeOpen(0));

                    // The zone list's choice (a panel, not here) sends the dispatch request.
                    network.connection.Send(new proto.MSG_CS_Dispatch { part_id = 1 }, true);
                    packet = ReadPacket(peer);
                    Assert.Equal(1u, ((proto.MSG_CS_Dispatch)codec.Decode(packet, 0, packet.Length, out length, out seq, out header, null)).part_id);
                    var dispatch = new proto.MSG_SC_Dispatch { ret = proto.ErrorCode.ERROR_SUCCESS, guid = 42 };
                    // The dispatch reply names the second listener, so the client's next
                    // connection can be caught there.
                    dispatch.connect_infos.Add(new proto.SockConnectInfo { host = "127.0.0.1", port = (uint)((IPEndPoint)gameServer.LocalEndpoint).Port });
                    peer.Send(codec.Encode(dispatch, seq, EncryptType.encrypt_fixres_key, null));
                    // Pending turns true once the client's connect is queued, so the following
                    // accept does not block.
                    Assert.True(RunUntil(() => gameServer.Pending()));
                    using (Socket game = gameServer.AcceptSocket())
                    {
                        Assert.True(RunUntil(() => network.netState.GetType().Name == "GSLoginState"));
                        // The guid comes from the dispatch reply (42).
                        Assert.Equal(42ul, network.Guid);

                        Assert.True(RunUntil(() => game.Available > 0));
                        packet = ReadPacket(game);
                        var gsLogin = (proto.MSG_CS_GSLogin)codec.Decode(packet, 0, packet.Length, out length, out seq, out header, null);
                        Assert.Equal("player-one", gsLogin.login_info.account);
                        Assert.Equal("session-1", gsLogin.gs_login_info.session_key);
                        // device_tokenSpecified is false when that optional field was never set.
                        Assert.False(gsLogin.gs_login_info.device_tokenSpecified);
                        // has_char true sends the client into GameState; the reply reuses the
                        // login's seq.
                        game.Send(codec.Encode(new proto.MSG_SC_GSLogin { ret = proto.ErrorCode.ERROR_SUCCESS, has_char = true, kick_timeout = -1 }, seq, EncryptType.encrypt_fixres_key, null));
                        Assert.True(RunUntil(() => network.netState.GetType().Name == "GameState"));
                        // Pushed messages use seq 0, because they answer no request.
                        game.Send(codec.Encode(new proto.MSG_SC_UserInfo { name = "Arin", level = 1, gold = 1000 }, 0, EncryptType.encrypt_fixres_key, null));
                        game.Send(codec.Encode(new proto.MSG_SC_EnterGameFinish(), 0, EncryptType.encrypt_fixres_key, null));
                        Assert.True(RunUntil(() => network.NetStatus == NetworkManager.Status.ENTER_GAME_FINISH));
                        // The user manager is internal to the game.
                        Type users = typeof(NetworkManager).Assembly.GetType("DorneLix.UserManager");
                        object user = users.GetProperty("Instance").GetValue(null);
                        Assert.Equal("Arin", ((proto.MSG_SC_UserInfo)users.GetProperty("DynamicInfo").GetValue(user)).name);
                        Assert.True(network.EnterGameFinish);
                        // EnterGameFinish is what sets the main scene as the loading target.
                        Assert.Equal(eSceneState.kMain, main.loading_param.target_scene_state);
                        Assert.Equal("main_zhujiemian", main.loading_param.target_scene_name);
                    }
                }
            }
            finally
            {
                // The connection is cleaned up before the objects it runs on are destroyed.
                Connection.CleanUp();
                UnityEngine.Object.DestroyImmediate(root);
                UIManager.s_instance = savedUi;
                if (ownGlobals) GlobalVars.Instance = null;
                SDKManager.Instance.channel_info = savedChannel;
                // The SDK login result is replaced with a fresh LoginResult, not restored to an
                // earlier one.
                SDKManager.Instance.loginRes = new BaseSDKManager.LoginResult();
                server.Stop();
                gameServer.Stop();
            }
        }

        // A login the login server refuses: the client tells the player with the game's popup
        // (the login-failed text and a back-to-login button, from the shipped popup prefab) and
        // goes no further (no key is sent).
        [Fact]
        public void RefusedLoginShowsThePopupAndStops()
        {
            UIManager savedUi = UIManager.s_instance;
            BaseSDKManager.SubChannelInfo savedChannel = SDKManager.Instance.channel_info;
            // Both locale texts are saved, since the test replaces them with known strings to
            // match against.
            string savedFailed = DorneLix.Locale.Text.login_failed, savedBack = DorneLix.Locale.Text.reconnect_return_login;
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            GameObject root = new GameObject("managers");
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "DorneLix.sln"))) dir = Path.GetDirectoryName(dir);
            // The popup comes from the shipped prefab, loaded through AssetBundle.CreateFromFile
            // and instantiated from its main asset.
            GameObject popupGo = (GameObject)UnityEngine.Object.Instantiate(AssetBundle.CreateFromFile(Path.Combine(dir, "Resources/Prefabs_UI/PopupWindowPanel.prefab")).mainAsset);
            bool ownGlobals = MainRoot.Instance == null;
            try
            {
                if (ownGlobals) GlobalVars.Instance = root.AddComponent<GlobalVars>();
                root.AddComponent<MainRoot>();
                UIManager.s_instance = root.AddComponent<UIManager>();
                typeof(UIManager).GetProperty("broadcastMsgPanel").SetValue(UIManager.s_instance, root.AddComponent<BroadcastMessagePanel>());
                PopupWindowPanel popup = popupGo.GetComponent<PopupWindowPanel>();
                // The popup starts inactive, so its Show becoming true can only come from the
                // refused login.
                popupGo.SetActive(false);
                typeof(UIManager).GetProperty("popupWindowPanel").SetValue(UIManager.s_instance, popup);
                typeof(UIManager).GetProperty("teamBubblePanel").SetValue(UIManager.s_instance, root.AddComponent<TeamBubblePanel>());
                // Known texts replace the locale strings, so the label and the button can be
                // matched exactly.
                DorneLix.Locale.Text.login_failed = "Login failed.";
                DorneLix.Locale.Text.reconnect_return_login = "Back to login";
                NetworkManager network = root.AddComponent<NetworkManager>();
                LoginManager.Instance.CleanUp();
                SDKManager.Instance.channel_info = new BaseSDKManager.SubChannelInfo { channel_no = "1", game_name = "dornelix" };
                SDKManager.Instance.loginRes.InitTestAccout("player-two", "secret", "player-two");
                Type loginState = typeof(NetworkManager).Assembly.GetType("DorneLix.Network.LoginState");
                loginState.GetProperty("loginIp").SetValue(null, "127.0.0.1");
                loginState.GetProperty("loginPort").SetValue(null, ((IPEndPoint)server.LocalEndpoint).Port);

                network.NetStatus = NetworkManager.Status.START_LOGIN;
                Assert.True(RunUntil(() => network.NetStatus == NetworkManager.Status.AUTH));
                using (Socket peer = server.AcceptSocket())
                {
                    Codec codec = new Codec();
                    byte[] packet = ReadPacket(peer);
                    int length; ushort seq; Header header;
                    Assert.Equal("player-two", ((proto.MSG_CS_Login)codec.Decode(packet, 0, packet.Length, out length, out seq, out header, null)).login_info.account);
                    // The refusal answers with the request's seq and an error code.
                    peer.Send(codec.Encode(new proto.MSG_SC_Login { ret = proto.ErrorCode.ERROR_PERMISSION_DENIED }, seq, EncryptType.encrypt_fixres_key, null));
                        // StripSymbols removes markup from each label's text before it is compared
                        // with the plain failure text.
                        Assert.True(RunUntil(() => popup.Show && Array.Exists(popup.GetComponentsInChildren<UILabel>(), l => NGUIText.StripSymbols(l.text) == "Login failed.")));
                    Assert.Equal("Back to login", popup.btns_1[0].LabelText);
                    // Only one button is offered; the second button of that row is inactive.
                    Assert.False(popup.btns_1[1].gameObject.activeSelf);
                    // Ten more frames give the client the chance to send anything further before
                    // the checks that it sent nothing.
                    for (int i = 0; i < 10; i++) { EngineLoop.RunFrame(0.02f); Thread.Sleep(5); }
                    Assert.Equal(0, peer.Available);
                    // The status stays at AUTH: a refused login does not move on to the key
                    // exchange.
                    Assert.Equal(NetworkManager.Status.AUTH, network.NetStatus);
                }
            }
            finally
            {
                Connection.CleanUp();
                UnityEngine.Object.DestroyImmediate(popupGo);
                UnityEngine.Object.DestroyImmediate(root);
                UIManager.s_instance = savedUi;
                if (ownGlobals) GlobalVars.Instance = null;
                DorneLix.Locale.Text.login_failed = savedFailed;
                DorneLix.Locale.Text.reconnect_return_login = savedBack;
                SDKManager.Instance.channel_info = savedChannel;
                SDKManager.Instance.loginRes = new BaseSDKManager.LoginResult();
                server.Stop();
            }
        }

        // The resource download: the file the server gives is written to the path and the
        // finish delegate hears Finished; a missing file ends in NetWorkError; a download
        // cancelled while it runs ends at the next chunk as cancelled; a suspended one waits
        // until it is started again.
        [Fact]
        public void DownloadWritesTheServedFileAndReportsTheEnd()
        {
            // A listener on port 0 finds a free port and is stopped, so the HTTP listener can use
            // that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            byte[] content = new byte[3000];
            // The content cycles through 0 to 250 (byte 251 is 0 again), so a misplaced chunk
            // would not match.
            for (int i = 0; i < content.Length; i++) content[i] = (byte)(i % 251);
            // These two events hold back the rest of the slow and pause responses until the test
            // releases them.
            ManualResetEvent release = new ManualResetEvent(false);
            ManualResetEvent resume = new ManualResetEvent(false);
            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://localhost:" + port + "/");
            http.Start();
            // Serves one request at a time; closing the listener makes GetContext throw, which the
            // empty catch turns into the thread's end.
            Thread serve = new Thread(() =>
            {
                try
                {
                    while (http.IsListening)
                    {
                        HttpListenerContext context = http.GetContext();
                        if (context.Request.Url.AbsolutePath == "/res/data.bin")
                        {
                            context.Response.ContentLength64 = content.Length;
                            context.Response.OutputStream.Write(content, 0, content.Length);
                        }
                        else if (context.Request.Url.AbsolutePath == "/res/slow.bin")
                        {
                            context.Response.ContentLength64 = content.Length;
                            // Sends the first 1024 bytes and flushes, so the client sees progress
                            // before the rest is held back.
                            context.Response.OutputStream.Write(content, 0, 1024);
                            context.Response.OutputStream.Flush();
                            // Waits up to 5 s for the test's signal before sending the remaining
                            // 1976 bytes.
                            release.WaitOne(5000);
                            context.Response.OutputStream.Write(content, 1024, content.Length - 1024);
                        }
                        else if (context.Request.Url.AbsolutePath == "/res/pause.bin")
                        {
                            context.Response.ContentLength64 = content.Length;
                            context.Response.OutputStream.Write(content, 0, 1024);
                            context.Response.OutputStream.Flush();
                            resume.WaitOne(5000);
                            context.Response.OutputStream.Write(content, 1024, content.Length - 1024);
                        }
                        else context.Response.StatusCode = 404;
                        context.Response.Close();
                    }
                }
                catch (Exception) { }
            });
            // A background thread does not keep the test process alive if the serve loop is still
            // blocked.
            serve.IsBackground = true;
            serve.Start();
            GameObject launcher = new GameObject("downloader");
            // A unique temporary directory keeps the downloaded files apart from other runs and is
            // deleted afterwards.
            string dir = Path.Combine(Path.GetTempPath(), "network-and-start-up-" + System.Guid.NewGuid().ToString("N"));
            try
            {
                // The downloads are driven from this launcher component.
                DownloadBase.downloadLauncher = launcher.AddComponent<MonoBehaviour>();
                DownloadBase.eDownloadState[] ends = new DownloadBase.eDownloadState[2];
                int[] count = new int[2];
                DownloadBase.DownloadInfo info = DownloadBase.DownloadInfo.defaultInfo;
                info.url = "http://localhost:" + port + "/res/data.bin";
                info.path = Path.Combine(dir, "data.bin");
                // The second delegate argument is the finish callback; it records the end state
                // and how often it ran.
                DownloadBase.StartDownload(info, new DownloadBase.DownLoadDelegate(null, (s, i, w) => { ends[0] = s; count[0]++; }, null), true);
                DownloadBase.DownloadInfo missing = info;
                missing.url = "http://localhost:" + port + "/res/none.bin";
                missing.path = Path.Combine(dir, "none.bin");
                DownloadBase.StartDownload(missing, new DownloadBase.DownLoadDelegate(null, (s, i, w) => { ends[1] = s; count[1]++; }, null), true);

                // Both downloads must report an end before either result is checked.
                Assert.True(RunUntil(() => count[0] > 0 && count[1] > 0));
                Assert.Equal(DownloadBase.eDownloadState.Finished, ends[0]);
                Assert.Equal(content, File.ReadAllBytes(info.path));
                Assert.Equal(DownloadBase.eDownloadState.NetWorkError, ends[1]);
                // The short wait gives a second finish call a chance to arrive before the counts
                // are checked at exactly one each.
                Thread.Sleep(50);
                Assert.Equal(new[] { 1, 1 }, count);

                DownloadBase.DownloadInfo slow = info;
                slow.url = "http://localhost:" + port + "/res/slow.bin";
                slow.path = Path.Combine(dir, "slow.bin");
                DownloadBase.eDownloadState slowEnd = DownloadBase.eDownloadState.Undefiend;
                DownloadBase worker = DownloadBase.StartDownload(slow, new DownloadBase.DownLoadDelegate(null, (s, i, w) => slowEnd = s, null), true);
                // Cancel comes only after some bytes arrived, so the cancel happens during the
                // transfer.
                Assert.True(RunUntil(() => worker.downloadedSize > 0));
                worker.Cancel();
                // Releasing the server after the cancel lets the worker reach its next chunk,
                // where it sees the cancel.
                release.Set();
                // The worker marks the transfer ended before it calls the finish delegate.
                Assert.True(RunUntil(() => worker.IsComplete && slowEnd != DownloadBase.eDownloadState.Undefiend));
                Assert.Equal(DownloadBase.eDownloadState.DownloadFileCancel, slowEnd);

                DownloadBase.DownloadInfo pause = info;
                pause.url = "http://localhost:" + port + "/res/pause.bin";
                pause.path = Path.Combine(dir, "pause.bin");
                DownloadBase.eDownloadState pauseEnd = DownloadBase.eDownloadState.Undefiend;
                DownloadBase paused = DownloadBase.StartDownload(pause, new DownloadBase.DownLoadDelegate(null, (s, i, w) => pauseEnd = s, null), true);
                Assert.True(RunUntil(() => paused.downloadedSize > 0));
                // The download is suspended after the first 1024 bytes, and the server is then
                // allowed to send the rest.
                paused.Suspend();
                resume.Set();
                Thread.Sleep(500);
                // A suspended download reads no further until it is started again.
                Assert.False(paused.IsComplete);
                // Half a second after the rest was released, still exactly 1024 bytes have been
                // read.
                Assert.Equal(1024, paused.downloadedSize);
                // Start resumes the suspended transfer, which then reads the remaining bytes and
                // finishes.
                paused.Start();
                Assert.True(RunUntil(() => paused.IsComplete && pauseEnd != DownloadBase.eDownloadState.Undefiend));
                Assert.Equal(DownloadBase.eDownloadState.Finished, pauseEnd);
                Assert.Equal(content, File.ReadAllBytes(pause.path));
            }
            finally
            {
                UnityEngine.Object.DestroyImmediate(launcher);
                // Both events are set again so a serve thread still waiting is not held for its
                // full 5 s.
                release.Set();
                resume.Set();
                http.Close();
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        // Start-up runs its steps in order and stops at the first that fails, telling the
        // player the status error (here the UI step, whose scene gives it no Localization).
        [Fact]
        public void StartUpStopsAtTheFailingStepAndShowsTheError()
        {
            string savedText = DorneLix.Locale.Text.init_game_status_error;
            var feed = new System.Collections.Generic.List<string>();
            // Each feed entry joins the event's first two parameters with "|", so the step entries
            // read "|InitConfigManager" and so on.
            GameEvent.Handler onFeed = (e, p) => feed.Add(p[0] + "|" + p[1]);
            GameEvent.Subscribe(GameEvent.LogFeedEvent, onFeed);
            GameObject go = new GameObject("InitGame");
            try
            {
                DorneLix.Locale.Text.init_game_status_error = "start-up failed";
                go.AddComponent<DorneLix.Init.InitGame>();
                // The timeout result is ignored here; the asserts below fail if the error never
                // came.
                RunUntil(() => feed.Exists(f => f.StartsWith("start-up failed")));
                // The steps report in this order, each with an empty first part and the step name
                // after the bar.
                Assert.Equal("|InitConfigManager", feed[0]);
                Assert.Equal("|InitOBB", feed[1]);
                Assert.Equal("|InitUI", feed[2]);
                // The fourth entry starts with the status error text set above.
                Assert.StartsWith("start-up failed|", feed[3]);
                // Exactly four entries: nothing runs after the failing UI step.
                Assert.Equal(4, feed.Count);
            }
            finally
            {
                GameEvent.Unsubscribe(GameEvent.LogFeedEvent, onFeed);
                DorneLix.Locale.Text.init_game_status_error = savedText;
                UnityEngine.Object.DestroyImmediate(go);
            }
        }

        // A non-master player replays the received movement: a sample far from where it stands
        // snaps it there, and between samples it is moved in proportion to the time passed.
        [Fact]
        public void SyncMovementSnapsToSampleThenInterpolatesToTheNext()
        {
            CharacterController controller = new GameObject("player").AddComponent<CharacterController>();
            SyncMovement movement = new SyncMovement(controller);

            proto.Mechanism first = new proto.Mechanism { timestamp = 10f, movement = new proto.Mechanism.Movement { x = 4f, z = 2f } };
            proto.Mechanism next = new proto.Mechanism { timestamp = 10.2f, movement = new proto.Mechanism.Movement { x = 6f, z = 2f } };

            // The first sample is far from the player's start, so Sync places it exactly at (4, 0,
            // 2).
            movement.Sync(first);
            Assert.Equal(new Vector3(4f, 0f, 2f), controller.transform.localPosition);

            // 0.05 s of the 0.2 s between the samples is a quarter of the way: x = 4 + 0.25 × (6 −
            // 4) = 4.5.
            movement.Simulate(next, 0.05f);
            Assert.Equal(4.5f, controller.transform.localPosition.x, 3);
            // A further 0.15 s reaches 0.2 s in total, the full interval, so x arrives at 6; both
            // checks compare to 3 decimal places.
            movement.Simulate(next, 0.15f);
            Assert.Equal(6f, controller.transform.localPosition.x, 3);
        }
    }
}
