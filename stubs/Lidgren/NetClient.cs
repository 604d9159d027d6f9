// Stand-in for Lidgren.Network (UDP networking library): a client peer with one connection,
// speaking a small datagram protocol of its own over UDP. Only hosts on this machine (loopback)
// are reached; any other address is refused with a Disconnected status.
//
// Datagram layout: one kind byte, then
//   Connect    app identifier (string)       ConnectResponse  (nothing)
//   Unreliable payload                       Reliable         sequence (int), payload
//   Ack        sequence (int)                Disconnect       reason (string)
// Reliable datagrams are resent until acknowledged and handed to the reader in sequence order.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Lidgren.Network
{
    public class NetPeerConfiguration
    {
        public NetPeerConfiguration(string appIdentifier)
        {
            AppIdentifier = appIdentifier;
            DefaultOutgoingMessageCapacity = 16;
        }

        public string AppIdentifier { get; private set; }

        public int DefaultOutgoingMessageCapacity { get; set; }
    }

    public class NetClient
    {
        private const byte kConnect = 1, kConnectResponse = 2, kUnreliable = 3, kReliable = 4, kAck = 5, kDisconnect = 6;
        private const int kResendMs = 200;
        private const int kConnectAttemptMs = 500;
        private const int kConnectTimeoutMs = 5000;

        private readonly NetPeerConfiguration mConfig;
        private readonly Queue<NetIncomingMessage> mIncoming = new Queue<NetIncomingMessage>();
        private readonly object mLock = new object();
        private readonly Stopwatch mClock = Stopwatch.StartNew();

        private Socket mSocket;
        private Thread mThread;
        private volatile bool mRunning;
        private IPEndPoint mRemote;
        private NetConnectionStatus mStatus = NetConnectionStatus.None;
        private long mConnectStarted, mLastConnectSent;

        private int mNextSendSeq;
        private int mNextDeliverSeq;
        private readonly Dictionary<int, Pending> mUnacked = new Dictionary<int, Pending>();
        private readonly Dictionary<int, byte[]> mEarly = new Dictionary<int, byte[]>();

        private class Pending
        {
            public byte[] datagram;
            public long lastSent;
        }

        public NetClient(NetPeerConfiguration config)
        {
            mConfig = config;
        }

        /// <summary>Binds a UDP socket on the loopback address and starts the network thread.</summary>
        public void Start()
        {
            if (mRunning)
                return;
            mSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            mSocket.Bind(new IPEndPoint(IPAddress.Loopback, 0));
            mSocket.ReceiveTimeout = 20;
            mRunning = true;
            mThread = new Thread(NetworkLoop) { IsBackground = true, Name = "Lidgren stand-in" };
            mThread.Start();
        }

        /// <summary>
        /// This Connect returns nothing, while Lidgren's returns the new NetConnection. It also
        /// skips Lidgren's "Must call Start() first" check: without Start, the status stays
        /// InitiatedConnect, and no handshake or timeout ever happens, because Heartbeat runs only
        /// on the network thread.
        /// </summary>
        public void Connect(string host, int port)
        {
            IPAddress address;
            if (string.Equals(host, "localhost", StringComparison.OrdinalIgnoreCase))
                address = IPAddress.Loopback;
            else if (!IPAddress.TryParse(host, out address))
                address = null;

            if (address == null || !IPAddress.IsLoopback(address))
            {
                Post(NetIncomingMessageType.WarningMessage, null, w => w.Write(string.Format("not connecting to {0}: only hosts on this machine are reached", host)));
                SetStatus(NetConnectionStatus.Disconnected, "host not reachable");
                return;
            }

            lock (mLock)
            {
                mRemote = new IPEndPoint(address.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.Loopback : address, port);
                mConnectStarted = mClock.ElapsedMilliseconds;
                mLastConnectSent = long.MinValue / 2;
            }
            SetStatus(NetConnectionStatus.InitiatedConnect, "connecting");
        }

        public NetOutgoingMessage CreateMessage()
        {
            return new NetOutgoingMessage(mConfig.DefaultOutgoingMessageCapacity);
        }

        /// <summary>
        /// This SendMessage returns nothing, while Lidgren's returns a NetSendResult. Here a send
        /// while not connected can only be seen as a queued warning message.
        /// </summary>
        public void SendMessage(NetOutgoingMessage message, NetDeliveryMethod method)
        {
            lock (mLock)
            {
                if (mStatus != NetConnectionStatus.Connected)
                {
                    PostLocked(NetIncomingMessageType.WarningMessage, null, w => w.Write("message dropped: not connected"));
                    return;
                }
                // Every delivery method other than Unreliable gets reliable, in-order delivery on
                // a single sequence. In Lidgren, UnreliableSequenced drops late messages and
                // ReliableUnordered does not hold back out-of-order ones.
                if (method == NetDeliveryMethod.Unreliable)
                {
                    var datagram = new byte[1 + message.LengthBytes];
                    datagram[0] = kUnreliable;
                    Buffer.BlockCopy(message.mData, 0, datagram, 1, message.LengthBytes);
                    SendRaw(datagram);
                }
                else
                {
                    int seq = mNextSendSeq++;
                    var datagram = new byte[5 + message.LengthBytes];
                    datagram[0] = kReliable;
                    BitConverter.TryWriteBytes(new Span<byte>(datagram, 1, 4), seq);
                    Buffer.BlockCopy(message.mData, 0, datagram, 5, message.LengthBytes);
                    mUnacked[seq] = new Pending { datagram = datagram, lastSent = mClock.ElapsedMilliseconds };
                    SendRaw(datagram);
                }
            }
        }

        /// <summary>Next received message, or null when none is waiting.</summary>
        public NetIncomingMessage ReadMessage()
        {
            lock (mLock)
            {
                return mIncoming.Count > 0 ? mIncoming.Dequeue() : null;
            }
        }

        /// <summary>Gives a read message back; its buffer is dropped.</summary>
        public void Recycle(NetIncomingMessage message)
        {
            // Lidgren returns recycled messages to a pool so their storage can be reused. This
            // stub only empties the buffer, so any later read of the same message throws.
            if (message != null)
            {
                message.mData = Array.Empty<byte>();
                message.mLengthBytes = 0;
            }
        }

        /// <summary>Tells the server goodbye, stops the network thread and closes the socket.</summary>
        public void Shutdown(string reason)
        {
            lock (mLock)
            {
                if (mRemote != null && mSocket != null && mStatus == NetConnectionStatus.Connected)
                {
                    var bye = new NetOutgoingMessage(16);
                    bye.Write(kDisconnect);
                    bye.Write(reason);
                    SendRaw(Slice(bye));
                }
                mRemote = null;
                mUnacked.Clear();
                mEarly.Clear();
            }
            if (mStatus != NetConnectionStatus.None && mStatus != NetConnectionStatus.Disconnected)
                SetStatus(NetConnectionStatus.Disconnected, reason);
            // This Shutdown blocks until the network thread has ended and the socket is closed.
            // Lidgren's Shutdown only requests shutdown and lets its network thread finish the
            // work.
            mRunning = false;
            if (mThread != null && mThread != Thread.CurrentThread)
                mThread.Join();
            mThread = null;
            if (mSocket != null)
            {
                mSocket.Close();
                mSocket = null;
            }
        }

        private void NetworkLoop()
        {
            var buffer = new byte[65536];
            while (mRunning)
            {
                Heartbeat();
                int count;
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                try
                {
                    count = mSocket.ReceiveFrom(buffer, ref from);
                }
                catch (SocketException)
                {
                    // Timeouts, and "port unreachable" reports while the server is not up yet.
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    break;
                }
                if (count > 0)
                    Receive(buffer, count, (IPEndPoint)from);
            }
        }

        private void Heartbeat()
        {
            lock (mLock)
            {
                long now = mClock.ElapsedMilliseconds;
                if (mStatus == NetConnectionStatus.InitiatedConnect && mRemote != null)
                {
                    if (now - mConnectStarted > kConnectTimeoutMs)
                    {
                        mRemote = null;
                        SetStatusLocked(NetConnectionStatus.Disconnected, "connection timed out");
                    }
                    else if (now - mLastConnectSent >= kConnectAttemptMs)
                    {
                        var hello = new NetOutgoingMessage(32);
                        hello.Write(kConnect);
                        hello.Write(mConfig.AppIdentifier);
                        SendRaw(Slice(hello));
                        mLastConnectSent = now;
                    }
                }
                else if (mStatus == NetConnectionStatus.Connected)
                {
                    foreach (var pending in mUnacked.Values)
                    {
                        if (now - pending.lastSent >= kResendMs)
                        {
                            SendRaw(pending.datagram);
                            pending.lastSent = now;
                        }
                    }
                }
            }
        }

        private void Receive(byte[] buffer, int count, IPEndPoint from)
        {
            lock (mLock)
            {
                if (mRemote == null || !from.Equals(mRemote))
                    return;
                byte kind = buffer[0];
                switch (kind)
                {
                    case kConnectResponse:
                        if (mStatus == NetConnectionStatus.InitiatedConnect)
                        {
                            mNextSendSeq = mNextDeliverSeq = 0;
                            SetStatusLocked(NetConnectionStatus.Connected, "connected");
                        }
                        break;
                    case kUnreliable:
                        if (mStatus == NetConnectionStatus.Connected)
                            mIncoming.Enqueue(new NetIncomingMessage(NetIncomingMessageType.Data, from, buffer, 1, count - 1));
                        break;
                    case kReliable:
                        if (mStatus == NetConnectionStatus.Connected && count >= 5)
                            ReceiveReliable(buffer, count, from);
                        break;
                    case kAck:
                        if (count >= 5)
                            mUnacked.Remove(BitConverter.ToInt32(buffer, 1));
                        break;
                    case kDisconnect:
                        {
                            var reason = new NetIncomingMessage(NetIncomingMessageType.Data, from, buffer, 1, count - 1);
                            string text;
                            try { text = reason.ReadString(); } catch (IndexOutOfRangeException) { text = string.Empty; }
                            mRemote = null;
                            mUnacked.Clear();
                            SetStatusLocked(NetConnectionStatus.Disconnected, text);
                        }
                        break;
                }
            }
        }

        private void ReceiveReliable(byte[] buffer, int count, IPEndPoint from)
        {
            int seq = BitConverter.ToInt32(buffer, 1);
            var ack = new byte[5];
            ack[0] = kAck;
            BitConverter.TryWriteBytes(new Span<byte>(ack, 1, 4), seq);
            SendRaw(ack);

            if (seq < mNextDeliverSeq || mEarly.ContainsKey(seq))
                return; // a resend of something already received
            var payload = new byte[count - 5];
            Buffer.BlockCopy(buffer, 5, payload, 0, payload.Length);
            mEarly[seq] = payload;

            byte[] next;
            while (mEarly.TryGetValue(mNextDeliverSeq, out next))
            {
                mEarly.Remove(mNextDeliverSeq);
                mIncoming.Enqueue(new NetIncomingMessage(NetIncomingMessageType.Data, from, next, 0, next.Length));
                mNextDeliverSeq++;
            }
        }

        private void SendRaw(byte[] datagram)
        {
            if (mSocket == null || mRemote == null)
                return;
            try
            {
                mSocket.SendTo(datagram, mRemote);
            }
            catch (SocketException e)
            {
                PostLocked(NetIncomingMessageType.ErrorMessage, null, w => w.Write(e.Message));
            }
        }

        private static byte[] Slice(NetOutgoingMessage message)
        {
            var bytes = new byte[message.LengthBytes];
            Buffer.BlockCopy(message.mData, 0, bytes, 0, bytes.Length);
            return bytes;
        }

        private void SetStatus(NetConnectionStatus status, string reason)
        {
            lock (mLock)
            {
                SetStatusLocked(status, reason);
            }
        }

        /// <summary>A StatusChanged message carries the status byte and then the reason.</summary>
        private void SetStatusLocked(NetConnectionStatus status, string reason)
        {
            if (mStatus == status)
                return;
            mStatus = status;
            PostLocked(NetIncomingMessageType.StatusChanged, mRemote, w => { w.Write((byte)status); w.Write(reason); });
        }

        private void Post(NetIncomingMessageType type, IPEndPoint sender, Action<NetOutgoingMessage> fill)
        {
            lock (mLock)
            {
                PostLocked(type, sender, fill);
            }
        }

        private void PostLocked(NetIncomingMessageType type, IPEndPoint sender, Action<NetOutgoingMessage> fill)
        {
            var body = new NetOutgoingMessage(32);
            fill(body);
            mIncoming.Enqueue(new NetIncomingMessage(type, sender, body.mData, 0, body.LengthBytes));
        }
    }
}
