using System;
using System.Collections.Generic;

namespace DorneLix.Evteno
{
    /// <summary>
    /// Callbacks grouped by an integer event key. A list handed out by BeginList may be walked while
    /// callbacks unsubscribe: removal only disposes the entry until the last EndList, which then
    /// drops disposed and expired entries.
    /// </summary>
    public class CallbackDict
    {
        private Dictionary<int, List<Callback>> mEvents = new Dictionary<int, List<Callback>>();
        private int mIterating;

        public Dictionary<int, List<Callback>> events
        {
            get { return mEvents; }
        }

        public void Add(int key, Delegate func, int triggerCount)
        {
            List<Callback> list;
            if (!mEvents.TryGetValue(key, out list))
            {
                list = new List<Callback>();
                mEvents.Add(key, list);
            }
            list.Add(new Callback(func, triggerCount));
        }

        /// <summary>
        /// Removes the first live entry holding func.
        /// </summary>
        public void Remove(int key, Delegate func)
        {
            List<Callback> list;
            if (!mEvents.TryGetValue(key, out list))
            {
                return;
            }
            for (int i = 0; i < list.Count; i++)
            {
                Callback cb = list[i];
                if (!cb.disposed && cb.Equals(func))
                {
                    cb.Dispose();
                    if (0 == mIterating)
                    {
                        list.RemoveAt(i);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// The callbacks of key, or null when there are none. Every non-null list must be handed
        /// back through EndList.
        /// </summary>
        public List<Callback> BeginList(int key)
        {
            List<Callback> list;
            if (!mEvents.TryGetValue(key, out list) || 0 == list.Count)
            {
                return null;
            }
            ++mIterating;
            return list;
        }

        public void EndList(ref List<Callback> list)
        {
            if (null == list)
            {
                return;
            }
            list = null;
            if (mIterating > 0 && 0 == --mIterating)
            {
                foreach (var kv in mEvents)
                {
                    kv.Value.RemoveAll(cb => cb.disposed || cb.expired);
                }
            }
        }

        public void Clear()
        {
            foreach (var kv in mEvents)
            {
                for (int i = 0; i < kv.Value.Count; i++)
                {
                    kv.Value[i].Dispose();
                }
            }
            mEvents.Clear();
        }
    }
}
