/*
 * Combines several incoming rig events into one OnTrigger. Each distinct source rig and event pair
 * taken from eventDelegates gets a flag, and OnLogicTrigger sets the flag for the pair that
 * arrived. The widget fires once all flags (AND) or any flag (OR) are set, then clears every flag.
 * Flags are shared between peers by FullSync and ApplySync, matched by RigEvent.ToKey. Only type
 * is serialized; the flag list is rebuilt in Initialize.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW LogicTrigger")]
    public class LogicTrigger : Widget
    {
        public enum Type
        {
            AND,
            OR,
        }

        public Type type = Type.AND;

        public class TriggerFlag
        {
            public RigEvent re = new RigEvent();
            public bool flag;
        }
        /// <summary>
        /// Unique rig/event pairs in eventDelegates order, each with its arrival flag.
        /// </summary>
        private List<TriggerFlag> m_evTriggerMap = new List<TriggerFlag>();

        private static Rig.Event[] s_emitEvent = new Rig.Event[]{ Rig.Event.OnTrigger };
        public override Rig.Event[] emitEvents { get { return s_emitEvent; } }

        public List<TriggerFlag> evTriggerMap
        {
            get { return m_evTriggerMap; }
        }

        [EventMethod]
        public void OnLogicTrigger(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Only the first matching entry is flagged. An event with no entry still runs the
            // check below.
            int key = RigEvent.ToKey(sourceRig, e);
            for (int i = 0; i < m_evTriggerMap.Count; ++i)
            {
                TriggerFlag tFlag = m_evTriggerMap[i];
                if (tFlag.re.Equals(key))
                {
                    tFlag.flag = true;
                    break;
                }
            }
            // Example: under AND with three pairs, the trigger fires when the third distinct pair
            // arrives, and repeats of one pair do not count. With an empty list, AND fires on
            // every call and OR never fires.
            if (type == Type.AND && allTrue ||
                type == Type.OR && anyTrue)
            {
                rig.Fire(Rig.Event.OnTrigger);
                // Resetting after firing means the combination must build up again before the next
                // OnTrigger.
                for (int i = 0; i < m_evTriggerMap.Count; ++i)
                {
                    m_evTriggerMap[i].flag = false;
                }
            }
        }


		public override void Initialize()
		{
			base.Initialize();

            // Cleared first so that a repeated Initialize does not duplicate entries.
            m_evTriggerMap.Clear();
            SetupEventTriggerMap();
            this.RegisterSync<proto.MSG_CC_SyncLogicTrigger>(ApplySync, FullSync);
        }

        private void SetupEventTriggerMap()
        {
            var es = eventDelegates;
            for (int i = 0; i < es.Count; ++i)
            {
                var ed = es[i];
                RigEvent re = new RigEvent(ed.rig, ed.ev);
                // Delegates that share a rig and event collapse into one flag.
                if (m_evTriggerMap.FindIndex(v => v.re.Equals(re)) == -1)
                {
                    m_evTriggerMap.Add(new TriggerFlag { re = re});
                }
            }
        }

        private bool allTrue
        {
            get
            {
                for (int i = 0; i < m_evTriggerMap.Count; ++i)
                {
                    var f = m_evTriggerMap[i];
                    if (!f.flag) return false;
                }
                return true;
            }
        }

        private bool anyTrue
        {
            get
            {
                for (int i = 0; i < m_evTriggerMap.Count; ++i)
                {
                    var f = m_evTriggerMap[i];
                    if (f.flag) return true;
                }
                return false;
            }
        }

        protected override ProtoBuf.IExtensible SerializeData()
        {
            var data = new swc.WidgetLogicTrigger();
            data.type = (int)type;
            return data;
        }

        protected override void DeserializeData(ProtoBuf.IExtensible d)
        {
            var data = (swc.WidgetLogicTrigger)d;
            type = (Type)data.type;
        }

#region Sync
        private ProtoBuf.IExtensible FullSync()
        {
            var sync = new proto.MSG_CC_SyncLogicTrigger();
            for (int i = 0; i < m_evTriggerMap.Count; ++i)
            {
                var tf = m_evTriggerMap[i];
                // Snapshot of every flag, keyed by its rig/event key.
                sync.flags.Add(new proto.MSG_CC_SyncLogicTrigger.Flag { rig_ev = RigEvent.ToKey(tf.re), flag =tf.flag });
            }
            return sync;
        }

        private void ApplySync(ProtoBuf.IExtensible d)
        {
            var sync = (proto.MSG_CC_SyncLogicTrigger)d;
            for (int i = 0; i < sync.flags.Count; ++i)
            {
                // Entries from the message with no local match are ignored, and local flags
                // missing from the message keep their value.
                var tf = m_evTriggerMap.Find(v => RigEvent.ToKey(v.re) == sync.flags[i].rig_ev);
                if (tf != null)
                {
                    tf.flag = sync.flags[i].flag;
                }
            }
        }
#endregion
    }
}
