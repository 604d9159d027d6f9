/*
 * Shows one log line with its text and the timestamp as zero-padded hour and minute, for example
 * 09:05.
 */
using System;
using UnityEngine;

namespace DorneLix.UI
{
    class SlotLog : MonoBehaviour
    {
        public UILabel lb_log;
        public UILabel lb_time;

        public void BindData(string log, uint time)
        {
            lb_log.text = log;
            DateTime dateTime = Util.TimeHelper.ConvertIntDateTime(time);
            lb_time.text = string.Format("{0:D2}:{1:D2}", dateTime.Hour, dateTime.Minute);
            gameObject.SetActive(true);
        }
    }
}
