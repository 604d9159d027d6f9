/*
 * Local input source for the one player on this machine. Init finds that player's slot by the
 * network guid. Add keeps the latest sample, and Next writes it into that slot and clears it, so
 * each sample is delivered once. Nothing is queued, so count and speed stay 1.
 */
using System;
using UnityEngine;

using DorneLix.Network;

namespace DorneLix.Evteno.XInput
{
    public class DirectSource : IDisposable, ISource
    {
        private int mPlayerIndex;
        private InputData mInputData;

        #region ISource

        public int count
        {
            get { return 1; }
        }

        public float simulateSpeed
        {
            get { return 1f; }
        }

        public void Update()
        {
        }

        public void Dispose()
        {
        }

        public void Init(ulong[] playerGuids)
        {
            mPlayerIndex = Array.IndexOf(playerGuids, NetworkManager.Instance.Guid);
        }

        public bool Next(InputData[] inputData)
        {
            inputData[mPlayerIndex] = InputData.Default;
            // Because the stored sample is cleared after use, a Next with no Add in between
            // delivers cleared input.
            inputData[mPlayerIndex] = mInputData;
            mInputData.Clear();
            return true;
        }

        #endregion

        public void Add(InputData inputData)
        {
            mInputData = inputData;
        }
    }
}
