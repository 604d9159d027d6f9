/*
 * Shows the pit patrol results as one text block. Open replaces results with the message's infos,
 * then writes one line per patrol: its id, its state, and each award as id x count.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// The results of the pit patrols: per patrol its state and the awards it brought.
    /// </summary>
    public sealed class ColosseumPatrolPanel : Panel
    {
        public GameObject close;
        public UILabel lb_result;

        public List<PitPatrolResult> results = new List<PitPatrolResult>();

        protected override void OnEventSetup()
        {
            UIEventListener.Get(close).onClick = delegate (GameObject go) { Show = false; };
        }

        public void Open(MSG_SC_PitPatrol message)
        {
            Show = true;
            results.Clear();
            results.AddRange(message.infos);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < results.Count; i++)
            {
                // For example, patrol 3 with awards (101, 2) and (205, 1) gives the line "3:
                // <state> 101x2 205x1", followed by a newline.
                sb.AppendFormat("{0}: {1}", results[i].id, results[i].state);
                for (int j = 0; j < results[i].award.Count; j++)
                {
                    sb.AppendFormat(" {0}x{1}", results[i].award[j].id, results[i].award[j].num);
                }
                sb.Append('\n');
            }
            lb_result.text = sb.ToString();
        }
    }
}
