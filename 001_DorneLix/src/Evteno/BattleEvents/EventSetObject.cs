/*
 * Puts a root EventSet on a scene object. Init deactivates and clears any previous tree, reloads
 * it from a table id, and replaces the result callback rather than adding to it.
 */
using System;
using UnityEngine;

namespace DorneLix.Evteno.BattleEvents
{
    public class EventSetObject : MonoBehaviour
    {
        public EventSet eventSet = new EventSet();
        [NonSerializedAttribute]
        public bool saveToFile = false;

        public bool eventSetActive { get { return eventSet.active; } }

        public void Init(int id, EventNode.OnResultChanged onResultChanged = null)
        {
            if (eventSet.active)
                eventSet.Deactive();
            eventSet.Clear();
            eventSet.Init(id, gameObject);
            eventSet.onResultChanged = onResultChanged;
        }

        public void Active()
        {
            eventSet.Active();
        }

        public void Deactive()
        {
            eventSet.Deactive();
        }
    }
}
