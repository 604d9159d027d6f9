/*
 * Shows one guild mission card and keeps its timer running. With no info, BindData shows a mystery
 * slot that counts down to next_time. With info, it fills text from the guild_mission table and
 * picks one of three states: award ready, finished and waiting for next_time, or running until
 * start_time plus the mission duration. Node points, created by SetupPrefabGameObject, show each
 * event's success or failure, and the success rate sits on the node after the last finished one.
 * Each state stops earlier coroutines before starting its countdown, and the running countdown
 * requests a fresh mission list once it expires.
 */
using UnityEngine;
using System;
using System.Collections;
using DorneLix;
using System.Collections.Generic;
using DorneLix.Util;
using DorneLix.Evteno;
using DorneLix.Table;
using DorneLix.Network;

namespace DorneLix.UI
{
    class SlotGuildMissionItem : SlotTypeBase
    {
        /// <summary>
        /// BindData payload: info null means the mission is not revealed. The times are server
        /// timestamps converted by TimeHelper.ConvertIntDateTime.
        /// </summary>
        public class GuildMissionItemData
        {
            public proto.MSG_SC_GuildMissionList.MissionMetaInfo info;
            public uint start_time;
            public uint next_time;
        }

        public GameObject[] obj_award_type;
        public GameObject obj_time_left;
        public GameObject obj_get_award;
        public GameObject obj_has_join;
        public GameObject obj_start_task;
        public BoxCollider bc_label;
        public BoxCollider bc_bg;
        public TweenScale tween_scale_;
        public Transform bg_hoder;
        public UILabel lb_name;
        public UILabel lb_des;
        public UILabel lb_tips;
        public UILabel lb_time;
        public GameObject node_template;
        public UISprite[] sp_mission_node;
        /// <summary>
        /// One point per sp_mission_node sprite in the same order, so index i in both refers to the
        /// same event.
        /// </summary>
        List<GuildMissionPoint> nodeList = new List<GuildMissionPoint>();

        /// <summary>
        /// Set only by a BindData call with info, and sent by the award and start-task requests.
        /// </summary>
        int _mission_id;

        /// <summary>
        /// Must run before BindData so nodeList is filled. Click handlers are added with += rather
        /// than replaced.
        /// </summary>
        public void SetupPrefabGameObject()
        {
            UIEventListener.Get(obj_get_award).onClick += OnGetAwardClick;
            UIEventListener.Get(obj_start_task).onClick += OnStartTaskClick;
            UIEventListener.Get(bc_bg.gameObject).onClick += OnNoticeClick;
            nodeList.Clear();
            for (int i = 0; i < sp_mission_node.Length; i++)
            {
                GameObject obj = UICommon.InstantiatePrefabToHolder(node_template, sp_mission_node[i].transform, 1.0f, 0, 0);
                obj.SetActive(true);
                nodeList.Add(obj.GetComponent<GuildMissionPoint>());
            }
        }
        void OnNoticeClick(GameObject go)
        {

            UIManager.Instance.Notice(StringTable.getValue("D_GUILD_TASK009"));
        }
        public override bool BindData(object data)
        {
            GuildMissionItemData _data = data as GuildMissionItemData;
            proto.MSG_SC_GuildMissionList.MissionMetaInfo info = _data.info;
            // Mystery slot: the join mark and award icons are hidden and only the background
            // collider stays on, which shows a notice when clicked.
            if (_data.info == null)
            {
                gameObject.SetActive(true);
                obj_has_join.gameObject.SetActive(false);
                lb_name.text = DorneLix.Locale.Text.guild_mistery_mission;
                var next_time = _data.next_time;
                for (int i = 0; i < obj_award_type.Length; i++)
                {
                    obj_award_type[i].SetActive(false);
                }
                bc_label.enabled = false;
                bc_bg.enabled = true;
                obj_get_award.SetActive(false);
                // Stopping first keeps a single countdown writing lb_time when the slot is
                // rebound.
                StopAllCoroutines();
                StartCoroutine(CountSecond(next_time));
            }
            else
            {
                var start_time = _data.start_time;
                gameObject.SetActive(true);
                _mission_id = info.mission_id;
                var mission = TableManager.Instance.guild_mission_.GetRecord(info.mission_id);

                if (mission != null)
                {
                    // The join mark shows when the player has sent any combat power.
                    obj_has_join.SetActive(info.self_send_combat_power > 0);
                    lb_des.text = DorneLix.Table.StringTable.getValue(mission.desc);
                    lb_name.text = DorneLix.Table.StringTable.getValue(mission.name);
                    lb_tips.text = DorneLix.Table.StringTable.getValue(mission.special_condition_desc);
                    for (int i = 0; i < obj_award_type.Length; i++)
                    {
                        // mission.type indexes obj_award_type; a type outside the array leaves
                        // every icon hidden.
                        if (i == mission.type)
                        {
                            obj_award_type[i].SetActive(true);
                        }
                        else
                        {
                            obj_award_type[i].SetActive(false);
                        }
                    }

                    // Award ready: the claim button shows, the timer hides, and both colliders are
                    // off.
                    if (info.is_finished && !info.is_awarded && info.can_get_award)
                    {
                        {
                            obj_get_award.SetActive(true);
                            obj_time_left.SetActive(false);
                            bc_label.enabled = false;
                            bc_bg.enabled = false;
                        }
                    }
                    else
                    {
                        // Finished but already claimed or not claimable: counts down to next_time
                        // with the background clickable, like the mystery slot.
                        if (info.is_finished && (info.is_awarded || !info.can_get_award))
                        {
                            var next_time = _data.next_time;
                            bc_label.enabled = false;
                            bc_bg.enabled = true;
                            obj_get_award.SetActive(false);
                            StopAllCoroutines();
                            StartCoroutine(CountSecond(next_time));
                        }
                        else
                        {
                            // Still running: counts down to start_time plus the duration in
                            // minutes, which also enables the label collider.
                            obj_time_left.SetActive(true);
                            obj_get_award.SetActive(false);
                            StopAllCoroutines();
                            StartCoroutine(CountSecond(start_time, mission.duration));
                        }
                    }
                    // The same table record as mission, fetched again by _mission_id.
                    var mission_nodes = TableManager.Instance.guild_mission_.GetRecord(_mission_id);
                    // success_rate is a percentage, and values above 100 clamp to 1. Example: 75
                    // becomes 0.75 for the format string.
                    float success_rate = info.success_rate <= 100 ? info.success_rate / 100f : 1;

                    int now_node = -1;
                    if (mission_nodes != null)
                    {
                        now_node = -1;
                        // Runs over the table's events but only touches indices present in both
                        // nodeList and event_list. now_node ends as the highest finished index, or
                        // -1 when none is finished.
                        for (int i = 0; i < mission_nodes.events.Count; i++)
                        {
                            if (i < nodeList.Count)
                            {
                                if (i < info.event_list.Count)
                                {
                                    nodeList[i].success.SetActive(info.event_list[i].is_success && info.event_list[i].is_finished);
                                    nodeList[i].failed.SetActive(!info.event_list[i].is_success && info.event_list[i].is_finished);
                                    nodeList[i].wait.SetActive(false);
                                    // Unfinished events are drawn gray.
                                    sp_mission_node[i].color = !info.event_list[i].is_finished ? UICommon.GrayPicColor : UICommon.ColorPicColor;
                                    if (now_node < i && info.event_list[i].is_finished)
                                    {
                                        now_node = i;
                                    }
                                }

                            }

                        }

                        for (int i = 0; i < nodeList.Count; i++)
                        {
                            // Only the node after the last finished one shows the rate. With none
                            // finished that is node 0, and when nodeList's last node is finished
                            // no index matches.
                            nodeList[i].successRate.gameObject.SetActive(now_node + 1 == i);
                            if (now_node + 1 == i)
                            {
                                nodeList[i].successRate.text = string.Format(DorneLix.Locale.Text.success_rate_string, success_rate);
                                nodeList[i].wait.SetActive(false);
                            }
                        }
                    }
                }
                else
                {
                    // A mission id missing from the table hides the whole slot.
                    gameObject.SetActive(false);
                }

            }
            return true;

        }

        /// <summary>
        /// Claims the award for the bound mission.
        /// </summary>
        public void OnGetAwardClick(GameObject go)
        {
            proto.MSG_CS_GuildMissionAwardList msg = new proto.MSG_CS_GuildMissionAwardList();
            msg.mission_id = _mission_id;
            NetworkManager.Instance.SendMessage(msg, true);
        }
        /// <summary>
        /// Waits for an opening time, rechecking against server time every frame. Meanwhile the
        /// label shows endTime's hour, and once the time passes it shows zero hours and minutes.
        /// The tween plays in reverse only if time remains.
        /// </summary>
        IEnumerator CountSecond(uint next_open_time)
        {
            obj_time_left.SetActive(true);
            DateTime endTime = TimeHelper.ConvertIntDateTime(next_open_time);
            TimeSpan ts = endTime - NetworkManager.Instance.ServerTime;
            double time = ts.TotalSeconds;
            lb_time.color = Color.white;
            lb_time.effectColor = Color.black;
            if (time > 0)
            {
                tween_scale_.PlayReverse();
            }
            while (time > 0)
            {
                lb_time.text = string.Format(DorneLix.Locale.Text.guild_mission_start_time, endTime.Hour);
                time = (endTime - NetworkManager.Instance.ServerTime).TotalSeconds;
                yield return null;
            }
            lb_time.text = string.Format(DorneLix.Locale.Text.left_time_hour_min, 0, 0);
        }
        /// <summary>
        /// Countdown for a running mission, ending at start_time plus duration_in_minute. Once the
        /// time is up it disables the label collider, reverses the tween, waits two seconds, hides
        /// the timer and asks the server for the mission list again.
        /// </summary>
        IEnumerator CountSecond(uint start_time, int duration_in_minute)
        {
            bc_label.enabled = true;
            bc_bg.enabled = false;
            obj_time_left.SetActive(true);
            DateTime endTime = TimeHelper.ConvertIntDateTime(start_time) + new TimeSpan(0, duration_in_minute, 0);
            TimeSpan ts = endTime - NetworkManager.Instance.ServerTime;
            double time = ts.TotalSeconds;
            lb_time.color = ColorConst.font_color[1];
            lb_time.effectColor = ColorConst.font_outline_color[1];
            if (time > 0)
            {
                tween_scale_.PlayForward();
            }
            while (time > 0)
            {
                // Adding 59 rounds the seconds up to a whole minute. Example: 3601 s becomes 3660
                // and shows 1 h 1 m; 3600 s shows 1 h 0 m; 60 s shows 0 h 1 m.
                int showTime = (int)time + 59;
                lb_time.text = string.Format(DorneLix.Locale.Text.left_time_hour_min, showTime / 60 / 60, showTime / 60 % 60);
                time = (endTime - NetworkManager.Instance.ServerTime).TotalSeconds;
                yield return null;
            }
            bc_label.enabled = false;
            lb_time.text = string.Format(DorneLix.Locale.Text.left_time_hour_min, 0, 0);
            tween_scale_.PlayReverse();
            yield return new WaitForSeconds(2.0f);
            obj_time_left.SetActive(false);

            proto.MSG_CS_GuildMissionList msg = new proto.MSG_CS_GuildMissionList();
            NetworkManager.Instance.SendMessage(msg, true);
        }

        /// <summary>
        /// Requests details of the bound mission using _mission_id.
        /// </summary>
        public void OnStartTaskClick(GameObject go)
        {
            proto.MSG_CS_GuildMissionInfo msg = new proto.MSG_CS_GuildMissionInfo();
            msg.mission_id = _mission_id;
            NetworkManager.Instance.SendMessage(msg, true);
        }
    }
}
