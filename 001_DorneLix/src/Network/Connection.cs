/*
 * Runs one TCP client session that moves protobuf messages through Codec. Send encodes each
 * message on the caller's thread and queues it, and PostAsyncSend and SendCallback drain that
 * queue one BeginSend at a time. ReceiveCallback appends raw bytes to channel_buffer_, and
 * ExtractMessages decodes them into recv_queue_. The caller then polls NextReceivedMessage, which
 * filters packets, matches replies to wait_dict_ by seq and updates NetworkManager. The queues and
 * wait_dict_ are touched from both the caller's thread and socket threads, so each has its own
 * lock. Open must run before Send, because Send reads socket_session_.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using UnityEngine;

namespace DorneLix.Network
{
  /// <summary>
  /// Owns one TCP session at a time. Outgoing packets are queued and sent one BeginSend at a time.
  /// Incoming bytes are decoded into recv_queue_ on the socket callback thread and handed out one
  /// at a time by NextReceivedMessage.
  /// </summary>
  public sealed class Connection
  {
    /// <summary>
    /// Called with false by Open on a synchronous failure or by ConnectCallback on a failed
    /// connect, and with true only by ConnectCallback.
    /// </summary>
    public delegate void OnConnectReport(bool success);
    public delegate void CallbackD();
    public delegate void StatCallbackD(uint id, int size);
    /// <summary>
    /// Each async state keeps the session it was started with, so a late callback from a replaced
    /// or closed socket can be told apart from socket_session_ and its closed flag.
    /// </summary>
    private class SocketSession
    {
      public Socket socket;
      /// <summary>
      /// Set only by Close. ConnectCallback, ReceiveCallback, SendCallback and ErrorReport check it
      /// to stay silent about errors that come from shutting the socket down on purpose.
      /// </summary>
      public bool closed;
      /// <summary>
      /// One state object per session, reused for every BeginSend. Reuse works because at most one
      /// send is outstanding at a time.
      /// </summary>
      public SendAsyncState sendAsyncState;
      public SocketSession(Socket socket)
      {
        this.socket = socket;
        this.closed = false;
        this.sendAsyncState = new SendAsyncState(this);
      }
    }

    /// <summary>
    /// Pairs the session with the callback of the Open call that started it, so ConnectCallback
    /// reports to that caller even if a newer Open has run since.
    /// </summary>
    private class ConnectAsyncState
    {
      public SocketSession socketSession;
      public OnConnectReport report;

      public ConnectAsyncState(SocketSession socketSession, OnConnectReport report)
      {
        this.socketSession = socketSession;
        this.report = report;
      }
    }
      
    /// <summary>
    /// sending stays true while a BeginSend is outstanding. Send starts a new send only when it is
    /// false, and it is cleared only when SendCallback finds the queue empty. length is checked
    /// against the bytes reported sent.
    /// </summary>
    private class SendAsyncState
    {
      public SocketSession socketSession;
      public int           length;
      public bool          sending;

      public SendAsyncState(SocketSession socketSession)
      {
        this.socketSession  = socketSession;
        this.length         = 0;
        this.sending        = false;
      }
    }

    /// <summary>
    /// The buffer is allocated once per connection and reused by every BeginReceive. Its bytes are
    /// handed to channel_buffer_.Write before the receive is re-armed.
    /// </summary>
    private class RecvAsyncState
    {
      public SocketSession socketSession;
      public byte[]        recvBuf;
      
      public RecvAsyncState(SocketSession socketSession, int recvBufSize)
      {
        this.socketSession  = socketSession;
        this.recvBuf        = new byte[recvBufSize];
      }
    }

    public sealed class Configuration
    {
      /// <summary>
      /// Both buffer sizes default to 1024 * 1024 = 1048576 bytes. Setup applies them to the
      /// socket, and ConnectCallback also uses ReceiveBufferSize as the size of the receive array.
      /// </summary>
      public Configuration(string address, int port, ConnectState.ConnectType type, int send_buffer_size = 1024 * 1024, int recv_buffer_size = 1024 * 1024)
      {
        this.Address        = address;
        this.Port           = port;
        this.ConnType       =	type;
        this.SendBufferSize = send_buffer_size;
        this.ReceiveBufferSize	= recv_buffer_size;
      }

      /// <summary>
      /// Must be a literal IP address, because Open parses it with IPAddress.Parse. A ':' in it
      /// makes Setup create an IPv6 socket.
      /// </summary>
      public string Address { get; private set; }
      public int Port { get; private set; }
      public ConnectState.ConnectType ConnType { get; private set; }
      public int SendBufferSize { get; private set; }
      public int ReceiveBufferSize { get; private set; }
    }

    /// <summary>
    /// Holds the header timestamp of the last decoded packet; zero means none is pending.
    /// </summary>
    private uint           server_timestamp_;
    /// <summary>
    /// Guarded by send_queue_lock_. Send fills it on the caller's thread, and PostAsyncSend empties
    /// it from either Send or SendCallback.
    /// </summary>
    private Queue<PacketInfo>  send_queue_ = new Queue<PacketInfo>();
    /// <summary>
    /// Guarded by recv_queue_lock_. ExtractMessages fills it on a socket thread, and
    /// NextReceivedMessage empties it on the polling thread.
    /// </summary>
    private Queue<PacketInfo>  recv_queue_ = new Queue<PacketInfo>();
    /// <summary>
    /// Encode runs inside Send's lock, and Decode runs in ExtractMessages on the receive path.
    /// </summary>
    private Codec          codec_ = new Codec();
    /// <summary>
    /// Keeps bytes across receives, so a packet split over several reads is decoded once all of its
    /// bytes have arrived.
    /// </summary>
    private ChannelBufferLite      channel_buffer_ = new ChannelBufferLite();
    private Configuration configuration_;
    /// <summary>
    /// The current session. Setup replaces it and Close sets it to null. Callbacks compare their
    /// own session with it to tell whether they are stale.
    /// </summary>
    private SocketSession socket_session_;
    
    /// <summary>
    /// Keyed by seq and locked on itself. PostAsyncSend adds an entry when it sends the packet, and
    /// NextReceivedMessage removes it when a packet with the same seq arrives.
    /// </summary>
    private Dictionary<ushort, PacketInfo> wait_dict_ = new Dictionary<ushort, PacketInfo>();  //等待服务器返回的请求服务器的消息
    private readonly object  send_queue_lock_ = new object();
    private readonly object  recv_queue_lock_ = new object();

    /// <summary>
    /// Static, so they are shared by every Connection. In this class they are only cleared: on a
    /// matched reply, on command 125, or by CleanUp.
    /// </summary>
    public static IExtensible CacheMessage;
    public static bool CacheMessageWaitReplay = false;
    public static bool CacheMessageGSLogin = false;

    /// <summary>
    /// Leaves CacheMessageGSLogin as it is; CleanUp clears that too.
    /// </summary>
    public static void CacheMessageClear()
    {
        CacheMessage = null;
        CacheMessageWaitReplay = false;
    }
    public static void CleanUp()
    {
        CacheMessageClear();
        CacheMessageGSLogin = false;
    }

    /// <summary>
    /// Socket.Connected reports the state as of the last socket operation. It can stay true after
    /// the peer has gone, until a send or receive fails.
    /// </summary>
    public bool Connected
    {
      get
      {
        return (socket_session_ != null) && socket_session_.socket.Connected;
      }
    }

    public Connection()
    {
    }

    /// <summary>
    /// closed is set before Shutdown, so callbacks that fail on this socket see it and skip error
    /// reporting. Exceptions are logged, never rethrown.
    /// </summary>
    public void Close()
    {
      try
      {
        if (socket_session_ != null)
        {
          // If Shutdown throws, for example because the connect never completed, the catch logs
          // it. socket_session_ then still points at this closed session until Setup replaces it.
          socket_session_.closed = true;
          socket_session_.socket.Shutdown(SocketShutdown.Both);
          socket_session_.socket.Close();
          socket_session_ = null;
        }
      }
      catch (System.Exception e)
      {
        NetLog.Log("connection close exception:" + e.ToString());
      }
    }

    /// <summary>
    /// Any earlier session is closed first, and Setup clears both queues and the channel buffer. A
    /// synchronous failure is reported through connect_report(false) here; success is reported
    /// later from ConnectCallback on the socket thread.
    /// </summary>
    public void Open(Configuration configuration, OnConnectReport connect_report)
    {
      try
      {
        // Closing first marks the old session closed, so its late callbacks see the flag and do
        // not report errors.
        this.Close();
        this.Setup(configuration);
        // IPAddress.Parse takes only literal addresses, not host names; anything else throws into
        // the catch below.
        IPEndPoint end_point = new IPEndPoint(IPAddress.Parse(configuration_.Address), configuration_.Port);
        UnityEngine.Debug.Log("connect to " + configuration_.Address + " : " + configuration_.Port);
        IAsyncResult result = socket_session_.socket.BeginConnect(end_point, ConnectCallback, new ConnectAsyncState(socket_session_, connect_report));
        // A null result is turned into an exception so the caller gets connect_report(false)
        // through the catch.
        if (result == null)
        {
          throw new System.Exception("begin connect failed null result");
        }
      }
      catch (System.Exception e)
      {
        // Unlike success, this report runs on the caller's own thread, before Open returns.
        connect_report(false);
        NetLog.LogWarning("connection open exception:" + e.ToString());
      }
    }

    public void ClearAllMessage()
    {
      // Count is read without the lock only as a shortcut; the Clear itself runs under the lock.
      if(recv_queue_.Count > 0)
      {
        lock (recv_queue_lock_)
        {
          recv_queue_.Clear();    //清除掉要接收的数据队列
        }
      }
    }

    /// <summary>
    /// Returns at most one message per call, and null when the queue is empty or the message is
    /// filtered out.
    /// </summary>
    public IExtensible NextReceivedMessage()
    {
      // Count is read without the lock only as a quick check. It is checked again under the lock
      // before the Dequeue.
      if (recv_queue_.Count > 0)
      {
        PacketInfo packet = null;
        lock (recv_queue_lock_)
        {
          if (recv_queue_.Count > 0)
          {
              packet = recv_queue_.Dequeue();
          }
          if (server_timestamp_ > 0)
          {
              // Seconds since the 1970 epoch, shifted to local time. For example, 3600 gives one
              // hour after the epoch in local time. Applied once, then reset to zero.
              NetworkManager.Instance.ServerTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1)).AddSeconds(server_timestamp_);
              server_timestamp_ = 0;
          }
        }
        // Set for every dequeued packet, including packets that the filter below then drops.
        NetworkManager.Instance.lastRecvPacketTime = System.DateTime.Now;
        // The command number comes from the message's runtime type. It drives both the filter and
        // the command 125 check below.
        int command = (int)MessageMapping.Query(packet.Packet.GetType());
        // Command 128 is never filtered. Any other command is dropped when netState is null or its
        // filter returns true.
        if (command != 128)
        {
            //过滤不处理的包
            if (NetworkManager.Instance.netState == null || NetworkManager.Instance.netState.FilterMessage(command))
            {
                return null;
            }
        }
        // Only seqs above zero are ever stored in wait_dict_, so a matching reply is what clears
        // the cached message, resets the reconnect count and hides the network mask.
        bool replied;
        lock (wait_dict_)
        {
            replied = wait_dict_.Remove(packet.Seq);
        }
        if (replied)
        {
            CacheMessageClear();
                //重试次数清空：接收到返回包
            NetworkManager.Instance.CleanReconnectTimes();

            //hide network mask
            HideWaitCircle(true);
        }

        // Clears the flag whenever command 125 arrives, whether or not that packet matched a
        // tracked seq.
        if (command == 125)
        {
            CacheMessageGSLogin = false;
        }
        return packet.Packet;
      }
      return null;
    }

    /// <summary>
    /// true hides the network mask and false shows it. Send shows it when a reply is expected, and
    /// NextReceivedMessage hides it on a matched reply.
    /// </summary>
    public void HideWaitCircle(bool hide = true)
    {
      if (hide)
      {
        UI.UIManager.Instance.HideCircleLoading(UI.CirclePanel.MaskType.kNetWork);
      }
      else
      {
        UI.UIManager.Instance.ShowCircleLoading(UI.CirclePanel.MaskType.kNetWork);
      }
    }

    /// <summary>
    /// With wait_replay, a seq from NextSeq is used and the packet is tracked in wait_dict_ once
    /// sent. Without it, seq 0 is used and nothing is tracked. When there is no network, nothing is
    /// queued, and TimeOut is raised only if a reply was expected.
    /// </summary>
    public void Send(IExtensible message, bool wait_replay = true)
    {
      if (Application.internetReachability == NetworkReachability.NotReachable)
      {
        UnityEngine.Debug.LogWarning("no network");
        if (wait_replay)
        {
          NetworkManager.Instance.TimeOut();
        }
        return;
      }

      ushort seq = 0;

      if (wait_replay)
      {
          // Shown before the packet is queued, so the mask stays up until NextReceivedMessage
          // matches the reply.
          HideWaitCircle(false);
      }

      try
      {
        // One lock covers NextSeq, encoding, enqueueing and the sending check. Two threads calling
        // Send therefore cannot both start a BeginSend, and packets are queued in seq order.
        lock (send_queue_lock_)
        {
          // A null message is a keep-alive and maps to command 0.
          var mapping_cmd = message == null ? (ushort)0 : (ushort)MessageMapping.Query(message.GetType());
          seq = wait_replay == false ? (ushort)0 : this.NextSeq;
          var packet = new PacketInfo();
          packet.Seq = seq;
          packet.KeepAlive = (message == null);
          // Encryption type and key are looked up per command. For example, a command with no
          // share key is encoded with encrypt_fixres_key and a null key.
          var encrypt_type = LoginManager.Instance.GetEncryptType(mapping_cmd);
          var encrypt_key = LoginManager.Instance.GetEncryptShareKey(mapping_cmd);
          // With no share key for this command, the type falls back to encrypt_fixres_key.
          if(encrypt_key == null)
          {
              encrypt_type = EncryptType.encrypt_fixres_key;
          }
          // A keep-alive has no bytes; PostAsyncSend sends it as an empty buffer.
          packet.PacketBytes = packet.KeepAlive ? null : codec_.Encode(message, packet.Seq, encrypt_type, encrypt_key);
          send_queue_.Enqueue(packet);
          if (!packet.KeepAlive)
          {
              // The commands listed here are sent without a log line. Every other non-keep-alive
              // message is logged by its mapped command.
              if (mapping_cmd != 4016
                  && mapping_cmd != 4017
                  && mapping_cmd != 4018
                  && mapping_cmd != 4012
                  && mapping_cmd != 804
                  && mapping_cmd != 203
                  && mapping_cmd != 13021
                  && mapping_cmd != 14004)
              NetLog.Log("send message: " + MessageMapping.Query(message.GetType()).ToString());
          }

          // Only one send may be in flight at a time. If one is, SendCallback dequeues this packet
          // later. true is passed because send_queue_lock_ is already held here.
          if (!socket_session_.sendAsyncState.sending)
          {
              PostAsyncSend(true, socket_session_);
          }
        }
      }
      catch (System.Exception e)
      {
        // The warning is always logged, but OnError fires only while a current session exists and
        // is not closed.
        this.ErrorReport(e, "connection send exception");
      }
    }
    
    private void Setup(Configuration configuration)
    {
      configuration_ = configuration;
      Socket socket = null;
      UnityEngine.Debug.LogWarning("socket address " + configuration_.Address);
      if (configuration_.Address.Contains(":"))
      {
          socket = new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);
      }
      else
          socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
      socket.SendBufferSize = configuration.SendBufferSize;
      socket.ReceiveBufferSize = configuration.ReceiveBufferSize;
      // Turns off Nagle batching, so small packets go out at once instead of waiting to be merged.
      socket.NoDelay = true;
      // A linger time of zero makes Close drop unsent data and reset the connection at once,
      // instead of waiting for the data to drain.
      socket.LingerState = new LingerOption(true, 0);
      // The new session starts with sending false, so the first Send after connecting starts a
      // BeginSend.
      socket_session_ = new SocketSession(socket);

      // Queued and partly buffered data from the previous session is dropped here, so none of it
      // is sent or decoded on the new socket.
      send_queue_.Clear();
      recv_queue_.Clear();
      channel_buffer_.Clear();
      NetLog.Log("connection setup");
    }

    /// <summary>
    /// Runs on a socket thread, so report(true) runs there too. The receive loop starts only after
    /// the report. Failures on a session already marked closed are ignored.
    /// </summary>
    private void ConnectCallback(IAsyncResult ar)
    {
        ConnectAsyncState connInfo = (ConnectAsyncState)ar.AsyncState;
        SocketSession socket_session = connInfo.socketSession;
      try
      {
        socket_session.socket.EndConnect(ar);
        OnConnectReport report = connInfo.report;
        // report(true) runs before the first BeginReceive. A Send issued from inside the report
        // already has a connected socket to use.
        report(true);
        
        // Reset to 0 on every successful connect.
        NetworkManager.Instance.uin_ = 0;
        // A single read delivers at most ReceiveBufferSize bytes. Larger packets build up in
        // channel_buffer_ over several reads.
        RecvAsyncState state = new RecvAsyncState(socket_session, configuration_.ReceiveBufferSize);
        socket_session.socket.BeginReceive(state.recvBuf, 0, state.recvBuf.Length, SocketFlags.None, ReceiveCallback, state);
      }
      catch (System.Exception e)
      {
          if (!socket_session.closed)
          {
              connInfo.report(false);
              NetLog.LogWarning("connection ConnectCallback exception:" + e.ToString());
          }
      }
    }

    /// <summary>
    /// A zero-length read means the peer closed the link (or Close shut this side down). Close and
    /// OnClose happen only if this is still the current session and Close has not begun.
    /// Otherwise the bytes are appended, decoded, and the same recvBuf is re-armed.
    /// </summary>
    private void ReceiveCallback(IAsyncResult ar)
    {
        RecvAsyncState state = (RecvAsyncState)ar.AsyncState;
        SocketSession socket_session = state.socketSession;
      try
      {
        int recv_len = socket_session.socket.EndReceive(ar);
        if (recv_len == 0)
        {
          NetLog.LogWarning("peer has closed the connection, we're disconnected");
          // A stale session, or one that Close already marked, ends here quietly, so OnClose fires
          // at most once per session.
          if (socket_session_ == socket_session && !socket_session.closed)
          {
              Close();   //关闭当前socket
              if (this.OnClose != null)
              {
                  this.OnClose();
              }
          }    
        }
        else
        {
          // Bytes are appended before decoding. For example, a 40-byte packet that arrives as 10
          // bytes and then 30 bytes is decoded on the second callback.
          channel_buffer_.Write(state.recvBuf, recv_len);
          ExtractMessages();
          socket_session.socket.BeginReceive(state.recvBuf, 0, state.recvBuf.Length, SocketFlags.None, ReceiveCallback, state);
        }
      }
      catch (System.Exception e)
      {
          if(!socket_session.closed)
            this.ErrorReport(e, "connection ReceiveCallback exception");
      }
      
    }

    /// <summary>
    /// Decodes every complete packet currently buffered. A null result means the rest is an
    /// incomplete packet, kept for the next receive. Exceptions other than UnknownCommandException
    /// reach ReceiveCallback, which then does not re-arm the receive.
    /// </summary>
    private void ExtractMessages()
    {
      while (true)
      {
        int offset;
        int remaining;
        // Each pass reads the window of bytes not yet consumed.
        byte[] buffer = channel_buffer_.GetBuffer(out offset, out remaining);

        int packet_length = 0;
        try
        {
          ushort seq = 0;
          Header header;
          // Decode returns the message along with the bytes it used, the seq and the header. It
          // uses the key that is current at this moment.
          var packet = codec_.Decode(buffer, offset, remaining, out packet_length, out seq, out header, LoginManager.Instance.EncryptShareKey);
          if (packet == null)
          {
            break;
          }
          lock (recv_queue_lock_)
          {
            PacketInfo info = new PacketInfo();
            info.Packet = packet;
            info.Seq = seq;
            recv_queue_.Enqueue(info);
            // Overwritten per packet, so only the latest header time gets applied.
            server_timestamp_ = header.timestamp;
          }
        }
        catch (UnknownCommandException e)
        {
            // Skips the unknown packet's bytes and stops this pass; packets after it wait for the
            // next receive.
            NetLog.LogException(e);
            channel_buffer_.Consume(packet_length);
            break;
        }
        // Consuming moves the window past this packet. For example, 100 buffered bytes holding a
        // 40-byte packet leave 60 bytes for the next Decode.
        channel_buffer_.Consume(packet_length);
      }
    }

    /// <summary>
    /// already_locked says whether the caller holds send_queue_lock_: Send and SendCallback both
    /// do. Returns false only on an empty queue.
    /// </summary>
    private bool PostAsyncSend(bool already_locked, SocketSession socket_session)
    {
      // Takes exactly one packet. The rest of the queue is drained one packet per SendCallback.
      PacketInfo packet = null;
      if (already_locked)
      {
        if (send_queue_.Count > 0)
        {
            packet = send_queue_.Dequeue();
        }
      }
      else
      {
        lock (send_queue_lock_)
        {
          if (send_queue_.Count > 0)
          {
              packet = send_queue_.Dequeue();
          }
        }
      }
      
      if (packet != null)
      {
        // Seq 0 marks no reply expected. A seq reused after wrap-around replaces the older entry.
        if (packet.Seq > 0)
        {
            lock (wait_dict_)
            {
                wait_dict_[packet.Seq] = packet;
            }
        }
        // Set while send_queue_lock_ is held, so a Send running at the same time sees it and does
        // not start a second BeginSend.
        socket_session_.sendAsyncState.sending = true;
        if (packet.KeepAlive)
        {
          // A keep-alive sends an empty buffer, so length 0 matches the bytes sent.
          var cmdByte = new byte[0];

          socket_session_.sendAsyncState.length = cmdByte.Length;
          socket_session_.socket.BeginSend(cmdByte, 0, cmdByte.Length, SocketFlags.None, SendCallback, socket_session_.sendAsyncState);
        }
        else
        {
          // Stored so SendCallback can check that EndSend reports exactly this many bytes.
          socket_session_.sendAsyncState.length = packet.PacketBytes.Length;
          socket_session_.socket.BeginSend(packet.PacketBytes, 0, packet.PacketBytes.Length, SocketFlags.None, SendCallback, socket_session_.sendAsyncState);
        }
        return true;
      }
      return false;
    }

    private void SendCallback(IAsyncResult ar)
    {
        SendAsyncState state = (SendAsyncState)ar.AsyncState;
        SocketSession socket_session = state.socketSession;
      try
      {
        int sent_bytes = socket_session.socket.EndSend(ar);

        // A short send is treated as an error. The exception skips PostAsyncSend, so sending stays
        // true and nothing more is sent on this session.
        if (state.length != sent_bytes)
        {
            throw new System.Exception("end send abnormal length " + state.length + " " + sent_bytes);
        }

        // The empty check and clearing sending happen under the same lock that Send uses to
        // enqueue. Without it, a packet queued between the check and the clear would wait until
        // the next Send.
        lock (send_queue_lock_)
        {
          if (PostAsyncSend(true, socket_session) == false)
          {
            // Cleared only when the queue is empty, so the next Send starts a fresh BeginSend.
            state.sending = false;
          }
        }
      }
      catch (System.Exception e)
      {
          if (!socket_session.closed)
            this.ErrorReport(e, "connection SendCallback exception");
      }
    }

    /// <summary>
    /// msg is always logged. OnError fires only while a current session exists and is not closed.
    /// </summary>
    private void ErrorReport(System.Exception e, string msg = null)
    {
        // Callers pass a context message; an empty or null msg skips the first warning.
        if (msg != null && msg.Length > 0)
        {
            NetLog.LogWarning(msg);
        }
        if (socket_session_ != null)
        if (!socket_session_.closed)
        {
          NetLog.LogWarning(e.ToString());
          if (this.OnError != null)
          {
            this.OnError();
          }
        }
    }

    /// <summary>
    /// Static, so the sequence is shared by every Connection.
    /// </summary>
    private static ushort global_seq_ = 0;
    public ushort NextSeq
    {
        // In this class it is read only inside Send's lock.
        get
        {
            ++global_seq_;
            // Values run from 1 to 65533, and 0 is kept for no reply. After 65533 the next value
            // is 1.
            if (global_seq_ >= (ushort)65534)
            {
                global_seq_ = 1;
            }
            return global_seq_;
        }
    }

    public int RecvQueueCount
    { 
        get
        {
            // Read without the lock, so it is only a snapshot; the socket thread may enqueue more
            // at any time.
            return recv_queue_.Count;
        }
    }

    /// <summary>
    /// Called on whichever thread hit the error, which is usually a socket callback thread.
    /// </summary>
    public Connection.CallbackD OnError;
    /// <summary>
    /// Called from ReceiveCallback on a socket thread, after Close has already run.
    /// </summary>
    public Connection.CallbackD OnClose;
    public Connection.StatCallbackD OnSent;
    public Connection.StatCallbackD OnRecv;
  }
}
