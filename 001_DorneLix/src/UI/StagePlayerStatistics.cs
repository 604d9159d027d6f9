using System.Collections.Generic;
using System.Text;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The per-player page of a multiplayer stage result: total damage and heal of each player, one
    /// line per player in the order the server sent them.
    /// </summary>
    public class StagePlayerStatistics : MonoBehaviour
    {
        public UILabel content;

        private List<PlayStatistic> mStatistics = new List<PlayStatistic>();

        public void Setup(List<PlayStatistic> statistics)
        {
            mStatistics.Clear();
            mStatistics.AddRange(statistics);
        }

        public void Show()
        {
            gameObject.SetActive(true);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < mStatistics.Count; i++)
            {
                sb.AppendFormat("{0}. {1} / {2}\n", i + 1, mStatistics[i].total_damage, mStatistics[i].total_heal);
            }
            if (content != null)
            {
                content.text = sb.ToString();
            }
        }
    }
}
