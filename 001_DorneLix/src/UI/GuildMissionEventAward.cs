/*
 * One reward row for a single guild mission event. It shows the event name and reward rate, a
 * finished, failed, not-started or counting-down state, and the event's items scaled by the rate.
 * The owning panel calls Init once with a shared item template, then BindData each time it shows,
 * passing the server's mission info and the event index. BindData returns the flourish this event
 * adds to the pool total. Item slots are created from the template only when needed and reused on
 * later binds.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System;
using DorneLix.Locale;
using proto;
using table;
using DorneLix.Table;
using DorneLix.Network;
using DorneLix.Util;

namespace DorneLix.UI
{
    public class GuildMissionEventAward : MonoBehaviour
    {
        public UILabel lb_name;//工作名称
        public UILabel lb_award_rate;//奖励比例

        public UnityEngine.GameObject obj_complete;//完成状态
        public UnityEngine.GameObject obj_lose;//失败状态
        public UnityEngine.GameObject obj_not_start;//未开始状态

        /// <summary>
        /// Countdown to this event, shown only while the event is unfinished and the one before it
        /// has finished.
        /// </summary>
        public UILabel last_time;//剩余战斗时间
        public UIGrid gr_award_pos;//奖励位置

        private GameObject gridAwardTemplate;//奖励道具模板
        /// <summary>
        /// Item slots grow to the largest award count seen so far. Slots past the current count are
        /// hidden, not destroyed.
        /// </summary>
        private List<GridAward> awardItems = new List<GridAward>();//奖一排彩旗奖励
        private GuildMissionRecord missionRecord;
        private int event_index_ = -1;//事件索引值，在主线流程中知道此值用于获取当前详情

        public void Init(GameObject gridAwardTemplate)
        {
            this.gridAwardTemplate = gridAwardTemplate;
        }

        /// <summary>
        /// Counts down to start_time plus duration_in_minute once per frame. Adding 59 seconds
        /// rounds up to whole minutes, so 61 seconds left shows as 2.
        /// </summary>
        private IEnumerator CountSecond(uint start_time, int duration_in_minute)
        {
            DateTime endTime = TimeHelper.ConvertIntDateTime(start_time) + new TimeSpan(0, duration_in_minute , 0);
            TimeSpan _prepareTime = endTime - NetworkManager.Instance.ServerTime;
            Double time = _prepareTime.TotalSeconds;

            while (time > 0)
            {
                //倒计时要加上59秒，总32分钟会为32分29秒
                Int32 showTime = (Int32)time + 59;
                last_time.text = string.Format(Text.left_time_battle, showTime / 60);
                
                time = (endTime - NetworkManager.Instance.ServerTime).TotalSeconds;
                yield return null;
            }
        }

        public int BindData(MSG_SC_GuildMissionInfo message, int event_index)
        {
            event_index_ = event_index;//正在事件序数，
            gameObject.SetActive(true);

            int ret = 0;
            missionRecord = TableManager.Instance.guild_mission_.GetRecord(message.mission_id);
            // A missing record or an index past either event list returns 0 and leaves the labels
            // as they were, with the row still active.
            if (missionRecord == null )
            {
                return 0;
            }

            if (event_index >= message.event_list.Count || event_index >= missionRecord.events.Count)
            {
                return 0;
            }
            // 是否已经成功
            if (message.event_list[event_index].is_finished == false)
            {
                // The first event counts as started at once. A later one starts when the previous
                // event is finished.
                bool ifStart = (event_index == 0) ? true : (message.event_list[event_index - 1].is_finished);
                
                //上一个结束，认为setActive状态
                if(ifStart)
                {
                    //拿到任务状态detail状态信息时改变状态
                    last_time.gameObject.SetActive(true);
                    obj_not_start.gameObject.SetActive(false);

                    GuildMissionPanel panel = UIManager.Instance.GetPanel<GuildMissionPanel>();
                    if (panel != null)
                    {
                        TimeSpan _prepareTime = TimeHelper.ConvertIntDateTime(panel.MissionStartTime) + new TimeSpan(0, missionRecord.duration, 0) - NetworkManager.Instance.ServerTime;
                        Double _secondsPrepare = _prepareTime.TotalSeconds;
                        // The countdown starts only while the whole mission is still running. It
                        // runs to mission start plus this event's trigger_time, not to the mission
                        // end.
                        if (_secondsPrepare > 0)
                        {
                            last_time.StartCoroutine(CountSecond(panel.MissionStartTime, missionRecord.events[event_index_].trigger_time));
                        }
                    }
                }
                else
                {
                    last_time.gameObject.SetActive(false);
                    obj_not_start.gameObject.SetActive(true);
                }
            }
            else
            {
                last_time.gameObject.SetActive(false);
                obj_not_start.gameObject.SetActive(false);
            }

            lb_name.text = DorneLix.Table.StringTable.getValue(missionRecord.events[event_index].desc);
            lb_award_rate.text = string.Format(Text.guild_mission_award_rate, message.event_list[event_index].award_rate);

            GuildMissionAwardRecord awardRecord = TableManager.Instance.guild_mission_award_.GetRecord(missionRecord.events[event_index].award_id);
            if (awardRecord != null)
            {
                //任务状态判断
                obj_complete.SetActive(message.event_list[event_index].is_success && message.event_list[event_index].is_finished);
                obj_lose.SetActive(!message.event_list[event_index].is_success && message.event_list[event_index].is_finished);

                for (int i = 0; i < awardRecord.award.Count; i++)
                {
                    if (awardItems.Count == i)
                    {
                        awardItems.Add(UICommon.InstantiatePrefabToHolder(gridAwardTemplate, gr_award_pos.transform, 1f, 0, 0).GetComponent<GridAward>());
                        gr_award_pos.Reposition();
                    }

                    // Unfinished events preview each item as 1. Finished ones scale num by
                    // award_rate percent, truncate, and never show less than 1. Example: num 10 at
                    // rate 35 gives 3.5, shown as 3; num 1 at rate 50 gives 0.5, shown as 1.
                    int number = 0;
                    if (message.event_list[event_index].is_finished == false)
                    {
                        number = 1;
                    }
                    else
                    {
                        float temp = awardRecord.award[i].num * (message.event_list[event_index].award_rate / 100f);
                        number = Math.Max((int)temp, 1);
                    }

                    // Items are grayed while the event has not started or is still counting down.
                    awardItems[i].IfGary = (obj_not_start.activeSelf || last_time.gameObject.activeSelf);
                    awardItems[i].BindData(new GridAward.AwardInfo(awardRecord.award[i].type, awardRecord.award[i].id, number));
                    awardItems[i].gameObject.SetActive(true);

                    // A finished event reports the record's flourish_award, or 0 when nobody took
                    // part.
                    if (message.event_list[event_index].is_finished == true)
                    {
                        if (message.part_num == 0)
                        {
                            ret = 0;
                        }
                        else
                        {
                            ret = awardRecord.flourish_award;
                        }
                    }
                }
                for (int i = awardRecord.award.Count; i < awardItems.Count; i++)
                {
                    awardItems[i].gameObject.SetActive(false);
                }
            }

            return ret;
        }
    }
}
