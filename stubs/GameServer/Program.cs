// The game-server stand-in: a plain stand-in for the game's login server and game server, on this
// machine. It keeps no game rules. It speaks the client's wire through the game's own Codec (the
// Header, the EncryptHeader, the Compress and Encrypt plugins) with the game's message contracts
// and MessageMapping ids, and answers from its data file (data.json beside the program, or the
// path given; read again for each connection) and from what the client sent:
// - login server (login_server in the data): MSG_CS_Login gets login.reply, or login.refused_reply
//   while login.refused is true (no server encryption is offered, so no packet is encrypted);
//   MSG_CS_PublicY gets login.zones with a new session key; MSG_CS_Dispatch gets login.dispatch,
//   which names the game server.
// - game server (game_server in the data): MSG_CS_GSLogin gets game.gs_login with whether the
//   account has a role (the role's name is then the connection's name); MSG_CS_CreateChar makes
//   the role from role_template with the name, gender and vocation sent and gets
//   game.create_char. Then the role's messages are pushed, and game.enter_game_finish.
// - MSG_CSC_HeartBeat is answered in kind when it awaits a reply (seq not 0); every packet's
//   header carries the server time.
// - any other request gets the replies listed under its message name in "replies", or under
//   "<name> <field>=<value> ..." when the request has those values (a value "$key" stands for the
//   connection's value of key; the listing with the most values first); with none listed its
//   name is logged. In them "$sent.<field>" stands for that field of the request, or of the last
//   request that had it (a field's field or a list's item by its dotted path, e.g. cmd.cmd_params.0);
//   "$seq" stands for the request's packet sequence number (rising with each request).
// - live battles (live_battle in the data), the battle server's part, a plain relay with no game
//   rules: a request named in live_battle.join (by name, or "name field=value ..." as in replies)
//   makes its sender wait; once live_battle.players
//   wait, each of them gets live_battle.start_battle with the players and a new battlefield id.
//   When every player has sent MSG_CS_FinishLoading, each gets live_battle.finish_loading_ack.
//   MSG_CSC_BattleTick is answered in kind; every tick (live_battle.tick_ms) each player gets one
//   MSG_CSC_SyncBattleObjects with the sync objects the other players sent since the last tick.
//   A request named in live_battle.end (the battle's end) passes its replies on, two ticks later
//   (after the sync objects its sender sent before it), to every other player of the battle, who
//   leave it. A player leaves the battle with MSG_CS_EndBattle or when
//   its connection ends.
// Message bodies are JSON with the contracts' C# property names; a string "$key" stands for the
// connection's value of key (account, guid, name, gender, vocation, now, session_key, reconnect,
// game_host, game_port, the keys of the role_choices entry of the vocation and gender sent, and
// the keys of the account's own "values", which come over those).
// The accounts the server meets and the roles it makes are kept in data.save.json beside the data
// file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Threading;
using DorneLix;
using DorneLix.Network;
using ProtoBuf;

static class Program
{
    static readonly JsonSerializerOptions BodyOptions = new JsonSerializerOptions { PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate, UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow };
    static readonly object saveLock = new object();
    static string dataPath;
    static string savePath;

    sealed class Peer
    {
        public Socket socket;
        public string server;
        public Codec codec = new Codec();
        public JsonObject data;
        public Dictionary<string, JsonNode> values = new Dictionary<string, JsonNode>();
        public Battle battle;
    }

    // A live battle: its players' connections, those done loading, and the sync objects each has
    // sent since the last tick.
    sealed class Battle
    {
        public int id;
        public List<Peer> peers = new List<Peer>();
        public HashSet<Peer> loaded = new HashSet<Peer>();
        public Dictionary<Peer, List<proto.SyncObject>> sent = new Dictionary<Peer, List<proto.SyncObject>>();
    }

    static readonly List<Peer> waiting = new List<Peer>();
    static int battleCount;

    static void Main(string[] args)
    {
        dataPath = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "data.json"));
        savePath = Path.Combine(Path.GetDirectoryName(dataPath), "data.save.json");
        JsonObject data = LoadData();
        Listen("login_server", data);
        Listen("game_server", data);
        Console.WriteLine("data: " + dataPath);
        Thread.Sleep(Timeout.Infinite);
    }

    // Read again for every connection, so a change to the file (login.refused) holds from the
    // next connection on.
    static JsonObject LoadData()
    {
        return JsonNode.Parse(File.ReadAllText(dataPath)).AsObject();
    }

    static void Listen(string server, JsonObject data)
    {
        string host = (string)data[server]["host"];
        int port = (int)data[server]["port"];
        TcpListener listener = new TcpListener(IPAddress.Parse(host), port);
        listener.Start();
        Console.WriteLine(server + " listens on " + host + ":" + port);
        new Thread(() =>
        {
            while (true)
            {
                Socket socket = listener.AcceptSocket();
                new Thread(() => Serve(new Peer { socket = socket, server = server, data = LoadData() })) { IsBackground = true }.Start();
            }
        }) { IsBackground = true }.Start();
    }

    static void Serve(Peer peer)
    {
        peer.values["game_host"] = peer.data["game_server"]["host"].DeepClone();
        peer.values["game_port"] = peer.data["game_server"]["port"].DeepClone();
        try
        {
            byte[] head = new byte[Header.Size];
            while (ReadFull(peer.socket, head, 0))
            {
                byte[] packet = new byte[Header.Read(head, 0).length];
                head.CopyTo(packet, 0);
                if (!ReadFull(peer.socket, packet, Header.Size)) break;
                int length; ushort seq; Header header;
                IExtensible message;
                try
                {
                    message = peer.codec.Decode(packet, 0, packet.Length, out length, out seq, out header, null);
                }
                catch (ApplicationException e)
                {
                    Console.WriteLine(peer.server + " skips a packet: " + e.Message);
                    continue;
                }
                if (!(message is proto.MSG_CSC_SyncBattleObjects || message is proto.MSG_CSC_BattleTick)) Console.WriteLine(peer.server + " <- " + message.GetType().Name);
                Answer(peer, message, seq);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(peer.server + " connection ends: " + e.Message);
        }
        Console.WriteLine(peer.server + " connection closed");
        Leave(peer);
        peer.socket.Close();
    }

    static bool ReadFull(Socket socket, byte[] buffer, int offset)
    {
        while (offset < buffer.Length)
        {
            int n = socket.Receive(buffer, offset, buffer.Length - offset, SocketFlags.None);
            if (n <= 0) return false;
            offset += n;
        }
        return true;
    }

    static void Answer(Peer peer, IExtensible message, ushort seq)
    {
        JsonObject data = peer.data;
        switch (message)
        {
            case proto.MSG_CS_Login login:
                peer.values["account"] = login.login_info.account;
                Send(peer, seq, "MSG_SC_Login", data["login"][(bool)data["login"]["refused"] ? "refused_reply" : "reply"]);
                break;
            case proto.MSG_CS_PublicY:
                peer.values["session_key"] = Guid.NewGuid().ToString("N");
                Send(peer, seq, "MSG_SC_PublicY", data["login"]["zones"]);
                break;
            case proto.MSG_CS_Dispatch:
                peer.values["guid"] = Account((string)peer.values["account"])["guid"].DeepClone();
                Send(peer, seq, "MSG_SC_Dispatch", data["login"]["dispatch"]);
                break;
            case proto.MSG_CS_GSLogin gs:
            {
                JsonObject account = Account(gs.login_info.account);
                peer.values["account"] = gs.login_info.account;
                peer.values["guid"] = account["guid"].DeepClone();
                peer.values["reconnect"] = gs.gs_login_info.reconnect;
                var reply = (proto.MSG_SC_GSLogin)Message("MSG_SC_GSLogin", data["game"]["gs_login"], peer.values);
                reply.has_char = account["role"] != null;
                Send(peer, seq, reply);
                if (reply.has_char) peer.values["name"] = account["role"].AsArray().Select(m => m["MSG_SC_UserInfo"]?["name"]).First(n => n != null).DeepClone();
                if (reply.has_char) Enter(peer, account["role"].AsArray());
                break;
            }
            case proto.MSG_CS_CreateChar create:
            {
                peer.values["name"] = create.name;
                peer.values["gender"] = (int)create.gender;
                peer.values["vocation"] = (int)create.vocation;
                peer.values["now"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                JsonNode choice = data["role_choices"]?[(int)create.vocation + "," + (int)create.gender];
                if (choice != null) foreach (var kv in choice.AsObject()) peer.values[kv.Key] = kv.Value?.DeepClone();
                JsonNode own = Account((string)peer.values["account"])["values"];
                if (own != null) foreach (var kv in own.AsObject()) peer.values[kv.Key] = kv.Value?.DeepClone();
                JsonArray role = Fill(data["role_template"].DeepClone(), peer.values).AsArray();
                lock (saveLock)
                {
                    JsonObject save = LoadSave();
                    save[(string)peer.values["account"]]["role"] = role;
                    File.WriteAllText(savePath, save.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
                }
                Console.WriteLine("role " + create.name + " made for " + (string)peer.values["account"]);
                Send(peer, seq, "MSG_SC_CreateChar", data["game"]["create_char"]);
                Enter(peer, role);
                break;
            }
            case proto.MSG_CSC_HeartBeat:
                if (seq != 0) Send(peer, seq, new proto.MSG_CSC_HeartBeat());
                break;
            case proto.MSG_CS_FinishLoading when peer.battle != null:
            {
                Battle battle = peer.battle;
                bool before, all;
                lock (battle)
                {
                    before = battle.loaded.Count == battle.peers.Count;
                    battle.loaded.Add(peer);
                    all = battle.loaded.Count == battle.peers.Count;
                }
                if (all) foreach (Peer p in before ? new List<Peer> { peer } : battle.peers) Send(p, 0, "MSG_SC_FinishLoadingAck", data["live_battle"]["finish_loading_ack"]);
                break;
            }
            case proto.MSG_CSC_BattleTick tick when peer.battle != null:
                Send(peer, seq, tick, true);
                break;
            case proto.MSG_CSC_SyncBattleObjects sync when peer.battle is Battle battle:
                // Another player's end of the battle may take this one out of it meanwhile.
                lock (battle) if (battle.sent.TryGetValue(peer, out var objects)) objects.AddRange(sync.objects);
                break;
            default:
                foreach (var kv in JsonSerializer.SerializeToNode(message, message.GetType()).AsObject())
                {
                    foreach (string key in peer.values.Keys.Where(k => k.StartsWith("sent." + kv.Key + ".")).ToList()) peer.values.Remove(key);
                    Sent(peer.values, "sent." + kv.Key, kv.Value);
                }
                peer.values["seq"] = (int)seq;
                string name = message.GetType().Name;
                Func<string, bool> picks = key => key.StartsWith(name + " ") && key.Split(' ').Skip(1).All(c => peer.values.TryGetValue("sent." + c.Split('=')[0], out JsonNode v) && v?.ToString() == Fill(JsonValue.Create(c.Split('=')[1]), peer.values)?.ToString());
                JsonArray replies = data["replies"]?.AsObject().Where(kv => picks(kv.Key)).OrderByDescending(kv => kv.Key.Split(' ').Length)
                    .Select(kv => kv.Value.AsArray()).FirstOrDefault() ?? data["replies"]?[name]?.AsArray();
                if (replies == null)
                {
                    Console.WriteLine(peer.server + " has no reply listed for " + message.GetType().Name);
                    replies = new JsonArray();
                }
                foreach (JsonObject reply in replies)
                {
                    foreach (var kv in reply) Send(peer, seq, kv.Key, kv.Value);
                }
                if (data["live_battle"]["join"].AsArray().Any(n => (string)n == name || picks((string)n))) Join(peer);
                if (peer.battle != null && data["live_battle"]["end"].AsArray().Any(n => (string)n == name || picks((string)n))) End(peer, replies);
                if (message is proto.MSG_CS_EndBattle) Leave(peer);
                break;
        }
    }

    // A field of the request and, by their dotted paths, its fields' fields and list items
    // ("sent.cmd.cmd_params.0").
    static void Sent(Dictionary<string, JsonNode> values, string key, JsonNode node)
    {
        values[key] = node?.DeepClone();
        if (node is JsonObject o) foreach (var kv in o) Sent(values, key + "." + kv.Key, kv.Value);
        else if (node is JsonArray a) for (int i = 0; i < a.Count; i++) Sent(values, key + "." + i, a[i]);
    }

    // The role's messages in their order, then the end of the entry.
    static void Enter(Peer peer, JsonArray role)
    {
        peer.values["now"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        foreach (JsonObject item in role)
        {
            foreach (var kv in item) Send(peer, 0, kv.Key, kv.Value);
        }
        Send(peer, 0, "MSG_SC_EnterGameFinish", peer.data["game"]["enter_game_finish"]);
    }

    // The sender waits for a live battle; the last of live_battle.players to come starts it: each
    // player gets live_battle.start_battle, where "$players" stands for every player's
    // live_battle.player (filled with that player's values; the first to wait is the host) and
    // "$battlefield_id" for the battle's number.
    static void Join(Peer peer)
    {
        JsonObject live = peer.data["live_battle"].AsObject();
        var battle = new Battle();
        lock (waiting)
        {
            if (peer.battle != null || waiting.Contains(peer)) return;
            waiting.Add(peer);
            Console.WriteLine("live battle: " + waiting.Count + " of " + (int)live["players"] + " players wait");
            if (waiting.Count < (int)live["players"]) return;
            battle.id = ++battleCount;
            battle.peers.AddRange(waiting);
            waiting.Clear();
        }
        var players = new JsonArray();
        foreach (Peer p in battle.peers)
        {
            p.values["is_host"] = p == battle.peers[0];
            players.Add(Fill(live["player"].DeepClone(), p.values));
            battle.sent[p] = new List<proto.SyncObject>();
        }
        foreach (Peer p in battle.peers)
        {
            p.values["players"] = players;
            p.values["battlefield_id"] = battle.id;
            p.battle = battle;
            Send(p, 0, "MSG_SC_StartBattle", live["start_battle"]);
        }
        Console.WriteLine("live battle " + battle.id + " starts: " + string.Join(", ", battle.peers.Select(p => (string)p.values["name"])));
        new Thread(() => Relay(battle, (int)live["tick_ms"])) { IsBackground = true }.Start();
    }

    // Each tick every player of the battle gets one MSG_CSC_SyncBattleObjects with the sync objects
    // the other players sent since the last tick; every hundredth tick logs how many objects each
    // player got in the last hundred ticks, and their sync ids.
    static void Relay(Battle battle, int tickMs)
    {
        var relayed = new Dictionary<Peer, List<int>>();
        for (int tick = 1; ; tick++)
        {
            Thread.Sleep(tickMs);
            lock (battle)
            {
                if (battle.peers.Count == 0) return;
                foreach (Peer p in battle.peers)
                {
                    var sync = new proto.MSG_CSC_SyncBattleObjects { battlefield_id = battle.id };
                    foreach (var kv in battle.sent) if (kv.Key != p) sync.objects.AddRange(kv.Value);
                    // A connection that has just ended leaves the battle when its reader sees it.
                    try { if (sync.objects.Count > 0) Send(p, 0, sync, true); }
                    catch (Exception e) when (e is SocketException || e is ObjectDisposedException) { }
                    if (!relayed.ContainsKey(p)) relayed[p] = new List<int>();
                    relayed[p].AddRange(sync.objects.Select(o => o.sync_id));
                }
                foreach (var list in battle.sent.Values) list.Clear();
            }
            if (tick % 100 != 0) continue;
            Console.WriteLine("live battle " + battle.id + " tick " + tick + ": " + string.Join(", ", relayed.Select(kv => kv.Value.Count + " objects to " + (string)kv.Key.values["name"] + " (ids " + string.Join(" ", kv.Value.Distinct()) + ")")));
            relayed.Clear();
        }
    }

    // The battle's end that one player sent: after two ticks, so that the sync objects the sender
    // sent before it have been relayed and applied first, every other player of the battle gets
    // the replies it got (filled with the sender's values) and leaves the battle.
    static void End(Peer peer, JsonArray replies)
    {
        Thread.Sleep(2 * (int)peer.data["live_battle"]["tick_ms"]);
        List<Peer> others;
        lock (peer.battle) others = peer.battle.peers.Where(p => p != peer).ToList();
        foreach (Peer p in others)
        {
            foreach (JsonObject reply in replies)
            {
                foreach (var kv in reply) Send(p, 0, Message(kv.Key, kv.Value, peer.values));
            }
            Leave(p);
        }
    }

    static void Leave(Peer peer)
    {
        lock (waiting) waiting.Remove(peer);
        Battle battle = peer.battle;
        if (battle == null) return;
        lock (battle)
        {
            battle.peers.Remove(peer);
            battle.loaded.Remove(peer);
            battle.sent.Remove(peer);
        }
        peer.battle = null;
        Console.WriteLine("live battle " + battle.id + ": " + (string)peer.values["name"] + " leaves");
    }

    // The saved accounts over the data file's; an account met for the first time is saved with
    // the next guid and no role.
    static JsonObject Account(string name)
    {
        lock (saveLock)
        {
            JsonObject save = LoadSave();
            if (save[name] == null)
            {
                ulong guid = save.Select(kv => (ulong)kv.Value["guid"]).DefaultIfEmpty(0ul).Max() + 1;
                save[name] = new JsonObject { ["guid"] = guid, ["role"] = null };
                File.WriteAllText(savePath, save.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
            }
            return save[name].AsObject();
        }
    }

    static JsonObject LoadSave()
    {
        JsonObject accounts = LoadData()["accounts"].AsObject();
        if (File.Exists(savePath))
        {
            foreach (var kv in JsonNode.Parse(File.ReadAllText(savePath)).AsObject()) accounts[kv.Key] = kv.Value.DeepClone();
        }
        return accounts;
    }

    static void Send(Peer peer, ushort seq, string name, JsonNode body)
    {
        Send(peer, seq, Message(name, body, peer.values));
    }

    static void Send(Peer peer, ushort seq, IExtensible message, bool quiet = false)
    {
        // The relay's thread sends too: the codec is used by one thread at a time.
        lock (peer)
        {
            byte[] packet = peer.codec.Encode(message, seq, EncryptType.encrypt_fixres_key, null);
            BitConverter.GetBytes((uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds()).CopyTo(packet, 8);
            peer.socket.Send(packet);
        }
        if (!quiet) Console.WriteLine(peer.server + " -> " + message.GetType().Name);
    }

    static IExtensible Message(string name, JsonNode body, Dictionary<string, JsonNode> values)
    {
        Type type = typeof(MessageMapping).Assembly.GetType("proto." + name, true);
        JsonNode filled = Fill(body == null ? new JsonObject() : body.DeepClone(), values);
        return (IExtensible)filled.Deserialize(type, BodyOptions);
    }

    // Puts the connection's values in place of the "$key" strings.
    static JsonNode Fill(JsonNode node, Dictionary<string, JsonNode> values)
    {
        if (node is JsonObject o)
        {
            foreach (string key in o.Select(kv => kv.Key).ToList())
            {
                JsonNode filled = Fill(o[key], values);
                if (!ReferenceEquals(filled, o[key])) o[key] = filled;
            }
        }
        else if (node is JsonArray a)
        {
            for (int i = 0; i < a.Count; i++)
            {
                JsonNode filled = Fill(a[i], values);
                if (!ReferenceEquals(filled, a[i])) a[i] = filled;
            }
        }
        else if (node is JsonValue v && v.TryGetValue(out string s) && s.StartsWith("$") && values.ContainsKey(s.Substring(1)))
        {
            return values[s.Substring(1)]?.DeepClone();
        }
        return node;
    }
}
