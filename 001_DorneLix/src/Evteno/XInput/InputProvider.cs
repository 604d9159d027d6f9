/*
 * Keeps each player's current input, indexed by position in the guid list, and refills it from a
 * swappable ISource. Update clears every slot, then lets the source fill them through Next.
 * Controllers then read one slot by guid or copy them all. Replacing the source disposes the old
 * one.
 */
using UnityEngine;
using System;

namespace DorneLix.Evteno.XInput
{
    public class InputProvider
    {
        private ulong[] mPlayerGuids;
        private ISource mSource;
        private InputData[] mCurrent;
        
        public ISource source
        {
            get { return mSource; }
            set
            {
                if (mSource != value)
                {
                    if (null != mSource)
                    {
                        mSource.Dispose();
                    }
                    mSource = value;
                }
            }
        }

        public int count { get { return null == mSource ? 0 : mSource.count; } }
        public float simulateSpeed { get { return null == mSource ? 1f : mSource.simulateSpeed; } }

        public InputProvider(ulong[] guids, SourceType sourceType)
        {
            // A private copy, so later changes to the caller's array don't shift lookups; the
            // source's Init still gets the caller's array.
            mPlayerGuids = new ulong[guids.Length];
            Array.Copy(guids, mPlayerGuids, guids.Length);
            mCurrent = new InputData[guids.Length];
            Clear();
            mSource = InputSource.Create(sourceType);
            mSource.Init(guids);
        }

        void Clear()
        {
            for (int i = 0; i < mCurrent.Length; ++i)
            {
                mCurrent[i].Clear();
            }
        }

        /// <summary>
        /// An unknown guid yields Default input and false.
        /// </summary>
        public bool Current(ulong guid, out InputData inputData)
        {
            inputData = InputData.Default;
            int index = Array.IndexOf(mPlayerGuids, guid);
            if (0 <= index)
            {
                inputData = mCurrent[index];
            }
            return (0 <= index);
        }

        /// <summary>
        /// The target array must be at least as long as the player list.
        /// </summary>
        public void Current(InputData[] inputData)
        {
            for (int i = 0; i < mCurrent.Length; ++i)
            {
                inputData[i] = mCurrent[i];
            }
        }

        public bool Update()
        {
            bool ready = false;
            // Clearing first means a source that delivers nothing this tick, such as one not yet
            // buffered, leaves every player with default input.
            Clear();
            if (null != mSource)
            {
                mSource.Update();
                ready = mSource.Next(mCurrent);
            }
            return ready;
        }
    }
}
