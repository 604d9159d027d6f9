// The lock-step server stand-in: a plain stand-in for the lock-step server that the game's
// lock-step tester (DorneLix.Evteno.LockedStepTester) connects to. It keeps no game rules. It
// listens on UDP 127.0.0.1:60000 (or the port given) and speaks the datagrams of the Lidgren
// stand-in (stubs/Lidgren/NetClient.cs): Connect gets ConnectResponse, Reliable payloads are
// acknowledged and read in sequence order, and the server's own messages go out Reliable.
// What the tester sends, read as it writes it:
// - its join (LockedStepTester.StartGame): Int32 0, Int32 the battle's player count, UInt64 the
//   player's guid, String the player's name. Once as many players as that count have joined,
//   each of them gets the Connected message: Int32 MessageType.Connected (0).
// - each input sample (NetSink): Int32 PacketProtocol.REQ (1), Int32 length, MSG_CS_InputData.
//   Input frame N goes to every player, once every player has sent N (or a later frame, so an
//   input lost on the way leaves that player out of N), as the Data message:
//   Int32 MessageType.Data (1), Int32 length, MSG_SC_InputData (input_frame N, each player's guid
//   in join order with its input).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using DorneLix;

static class Program
{
    const byte kConnect = 1, kConnectResponse = 2, kUnreliable = 3, kReliable = 4, kAck = 5, kDisconnect = 6;
    const int kResendMs = 200;

    sealed class Peer
    {
        public IPEndPoint endPoint;
        public int nextSendSeq, nextDeliverSeq;
        public Dictionary<int, byte[]> early = new Dictionary<int, byte[]>();
        public Dictionary<int, byte[]> unacked = new Dictionary<int, byte[]>();
        public bool joined;
        public ulong guid;
        public string name;
        public int lastFrame = -1;
        public Dictionary<int, proto.InputData> inputs = new Dictionary<int, proto.InputData>();
    }

    static Socket socket;
    static readonly Dictionary<IPEndPoint, Peer> peers = new Dictionary<IPEndPoint, Peer>();
    static readonly List<Peer> players = new List<Peer>();
    static readonly Serializer serializer = new Serializer();
    static int playerCount;
    static int nextFrame;

    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 60000;
        socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        socket.Bind(new IPEndPoint(IPAddress.Loopback, port));
        socket.ReceiveTimeout = 20;
        Console.WriteLine("lock-step server listens on 127.0.0.1:" + port);
        var clock = Stopwatch.StartNew();
        long lastResend = 0;
        var buffer = new byte[65536];
        while (true)
        {
            if (clock.ElapsedMilliseconds - lastResend >= kResendMs)
            {
                lastResend = clock.ElapsedMilliseconds;
                foreach (Peer peer in peers.Values)
                    foreach (byte[] datagram in peer.unacked.Values) SendRaw(peer, datagram);
            }
            EndPoint from = new IPEndPoint(IPAddress.Any, 0);
            int count;
            try { count = socket.ReceiveFrom(buffer, ref from); }
            catch (SocketException) { continue; }
            if (count > 0) Receive(buffer, count, (IPEndPoint)from);
        }
    }

    static void Receive(byte[] buffer, int count, IPEndPoint from)
    {
        Peer peer;
        peers.TryGetValue(from, out peer);
        switch (buffer[0])
        {
            case kConnect:
                if (peer == null)
                {
                    peer = peers[from] = new Peer { endPoint = from };
                    Console.WriteLine("connect from " + from + " (" + ReadString(buffer, 1) + ")");
                }
                SendRaw(peer, new[] { kConnectResponse });
                break;
            case kUnreliable:
                if (peer != null) Handle(peer, new BinaryReader(new MemoryStream(buffer, 1, count - 1)));
                break;
            case kReliable:
                if (peer == null || count < 5) break;
                int seq = BitConverter.ToInt32(buffer, 1);
                var ack = new byte[5];
                ack[0] = kAck;
                BitConverter.TryWriteBytes(new Span<byte>(ack, 1, 4), seq);
                SendRaw(peer, ack);
                if (seq < peer.nextDeliverSeq || peer.early.ContainsKey(seq)) break;
                peer.early[seq] = buffer.Skip(5).Take(count - 5).ToArray();
                byte[] next;
                while (peer.early.Remove(peer.nextDeliverSeq, out next))
                {
                    peer.nextDeliverSeq++;
                    Handle(peer, new BinaryReader(new MemoryStream(next)));
                }
                break;
            case kAck:
                if (peer != null && count >= 5) peer.unacked.Remove(BitConverter.ToInt32(buffer, 1));
                break;
            case kDisconnect:
                if (peer == null) break;
                Console.WriteLine("disconnect from " + from + " (" + ReadString(buffer, 1) + ")");
                peers.Remove(from);
                players.Remove(peer);
                if (players.Count == 0)
                {
                    playerCount = 0;
                    nextFrame = 0;
                }
                break;
        }
    }

    static void Handle(Peer peer, BinaryReader reader)
    {
        int type = reader.ReadInt32();
        if (type == 0)
        {
            playerCount = reader.ReadInt32();
            peer.guid = reader.ReadUInt64();
            peer.name = reader.ReadString();
            peer.joined = true;
            players.Add(peer);
            Console.WriteLine("join: " + peer.name + " (guid " + peer.guid + "), " + players.Count + " of " + playerCount + " players");
            if (players.Count == playerCount)
            {
                foreach (Peer p in players) Send(p, BitConverter.GetBytes(0));
                Console.WriteLine("Connected sent to " + playerCount + " players");
            }
        }
        else if (type == 1 && peer.joined)
        {
            int length = reader.ReadInt32();
            var input = (proto.MSG_CS_InputData)serializer.Deserialize(new MemoryStream(reader.ReadBytes(length)), null, typeof(proto.MSG_CS_InputData));
            if (input.input_frame < nextFrame) return;
            peer.inputs[input.input_frame] = input.input_data;
            peer.lastFrame = Math.Max(peer.lastFrame, input.input_frame);
            while (players.Count == playerCount && players.All(p => p.lastFrame >= nextFrame))
            {
                var frame = new proto.MSG_SC_InputData { input_frame = nextFrame };
                foreach (Peer p in players)
                {
                    proto.InputData data;
                    if (p.inputs.Remove(nextFrame, out data))
                    {
                        frame.player_guids.Add(p.guid);
                        frame.input_data.Add(data);
                    }
                }
                var body = new MemoryStream();
                serializer.Serialize(body, frame);
                var message = new MemoryStream();
                message.Write(BitConverter.GetBytes(1));
                message.Write(BitConverter.GetBytes((int)body.Length));
                body.WriteTo(message);
                foreach (Peer p in players) Send(p, message.ToArray());
                if (nextFrame < 3 || nextFrame % 100 == 0)
                    Console.WriteLine("frame " + nextFrame + " relayed to " + players.Count + " players (" + frame.player_guids.Count + " inputs)");
                nextFrame++;
            }
        }
    }

    // A Reliable datagram, resent until acknowledged.
    static void Send(Peer peer, byte[] payload)
    {
        int seq = peer.nextSendSeq++;
        var datagram = new byte[5 + payload.Length];
        datagram[0] = kReliable;
        BitConverter.TryWriteBytes(new Span<byte>(datagram, 1, 4), seq);
        payload.CopyTo(datagram, 5);
        peer.unacked[seq] = datagram;
        SendRaw(peer, datagram);
    }

    static void SendRaw(Peer peer, byte[] datagram)
    {
        try { socket.SendTo(datagram, peer.endPoint); }
        catch (SocketException e) { Console.WriteLine("send to " + peer.endPoint + " fails: " + e.Message); }
    }

    // A string as the Lidgren stand-in writes it (as BinaryWriter does): a 7-bit variable length,
    // then UTF-8 bytes.
    static string ReadString(byte[] buffer, int offset)
    {
        try { return new BinaryReader(new MemoryStream(buffer, offset, buffer.Length - offset), Encoding.UTF8).ReadString(); }
        catch (EndOfStreamException) { return string.Empty; }
    }
}
