using System.Collections.Generic;
using UnityEngine;

namespace DorneLix
{
    /// <summary>
    /// Holds the statistics lines StatisticPanel shows: groups of text lines, each group in one
    /// colour.
    /// </summary>
    public class StatisticManager : MonoBehaviour
    {
        public class StatisticInfo
        {
            public Color color = Color.white;
            public List<string> texts = new List<string>();
        }

        public static StatisticManager Instance { get; private set; }

        public List<StatisticInfo> cacheInfo = new List<StatisticInfo>();

        void Awake()
        {
            Instance = this;
        }
    }
}
