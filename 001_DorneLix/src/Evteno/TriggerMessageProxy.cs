/*
 * Holds trigger callbacks for others to attach to; this base raises only onDisable, and subclasses
 * raise the trigger ones.
 */
using System;
using UnityEngine;

namespace DorneLix.Evteno
{
    public class TriggerMessageProxy : MonoBehaviour
    {
        public Action<Collider> onTriggerEnter;
        public Action<Collider> onTriggerStay;
        public Action<Collider> onTriggerExit;
        public Action onDisable;

        private void OnDisable()
        {
            if (null != onDisable)
            {
                onDisable();
            }
        }
    }
}
