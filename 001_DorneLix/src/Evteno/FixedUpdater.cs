/*
 * Keeps a duplicate-free list of IUpdate objects in insertion order and calls their CFixedUpdate
 * on each tick. Add and Remove change mList and mHashSet together, so the set answers membership
 * checks without scanning the list. CFixedUpdate walks a snapshot, so callbacks can add or remove
 * entries without breaking the loop. It skips any entry that is not both active in the hierarchy
 * and enabled.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Network;
using System;

namespace DorneLix.Evteno
{
    public class FixedUpdater
    {

        private List<IUpdate> mList = new List<IUpdate>();
        //缓存一份列表，防止在Update的时候会有缓存区改变问题
        private List<IUpdate> mCopyOnUpdate = new List<IUpdate>();
        //为了避免在数组中查找
        private HashSet<IUpdate> mHashSet = new HashSet<IUpdate>();

        public int count
        {
            get { return mList.Count; }
        }

        /// <summary>
        /// Returns the live list, not a copy; adding or removing through it leaves mHashSet
        /// unchanged.
        /// </summary>
        public List<IUpdate> list
        {
            get { return mList; }
        }

        public FixedUpdater()
        {
        }

        public void Add(IUpdate update)
        {
            if (!mHashSet.Contains(update))
            {
                mList.Add(update);
                mHashSet.Add(update);
            }
        }

        public void Remove(IUpdate update)
        {
            if (mHashSet.Contains(update))
            {
                mList.Remove(update);
                mHashSet.Remove(update);
            }
        }

        public void Clear()
        {
            mList.Clear();
            mHashSet.Clear();
        }

        public void CFixedUpdate()
        {
            // The snapshot is taken once per call, so an entry removed during the loop still runs
            // this tick, and one added waits until the next call.
            mCopyOnUpdate.AddRange(mList);
            for (int i = 0; i < mCopyOnUpdate.Count; ++i)
            {
                var update = mCopyOnUpdate[i];
                if (update.activeInHierarchy && update.enabled)
                {
                    update.CFixedUpdate();
                }
            }
            // Emptying the buffer readies it for the next call while keeping its capacity.
            mCopyOnUpdate.Clear();
        }
    }
}
