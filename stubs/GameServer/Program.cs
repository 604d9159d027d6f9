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
//   account has a role; MSG_CS_CreateChar makes the role from role_template with the name, gender
//   and vocation sent and gets game.create_char. Then the role's messages are pushed, and
//   game.enter_game_finish.
// - MSG_CSC_HeartBeat is answered in kind when it awaits a reply (seq not 0); every packet's
//   header carries the server time.
// - any other request gets the replies listed under its message name in "replies", or under
//   "<name> <field>=<value>" where the request's field has that value (JSON, e.g.
//   "MSG_CS_EquipItemOper grid_ids=[7]"); with none listed its name is logged. In them
//   "$sent.<field>" stands for that field of the request.
// Message bodies are JSON with the contracts' C# property names; a string "$key" stands for the
// connection's value of key (account, guid, name, gender, vocation, now, session_key, reconnect,
// game_host, game_port, and the keys of the role_choices entry of the vocation and gender sent).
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
    }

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
                Console.WriteLine(peer.server + " <- " + message.GetType().Name);
                Answer(peer, message, seq);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(peer.server + " connection ends: " + e.Message);
        }
        Console.WriteLine(peer.server + " connection closed");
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
            default:
                JsonArray replies = null;
                foreach (var kv in JsonSerializer.SerializeToNode(message, message.GetType()).AsObject())
                {
                    peer.values["sent." + kv.Key] = kv.Value?.DeepClone();
                    replies ??= data["replies"]?[message.GetType().Name + " " + kv.Key + "=" + kv.Value?.ToJsonString()]?.AsArray();
                }
                replies ??= data["replies"]?[message.GetType().Name]?.AsArray();
                if (replies == null)
                {
                    Console.WriteLine(peer.server + " has no reply listed for " + message.GetType().Name);
                    break;
                }
                foreach (JsonObject reply in replies)
                {
                    foreach (var kv in reply) Send(peer, seq, kv.Key, kv.Value);
                }
                break;
        }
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

    static void Send(Peer peer, ushort seq, IExtensible message)
    {
        byte[] packet = peer.codec.Encode(message, seq, EncryptType.encrypt_fixres_key, null);
        BitConverter.GetBytes((uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds()).CopyTo(packet, 8);
        lock (peer) peer.socket.Send(packet);
        Console.WriteLine(peer.server + " -> " + message.GetType().Name);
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
