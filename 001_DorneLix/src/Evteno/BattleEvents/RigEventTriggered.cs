/*
 * Links a rig event to a battle event node: Decode resolves the rig and event from the first
 * integer parameter against rigRoot, Active subscribes OnTriggered, and Deactive removes it. Both
 * do nothing when no rig was resolved.
 */
using UnityEngine;

namespace DorneLix.Evteno.BattleEvents
{
    public class RigEventTriggered : EventNode
    {
        public DorneLix.Evteno.SceneWidgets.RigEvent rigEvent = new DorneLix.Evteno.SceneWidgets.RigEvent();

        public override BattleEvent battleEvent
        {
            get { return BattleEvent.RigEventTriggered; }
        }

        public override void Active()
        {
            if (null != rigEvent.rig)
            {
                rigEvent.rig.InternalSubscribe(rigEvent.ev, OnTriggered, -1);
            }
        }

        public override void Deactive()
        {
            if (null != rigEvent.rig)
            {
                rigEvent.rig.InternalUnsubscribe(rigEvent.ev, OnTriggered);
            }
        }

        public override void Decode(EventNode.Parameters p)
        {
            // Replaces the default-constructed rig event, so Decode must run before Active for the
            // subscription to reach a rig.
            rigEvent = DorneLix.Evteno.SceneWidgets.RigEvent.ParseKey((int)(p.intParams[0]), rigRoot);
        }

        void OnTriggered(DorneLix.Evteno.SceneWidgets.Rig sourceRig, DorneLix.Evteno.SceneWidgets.Rig.Event e,
                         params object[] p)
        {
            // Sender, event and extra arguments are ignored; any firing counts.
            SetExpectedResult();
        }
    }
}
