/*
 * Network input source. ReceiveInputData decodes each server message into a per-player array and
 * queues it in arrival order. Next pops the front entry each tick. Delivery starts only once
 * feedCache entries are buffered. When the queue runs dry it logs, delivers nothing and waits to
 * refill. A backlog raises simulateSpeed so the game can catch up.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using Lidgren.Network;
using System.IO;

using DorneLix.Network;
using ProtoBuf;

namespace DorneLix.Evteno.XInput
{
    public class NetSource : IDisposable, ISource
    {
        /// <summary>
        /// Entries to buffer before delivery starts again.
        /// </summary>
        public int feedCache = 2;
        public float maxSimulateSpeed = 2f;
        public int cacheUpperBound = 10;

        private bool mFeeding = false;

        private List<InputData[]> mInputData = new List<InputData[]>();
        private Serializer mSerializer = new Serializer();
        private MemoryStream mStream = new MemoryStream(4 * 1024);
        private ulong[] mPlayerGuids;

        #region ISource

        public int count { get { return mInputData.Count; } }

        public float simulateSpeed
        {
            get
            {
                if (count > feedCache)
                {
                    // With 7 queued, feedCache 2 and cacheUpperBound 10, speed is 5 / 10 + 1 =
                    // 1.5. With 22 queued the result 3 is capped to maxSimulateSpeed 2.
                    float speed = (float)(count - feedCache) / (float)(cacheUpperBound) + 1f;
                    return Mathf.Min(maxSimulateSpeed, speed);
                }
                return 1f;
            }
        }

        public void Init(ulong[] playerGuids)
        {
            mPlayerGuids = playerGuids;
        }

        public bool Next(InputData[] inputData)
        {
            // Not consuming while refilling leaves the provider's slots at their cleared defaults.
            if (false == mFeeding && count < feedCache) return false;
            // While feeding, an empty queue switches feeding off, so the next call waits for
            // feedCache entries again.
            mFeeding = (mInputData.Count > 0);
            bool feeded = mFeeding;
            if (feeded)
            {
                Array.Copy(mInputData[0], inputData, inputData.Length);
                mInputData.RemoveAt(0);
            }
            else
            {
                Spy.Error("empty round, network is not fast enough");
            }
            return mFeeding;
        }

        public void Update()
        {
        }

        public void Dispose()
        {
        }

        #endregion

        #region ReceiveInputData

        public void ReceiveInputData(NetIncomingMessage message)
        {
            // Each message carries a byte length prefix, checked against the bytes actually left
            // before anything is read.
            int messageLength = message.ReadInt32();
            long remainingBytes = (message.LengthBits - message.Position) / 8;
            if (messageLength < 0 || messageLength > remainingBytes)
            {
                Spy.Error(string.Format("ReceiveInputData: invalid message length({0})", messageLength));
                return;
            }
            // The stream is reused between messages; its buffer is filled directly and rewound
            // before protobuf decoding.
            mStream.SetLength(messageLength);
            message.ReadBytes(mStream.GetBuffer(), 0, messageLength);
            mStream.Position = 0;
            proto.MSG_SC_InputData msg = (proto.MSG_SC_InputData)mSerializer.Deserialize(mStream, null, typeof(proto.MSG_SC_InputData));

            // Players missing from the message keep default input. Guids and input_data are read
            // as parallel lists, and unknown guids are logged and skipped.
            InputData[] inputData = new InputData[mPlayerGuids.Length];
            InputData.Clear(inputData);

            for (int i = 0; i < msg.player_guids.Count; ++i)
            {
                int index = Array.IndexOf(mPlayerGuids, msg.player_guids[i]);
                if (-1 == index)
                {
                    Spy.Error(string.Format("ReceiveInputData: player({0}) is not found", msg.player_guids[i]));
                    continue;
                }
                inputData[index].Deserialize(msg.input_data[i]);
            }

            mInputData.Add(inputData);
        }

        #endregion
    }
}
