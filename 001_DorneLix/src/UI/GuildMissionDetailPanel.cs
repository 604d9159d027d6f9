/*
 * Shows a running guild mission: its countdown, the player's and guild's contributed combat power,
 * the success rate, and a chain of event nodes and connecting lines that marks each event as
 * succeeded, failed, waiting or next. Open stores the server's mission info, but only while
 * GuildMissionPanel is visible. OnVisible checks that the mission has not ended, starts a
 * per-frame countdown and draws everything through FreshData. UpdateMsg redraws when new info
 * arrives. FreshData records the last finished event in current_point, and the countdown coroutine
 * reads it to show the time left before the next event. Buttons open the reward pool,
 * special-condition, sent-heroes and hero-selection panels with the same message.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using DorneLix.Util;
using proto;
using table;

namespace DorneLix.UI
{
    sealed class GuildMissionDetailPanel : Panel
    {
        #region Declaration

        /// <summary>
        /// 确定。。。按钮
        /// </summary>
        public UnityEngine.GameObject obj_close_btn;

        public UILabel lb_mission_name;
        // 副本剩余时间
        public UILabel lb_left_time;

        /// <summary>
        /// 总战力
        /// </summary>
        public UILabel lb_total_combat_power;

        /// <summary>
        /// 参与人数
        /// </summary>
        public UILabel lb_member_count;
        /// <summary>
        /// 成功率
        /// </summary>
        public UILabel lb_success;
        /// <summary>
        /// 贡献战力
        /// </summary>
        public UILabel lb_contribute_power;
        /// <summary>
        /// 成功率
        /// </summary>
        public UILabel lb_contribute_success;
        /// <summary>
        /// 排行榜
        /// </summary>
        public UnityEngine.GameObject obj_rank_btn;

        /// <summary>
        /// 特殊条件说明
        /// </summary>
        public UnityEngine.GameObject obj_special_condition;

        /// <summary>
        /// 派遣英雄
        /// </summary>
        public UnityEngine.GameObject obj_send_hero;

        /// <summary>
        /// Shown instead of obj_send_hero once the player has sent heroes. Clicking it opens the
        /// sent-heroes panel.
        /// </summary>
        public UnityEngine.GameObject obj_line_up_info;


        /// <summary>
        /// 奖励预览按钮
        /// </summary>
        public UnityEngine.GameObject obj_award_preview_btn;

        public UnityEngine.GameObject objSuccess;
        public UnityEngine.Animation sendHeroSuccessAnimation;

        /// <summary>
        /// 有事件节点的icon
        /// </summary>
        public UISprite[] sp_mission_node;

        /// <summary>
        /// 连接线
        /// </summary>
        public UISprite[] sp_mission_line;

        /// <summary>
        /// Mission time progress bar, driven by the countdown coroutine from 0 at start towards 1
        /// at the end.
        /// </summary>
        public UISlider sl_event_process;
        private GuildMissionRecord guild_misson_record ;

        /// <summary>
        /// One node and one line point per sp_mission_node entry, built in OnEventSetup. Index i in
        /// both lists is event i.
        /// </summary>
        private List<GuildMissionPoint> nodeList = new List<GuildMissionPoint>();
        private List<GuildMissionPoint> lineList = new List<GuildMissionPoint>();

        public UnityEngine.GameObject node_template;
        public UnityEngine.GameObject line_template;

        private MSG_SC_GuildMissionInfo _message;
        /// <summary>
        /// Index of the highest finished event, -1 when none are finished. The next event is
        /// current_point + 1.
        /// </summary>
        private int current_point = - 1;
        #endregion
        public GuildMissionDetailPanel()
        {

        }

        #region Method

        protected override void OnEventSetup()
        {
            //确定按钮
            UIEventListener.Get(obj_close_btn).onClick = (go) =>
            {
                Show = false;
            };
            //奖励预览按钮
            UIEventListener.Get(obj_award_preview_btn).onClick = OnAwardPoolClick;

            //特殊条件说明按钮
            UIEventListener.Get(obj_special_condition).onClick = OnSpecialConditionClick;

            //排行榜按钮
            UIEventListener.Get(obj_rank_btn).onClick = OnRankingPanelOpenClick;
            UIEventListener.Get(obj_send_hero).onClick = OnAddClick;
            UIEventListener.Get(obj_line_up_info).onClick = SendHeroInfo;
            // sp_mission_line is indexed with the same i, so it needs at least as many entries as
            // sp_mission_node.
            for(int i = 0 ; i < sp_mission_node.Length ; ++i)
            {
                //排列symbol和successRate和pictures
                UnityEngine.GameObject obj_node = UICommon.InstantiatePrefabToHolder(node_template, sp_mission_node[i].transform, 1, 0, 0);
                obj_node.SetActive(true);
                nodeList.Add(obj_node.GetComponent<GuildMissionPoint>());
                
                obj_node = UICommon.InstantiatePrefabToHolder(line_template, sp_mission_line[i].transform, 1, 0, 0);
                obj_node.SetActive(true);                
                lineList.Add(obj_node.GetComponent<GuildMissionPoint>());
            }
        }

        protected override void OnVisible()
        {
            base.OnVisible();

            // With no table record for the mission, the time check is skipped and the panel still
            // draws through FreshData.
            guild_misson_record = TableManager.Instance.guild_mission_.GetRecord(_message.mission_id);
            if(guild_misson_record != null)
            {
                GuildMissionPanel panel = UIManager.Instance.GetPanel<GuildMissionPanel>();
                if(panel != null)
                {
                    // Time left is mission start plus the table duration in minutes, minus server
                    // time. If it is already over, or GuildMissionPanel is missing, the panel
                    // hides itself instead of drawing.
                    TimeSpan _prepareTime = TimeHelper.ConvertIntDateTime(panel.MissionStartTime) + new TimeSpan(0 , guild_misson_record.duration, 0) - NetworkManager.Instance.ServerTime;
                    Double _secondsPrepare = _prepareTime.TotalSeconds;
                    if(_secondsPrepare > 0)
                    {
                        // The coroutine runs on the label's MonoBehaviour and stops on its own
                        // when the time runs out.
                        lb_left_time.StartCoroutine(CountSecond(panel.MissionStartTime, guild_misson_record.duration , guild_misson_record.duration));
                    }
                    else
                    {
                        Show = false;
                        return;
                    }
                    
                }
                else
                {
                    Show = false;
                    return;
                }
            }

            FreshData();
            GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, new List<int>(), true, false, true);
        }

        public void UpdateMsg(MSG_SC_GuildMissionInfo msg)
        {
            _message = msg;
            FreshData();
        }

        private void FreshData()
        {
            //填写创会人数
            lb_member_count.text = string.Format(Text.guild_mission_take_part_num , _message.part_num);
            lb_total_combat_power.text = _message.total_send_combat_power.ToString();
            lb_contribute_power.text = _message.self_send_combat_power.ToString();

            //写下发的总成功率
            
            float successRate = (_message.success_rate <= 100) ? ((float)_message.success_rate / 100) : 1;
            lb_success.text = string.Format(Text.success_rate_string, successRate);

            //发送英雄与阵型详情显示切换
            obj_send_hero.gameObject.SetActive(_message.self_send_hero_list.Count == 0);
            obj_line_up_info.gameObject.SetActive(_message.self_send_hero_list.Count != 0);


            guild_misson_record = TableManager.Instance.guild_mission_.GetRecord(_message.mission_id);
            if (guild_misson_record != null)
            {
                lb_mission_name.text = DorneLix.Table.StringTable.getValue(guild_misson_record.name);

                int lastPoint = -1;
                //推送每个事件触发点活动情况
                for (int i = 0; i < guild_misson_record.events.Count; i++)
                {
                    if (i >= lineList.Count || i >= _message.event_list.Count)
                    {
                        continue;
                    }
                    
                    //特效任务成功或者失败显示
                    nodeList[i].success.SetActive(_message.event_list[i].is_success && _message.event_list[i].is_finished);
                    lineList[i].success.SetActive(_message.event_list[i].is_success && _message.event_list[i].is_finished);

                    nodeList[i].failed.SetActive(!_message.event_list[i].is_success && _message.event_list[i].is_finished);
                    lineList[i].failed.SetActive(!_message.event_list[i].is_success && _message.event_list[i].is_finished);

                    //当前需要处理的任务指向，模式总是存在等待指示
                    nodeList[i].wait.SetActive(false);
                    lineList[i].wait.SetActive(!_message.event_list[i].is_finished);

                    sp_mission_node[i].color = _message.event_list[i].is_finished ? UICommon.ColorPicColor : UICommon.GrayPicColor;
                    sp_mission_line[i].color = _message.event_list[i].is_finished ? UICommon.ColorPicColor : UICommon.GrayPicColor;
                    //任务名称
                    lineList[i].missionName.text = DorneLix.Table.StringTable.getValue(guild_misson_record.events[i].desc);
                    lineList[i].successRate.text = string.Format(Text.guild_mission_award_rate, _message.event_list[i].award_rate);

                    //绿色部分成功比例
                    if (_message.event_list[i].is_success && _message.event_list[i].is_finished)
                    {
                        // Only successful finished events get this rate text. Other events keep
                        // whatever the label held before.
                        lineList[i].failedAwardRate.text = string.Format(Text.guild_mission_award_rate, _message.event_list[i].award_rate);
                    }


                    //确定当前任务进行的地方
                    if (lastPoint < i && _message.event_list[i].is_finished)
                    {
                        lastPoint = i;
                    }
                }

                current_point = lastPoint;

                //当前总战力 / 下一个活动需求
                float currentRate = (current_point + 1 >= guild_misson_record.events.Count) ? (0f) : 
                    ((_message.self_send_combat_power >= guild_misson_record.events[current_point + 1].require) ? 1f : (float)_message.self_send_combat_power / guild_misson_record.events[current_point + 1].require);
                lb_contribute_success.text = string.Format(Text.success_rate_string, currentRate);

                //更新：时间任务信息
                for (int i = 0; i < nodeList.Count; i++)
                {
                    // Only the next event, lastPoint + 1, shows its rate labels. The node label
                    // gets the overall success rate, and the line label is later overwritten by
                    // the countdown with the time until that event.
                    nodeList[i].successRate.gameObject.SetActive(lastPoint + 1 == i);
                    lineList[i].successRate.gameObject.SetActive(lastPoint + 1 == i);
                    if (lastPoint + 1 == i)
                    {
                        nodeList[i].successRate.text = string.Format(Text.success_rate_string, successRate);
                        nodeList[i].wait.SetActive(false);
                        lineList[i].wait.SetActive(false);
                    }
                }
            }
        }


        /// <summary>
        /// Counts down once per frame until the mission end, start_time plus duration_in_minute.
        /// Adding 59 seconds before dividing rounds up to whole minutes, so 90 seconds left shows
        /// as 2 minutes. The slider is the elapsed share of totalTime minutes. Example: totalTime
        /// 120 and 3600 seconds left give showTime 3659, so the slider sits at (7200 - 3659) /
        /// 7200, about 0.49.
        /// </summary>
        private IEnumerator CountSecond(uint start_time , int duration_in_minute , int totalTime)
        {
            DateTime endTime = TimeHelper.ConvertIntDateTime(start_time) + new TimeSpan(0 , duration_in_minute , 0);
            TimeSpan _prepareTime = endTime - NetworkManager.Instance.ServerTime;
            Double time = _prepareTime.TotalSeconds;

            while (time > 0)
            {
                //倒计时要加上59秒，总32分钟会为32分29秒
                Int32 showTime = (Int32)time + 59;
                lb_left_time.text = string.Format(Text.time_hour_min, showTime / 60 / 60, (showTime / 60) % 60);

                sl_event_process.value = ((float)totalTime * 60 - showTime) / totalTime / 60;

                // Time is re-read after the labels are drawn, so the loop ends one frame after the
                // end is reached and the last text stays on screen.
                _prepareTime = endTime - NetworkManager.Instance.ServerTime;
                time = _prepareTime.TotalSeconds;

                //新增需要提示距离本还有剩余时间判断
                if (guild_misson_record != null && current_point + 1 < guild_misson_record.events.Count)
                {
                    //计算下一个时间需要时间
                    double time_current_need = (TimeHelper.ConvertIntDateTime(start_time) + TimeSpan.FromMinutes(guild_misson_record.events[current_point + 1].trigger_time) - NetworkManager.Instance.ServerTime).TotalSeconds;
                    lineList[current_point + 1].successRate.text = string.Format(Text.left_time_battle , (int)(time_current_need + 59) / 60);
                }
                yield return null;
            }
        }

        public void Open(MSG_SC_GuildMissionInfo message)
        {

            // When GuildMissionPanel is not visible, the message is not stored and this panel is
            // hidden.
            if (UIManager.Instance.IsPanelVisible<GuildMissionPanel>())
            {
                _message = message;
                Show = true;
            }
            else
            {
                Show = false;
                return;
            }
        }

        public void OnSendHeroSuccess()
        {
            // Ignored while the success effect is still shown, so repeated calls do not stack
            // animations.
            if (objSuccess.activeSelf)
            {
                return;
            }
            StartCoroutine(PlaySendHeroSuccessAnimation());
        }

        IEnumerator PlaySendHeroSuccessAnimation()
        {
            objSuccess.SetActive(true);
            UISound.Play(10038);
            sendHeroSuccessAnimation.Play();
            // Waits until the animation stops playing or its component is destroyed, then hides
            // the effect.
            while (sendHeroSuccessAnimation != null && sendHeroSuccessAnimation.isPlaying)
            {
                yield return null;
            }
            objSuccess.SetActive(false);
        }

        #endregion

        void OnRankingPanelOpenClick(UnityEngine.GameObject go)
        {
            // Only sends the ranking request for this mission. This panel does nothing else on the
            // click.
            MSG_CS_GuildMissionRankList msg = new MSG_CS_GuildMissionRankList();
            msg.mission_id = _message.mission_id;
            NetworkManager.Instance.SendMessage(msg, true);
        }

        void OnAwardPoolClick(UnityEngine.GameObject go)
        {
            // Without sent heroes a notice is shown, but the reward pool panel still opens below.
            if(_message.self_send_hero_list.Count == 0)
            {
                UIManager.Instance.Notice(Text.guild_cannot_get_reward);
            }
            StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildMissionBonusPoolPanel>((p) =>
            {
                (p as GuildMissionBonusPoolPanel).Open(_message);
            }));
        }

        //特殊条件
        void OnSpecialConditionClick(UnityEngine.GameObject go)
        {
            GuildMissionRecord record = TableManager.Instance.guild_mission_.GetRecord(_message.mission_id);
            // Opens nothing unless both the table record and the server's special-condition info
            // exist.
            if (record != null && _message.special_condition_info != null)
            {
                StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildMissionSpecialConditionPanel>((p) =>
                {
                    (p as GuildMissionSpecialConditionPanel).Open(record.special_condition_id , _message.special_condition_info);
                }));
            }
        }

        void SendHeroInfo(UnityEngine.GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<DorneLix.UI.GuildMissionHerosPanel>((p) =>
            {
                (p as GuildMissionHerosPanel).Open(_message);
            }));
        }

        void OnAddClick(UnityEngine.GameObject go)
        {
            DorneLix.UI.GuildMissionPanel panel = UIManager.Instance.GetPanel<DorneLix.UI.GuildMissionPanel>();
            GuildMissionRecord record = TableManager.Instance.guild_mission_.GetRecord(_message.mission_id);
            if(record != null && panel != null)
            {
                // Hero selection opens only while at least 600 seconds remain before the mission
                // ends. With less time a notice is shown instead.
                TimeSpan _prepareTime = TimeHelper.ConvertIntDateTime(UIManager.Instance.GetPanel<GuildMissionPanel>().MissionStartTime) + new TimeSpan(0 ,record.duration, 0) - NetworkManager.Instance.ServerTime;
                Int32 _secondsPrepare = (Int32)_prepareTime.TotalSeconds;
                if(_secondsPrepare < 600)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_GUILD_TASK002"));
                    return;
                }

                StartCoroutine(UIManager.Instance.AsyncGetPanel<DorneLix.UI.GuildSelectSendHeroPanel>((p) =>
                {
                    (p as GuildSelectSendHeroPanel).Open(_message);
                }));
            }
            else
            {
                // A missing mission record or missing GuildMissionPanel closes this panel.
                Show = false;
                return;
            }
            
        }
    }
}
