/*
 * Merges the trigger callbacks of several proxies into one set, so a listener sees enters, stays
 * and exits from all of them through this component.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno
{
    public class TriggerProxyCluster : MonoBehaviour
    {
        public Action<Collider> onTriggerEnter;
        public Action<Collider> onTriggerStay;
        public Action<Collider> onTriggerExit;

        public List<TriggerMessageProxy> proxies = new List<TriggerMessageProxy>();

        private void Awake()
        {
            // Only proxies in the list at Awake are subscribed, and onDisable is not forwarded.
            for (int i = 0; i < proxies.Count; ++i)
            {
                var p = proxies[i];
                p.onTriggerEnter += OnClusterEnter;
                p.onTriggerStay += OnClusterStay;
                p.onTriggerExit += OnClusterExit;
            }
        }

        private void OnClusterEnter(Collider other)
        {
            // The callback is read when the event arrives, so listeners attached after Awake still
            // receive events.
            if(null != onTriggerEnter)
            {
                onTriggerEnter(other);
            }
        }

        private void OnClusterStay(Collider other)
        {
            if (null != onTriggerStay)
            {
                onTriggerStay(other);
            }
        }

        private void OnClusterExit(Collider other)
        {
            if (null != onTriggerExit)
            {
                onTriggerExit(other);
            }
        }
    }
}
