/*
 * Inspector fields naming a panel, a depth and a prefab, plus an fx object hidden from the
 * inspector.
 */
using System.Security.Permissions;
using UnityEngine;

namespace DorneLix.UI
{
    public class StaticEffectPoint : MonoBehaviour
    {

        public UIPanel panel;
        public int depth;
        public string prefab;

        [HideInInspector]
        public GameObject fx;
    }
}
