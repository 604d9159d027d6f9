/*
 * Switches between variants of an effect by scale: each config pairs a scale with an object, and
 * selecting a scale turns on only the objects whose scale is approximately equal.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno
{
    public class VfxSelector : MonoBehaviour
    {
        [Serializable]
        public class Config
        {
            public float scale;
            public GameObject vfx;
        }

        public List<Config> configs = new List<Config>();

        public bool autoReset = true;

        private void Awake()
        {
            // Starts at scale 1 and, with autoReset, returns to it when disabled.
            Select(1f);
        }

        private void OnDisable()
        {
            if (autoReset)
            {
                Select(1f);
            }
        }

        public void Select(float scale)
        {
            for (int i = 0; i < configs.Count; ++i)
            {
                var c = configs[i];
                if (null != c.vfx)
                {
                    // Example: with configs for 1 and 2, Select(2) turns the 2 variant on and the
                    // 1 variant off; a scale with no config turns all of them off.
                    c.vfx.SetActive(Mathf.Approximately(c.scale, scale));
                }
            }
        }

        public static void Select(Transform vfx, float scale)
        {
            // Scale 1 needs no lookup here, and an object without a VfxSelector is left alone.
            if (false == Mathf.Approximately(scale, 1f))
            {
                var vs = vfx.GetComponent<VfxSelector>();
                if (null == vs)
                {
                    return;
                }
                vs.Select(scale);
            }
        }
    }
}
