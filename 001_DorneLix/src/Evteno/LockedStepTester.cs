/*
 * Connects to a locked-step test server over Lidgren and feeds the server's messages into the
 * input system. ConnectToLockedStepServer starts a coroutine that replaces any earlier client and
 * connects. It then yields until the server's Connected message arrives or the connection drops.
 * Update empties the client's queue each frame and sends log, status and data messages to their
 * handlers. When the connection reaches Connected, StartGame sends a join request, and later input
 * frames go to the input system's NetSource. The static Instance and active flag let other code,
 * such as Init and SyncObjectSystem, ask whether the tester is driving input.
 */
using System;
using System.Collections;

using UnityEngine;

using Lidgren.Network;

namespace DorneLix.Evteno {
    public class LockedStepTester : MonoBehaviour {
        public string    serverHost = "192.168.1.131";
        public int       serverPort = 60000;
        public bool      activated;
        
        public static LockedStepTester Instance;
        /// <summary>
        /// Reads false whenever no tester has woken yet, and a set without an instance is ignored.
        /// </summary>
        public static bool active {
            get { return null != Instance && Instance.activated; }
            set {if(null != Instance) { Instance.activated = value; } }
        }

        /// <summary>
        /// The Lidgren client with the tags of the packets the tester sends. The numbers are not
        /// known; 0 is left to the join request StartGame writes.
        /// </summary>
        public class NetClient : Lidgren.Network.NetClient {
            public enum PacketProtocol {
                /// <summary>An input frame: Int32 length, then the MSG_CS_InputData bytes.</summary>
                REQ = 1,
            }
            public NetClient(NetPeerConfiguration config) : base(config) { }
        }

        /// <summary>
        /// Tags of the server's data messages, in order of first use (the numbers are not known).
        /// </summary>
        public enum MessageType {
            Connected,
            Data,
        }

        public NetClient netClient {
            get { return mClient; }
        }
        /// <summary>
        /// Whichever tester woke most recently becomes Instance.
        /// </summary>
        private void Awake( ) {
            Instance = this;
        }
        /// <summary>
        /// Polls only while a client exists, and Disconnect nulls the client to stop polling. All
        /// queued messages are handled in one frame. One bad message is logged and the loop goes
        /// on. Recycle runs after the catch, so each message returns to Lidgren's pool even when
        /// its handler throws.
        /// </summary>
        private void Update( ) {
            if(null == mClient) {
                return;
            }
            NetIncomingMessage message;
            while((message = mClient.ReadMessage()) != null) {
                try {
                    switch(message.MessageType) {
                    case NetIncomingMessageType.DebugMessage:
                    case NetIncomingMessageType.ErrorMessage:
                    case NetIncomingMessageType.VerboseDebugMessage:
                    case NetIncomingMessageType.WarningMessage: HandleDebugMessage(message); break;
                    case NetIncomingMessageType.StatusChanged : HandleStatusChanged(message); break;
                    case NetIncomingMessageType.Data          : HandleData(message);          break;
                    default:
                        Debug.LogWarning(string.Format("Unhandled message type:{0}, bytes:{1}", message.MessageType, message.LengthBytes));
                        break;
                    }
                }
                catch(Exception e) { Debug.LogException(e); }
                mClient.Recycle(message);
            }
        }
        /// <summary>
        /// Each Lidgren log message carries one string, which goes to the Unity log of matching
        /// severity.
        /// </summary>
        private void HandleDebugMessage(NetIncomingMessage message) {
            switch(message.MessageType) {
            case NetIncomingMessageType.DebugMessage       : Debug.Log(message.ReadString());        break;
            case NetIncomingMessageType.VerboseDebugMessage: Debug.Log(message.ReadString());        break;
            case NetIncomingMessageType.ErrorMessage       : Debug.LogError(message.ReadString());   break;
            case NetIncomingMessageType.WarningMessage     : Debug.LogWarning(message.ReadString()); break;
            }
        }
        private void HandleStatusChanged(NetIncomingMessage message) {
            // The status byte has to be read before the reason string, because that is the order
            // the two fields sit in the message.
            NetConnectionStatus status = (NetConnectionStatus)message.ReadByte();
            // Connected here only means the Lidgren handshake is done. mConnected is set later,
            // when the server's own Connected data message reaches HandleConnected.
            if(status == NetConnectionStatus.Connected) {
                StartGame();
            }
            else if(status > NetConnectionStatus.Connected) {
                mConnected = false;
                mConnectFailed = true;
            }
            string reason = message.ReadString();
            Debug.Log(string.Format("connection({0}) status changed: {1}:{2}", message.SenderEndPoint, status, reason));
        }
        private void HandleData(NetIncomingMessage message) {
            // Every data message starts with an Int32 tag, and unknown tags are ignored. For input
            // frames the reader is left just past the tag.
            int type = message.ReadInt32();
            switch(type) {
            case (int)MessageType.Connected: HandleConnected(    );    break;
            case (int)MessageType.Data     : HandleInputData(message); break;
            }
        }
        public Coroutine ConnectToLockedStepServer() {
            return StartCoroutine(ConnectingToLockedStepServer());
        }
        public void Disconnect() {
            if(null != mClient) {
                mClient.Shutdown("Disconnected");
                mClient = null;
            }
            mConnected = false;
        }

        /// <summary>
        /// When active, this adds Net to the existing sink flags and keeps the others, but it
        /// replaces the source outright, so input then comes from the server alone.
        /// </summary>
        public void Init(ref DorneLix.Evteno.XInput.SinkType sinkType, ref DorneLix.Evteno.XInput.SourceType sourceType) {
            if(active) {
                sinkType   |= DorneLix.Evteno.XInput.SinkType.Net;
                sourceType  = DorneLix.Evteno.XInput.SourceType.Net;
            }
        }
        private NetClient mClient;
        private bool      mConnected;
        private bool      mConnectFailed;
        /// <summary>
        /// Starts clean: Disconnect shuts down any earlier client, and mConnectFailed is reset so
        /// an old failure cannot end the new wait at once.
        /// </summary>
        private IEnumerator ConnectingToLockedStepServer() {
            Disconnect();
            mConnectFailed = false;
            // Lidgren connects only peers whose application identifier strings match, so the
            // server has to use this same string.
            NetPeerConfiguration config = new NetPeerConfiguration("locked-step tester");
            config.DefaultOutgoingMessageCapacity = 1024 * 4;
            mClient = new NetClient(config);
            mClient.Start();
            mClient.Connect(serverHost, serverPort);
            
            // The coroutine finishes after HandleConnected has run or the connection has dropped.
            while(!mConnected && !mConnectFailed) { yield return null; }
        }
        /// <summary>
        /// Join request layout: Int32 tag 0, the battle player count, the network guid, then the
        /// player name, sent reliable and ordered.
        /// </summary>
        private void StartGame() {
            NetOutgoingMessage data = mClient.CreateMessage();
            data.Write(0);
            data.Write(BattlefieldManager.Instance.player.battlePlayers.Count);
            data.Write(DorneLix.Network.NetworkManager.Instance.Guid);
            data.Write(UserManager.Instance.DynamicInfo.name);
            mClient.SendMessage(data, NetDeliveryMethod.ReliableOrdered);
        }
        private void HandleConnected() {
            mConnected = true;
            Debug.Log("<color=yellow>Locked-Step Server Connected</color>");
        }
        /// <summary>
        /// Input frames are passed on only when the current input source is a NetSource, as set up
        /// by Init. Otherwise they are dropped.
        /// </summary>
        private void HandleInputData(NetIncomingMessage message) {
            var source = DorneLix.Evteno.XInput.InputSystem.Instance.inputProvider.source;
            if(source is DorneLix.Evteno.XInput.NetSource) {
                (source as DorneLix.Evteno.XInput.NetSource).ReceiveInputData(message);
            }
        }
    }
}
