/*
 * Drives the prestige map screen: the player's rank progress, world prestige and finished-mission
 * count, one entry per faction in force_list, and the force-war block. Open shows the panel and
 * asks the server for map data. OnUpdatePrestigeInfo redraws everything and, while the manager
 * flags missions as stale, requests mission info; OnUpdateMissionInfo redraws only the faction
 * missions and clears that flag. OnVisible hides the faction widgets, and the first Refresh after
 * it reveals them again. The panel and its Force entries share ifMission, which records whether
 * any faction resolved a mission, and the refresh countdown reads it.
 */
using UnityEngine;
using DorneLix.Table;
using table;
using proto;
using HeroRace = proto.HeroRace;
using DorneLix.Network;
using System.Collections;
using DorneLix.Locale;
using System.Collections.Generic;
using System;

namespace DorneLix.UI
{

    internal sealed class PrestigeMapPanel : Panel
    {
        const int LEVEL_NUM = 3;

        /// <summary>
        /// 关闭按钮transform
        /// </summary>
        public GameObject obj_close_btn;
        /// <summary>
        /// 军团等级
        /// </summary>
        public UILabel lb_rank;
        /// <summary>
        /// 威望值
        /// </summary>
        public UILabel lb_world_prestige;
        /// <summary>
        /// 已完成任务次数
        /// </summary>
        public UILabel lb_mission_times;
        /// <summary>
        /// 下次任务刷新时间
        /// </summary>
        public UILabel lb_next_mission_refresh_time;
        /// <summary>
        /// 战力战刷新时间
        /// </summary>
        public UILabel lb_war_force_time;
        /// <summary>
        /// 战力战未开启等级
        /// </summary>
        public UILabel obj_not_open_war_force_level;
        /// <summary>
        /// 军团等级进度条
        /// </summary>
        public UISlider sl_rank_process;
        /// <summary>
        /// 清除任务时间按钮
        /// </summary>
        public GameObject obj_clear_time_btn;
        /// <summary>
        /// 收到赠送物品按钮
        /// </summary>
        public GameObject btn_give_prop;
        /// <summary>
        /// 晨会商店按钮
        /// </summary>
        public GameObject obj_shop_btn;
        /// <summary>
        /// 晨会商店红点
        /// </summary>
        public GameObject obj_shop_red_dot;
        /// <summary>
        /// 赠送物品动画
        /// </summary>
        public EffectPoint ep_prop_drop;
        /// <summary>
        /// 战力战按钮
        /// </summary>
        public GameObject obj_prestige_war;
        /// <summary>
        /// 预览页按钮
        /// </summary>
        public GameObject btn_preview;
        /// <summary>
        /// 待机动画1
        /// </summary>
        public GameObject obj_shengwang;
        /// <summary>
        /// 待机动画2
        /// </summary>
        public GameObject obj_shengwang02;
        /// <summary>
        /// True when at least one faction resolved a mission record during the latest Refresh or
        /// RefreshMissionInfo. While it is true, RefreshTimeShow shows a zero countdown and hides
        /// the clear button.
        /// </summary>
        [HideInInspector]
        public bool ifMission = false;
        public GameObject obj_line_1;
        public EffectPoint ep_libaolingqu;
        public EffectPoint ep_force_war;
        /// <summary>
        /// OnEventSetup, Refresh, RefreshMissionInfo and InitActiveState index every element
        /// without null checks, so every slot must be assigned.
        /// </summary>
        public Force[] force_list = new Force[5];
        /// <summary>
        /// Faction widgets and obj_line_1 are switched on only by the first Refresh after each
        /// OnVisible, which switches them off.
        /// </summary>
        private bool has_open = false;

        [Serializable]
        public class Force
        {
            public HeroRace force_type;
            public UILabel lb_level;
            public GameObject obj_mission;
            public UISprite sp_mission_icon;
            public UILabel lb_prestige_award;
            public UISprite sp_mission_state;
            public GameObject obj_get_package;
            public GameObject obj_force;

            /// <summary>
            /// Fetched once in Init. If it is null, Refresh, RefreshMissionInfo and the mission
            /// click all do nothing, and the refresh methods return false.
            /// </summary>
            PrestigeManager.ForceInfo info_;
            //初始化事件
            public void Init()
            {
                // Init must run before Refresh; until it does, info_ stays null and the entry is
                // skipped.
                info_ = PrestigeManager.Instance.GetForceInfo(force_type);
                UIEventListener.Get(obj_get_package).onClick += OnBuildingButtonClick;
                UIEventListener.Get(sp_mission_icon.gameObject).onClick += OnMissionButtonClick;
            }
            /// <summary>
            /// 刷新界面
            /// </summary>
            public bool Refresh()
            {
                if (info_ == null)
                {
                    return false;
                }
                //威望等级
                int level_index = info_.LevelID;
                // The level index is bounds-checked against the icon sprite array and then used to
                // index the title text and both colour tables, so those tables need at least as
                // many entries. An out-of-range index hides the level label instead.
                if (level_index >= 0 && level_index < Atlas.Sprite.prestige_force_level_icon.Length)
                {
                    lb_level.text = string.Format(DorneLix.Locale.Text.prestige_force_title, DorneLix.Locale.Text.prestige_level[level_index], info_.RawInfo.prestige);
                    lb_level.color = ColorConst.prestige_force_level_color[level_index];
                    lb_level.effectColor = ColorConst.prestige_force_ontline_color[level_index];
                }
                else
                {
                    lb_level.gameObject.SetActive(false);
                }
                // The result comes from RefreshMissionInfo: true only when a mission record was
                // resolved.
                return RefreshMissionInfo();
            }
            /// <summary>
            /// 刷新任务信息
            /// </summary>
            public bool RefreshMissionInfo()
            {
                if (info_ == null)
                {
                    return false;
                }
                obj_mission.SetActive(false);
                // The branch depends on whether the player has any accepted mission in any
                // faction, not only this one. While one exists anywhere, a faction without its own
                // accepted mission shows no mission and can only offer the package.
                bool has_accepted_mission = PrestigeManager.Instance.AcceptedMissionList.Count > 0 ? true : false;
                MissionRecord mission_record = null;
                //显示的图标和状态信息如果可领则显示可领任务的，如果已领则显示已领任务的
                if (has_accepted_mission)
                {
                    PrestigeAcceptedMissionInfo accepted_mission_info = info_.AcceptedMission;
                    if (accepted_mission_info != null)
                    {
                        // A completed accepted mission and one still in progress use different
                        // state sprites. The package button is hidden while an accepted mission is
                        // shown.
                        sp_mission_state.spriteName = accepted_mission_info.mission.state == MissionState.MISSION_STATE_COMPLETED ? "renwu03" : "renwu02";
                        obj_get_package.SetActive(false);
                        mission_record = TableManager.Instance.mission_.GetRecord(accepted_mission_info.mission.id);
                        // The reward label is updated only when the refresh table holds a positive
                        // world_prestige for this mission id; otherwise it keeps its previous
                        // text.
                        var refreshMissionRec = TableManager.Instance.prestige_mission_refresh_.GetRecord(accepted_mission_info.mission.id);
                        if (refreshMissionRec != null && refreshMissionRec.world_prestige > 0)
                        {
                            lb_prestige_award.text = refreshMissionRec.world_prestige.ToString();
                        }
                    }
                }
                else //显示当前可接取任务
                {
                    PrestigeAcceptableMissionInfo acceptable_mission_info = info_.AcceptableMission;
                    if (acceptable_mission_info != null)
                    {
                        sp_mission_state.spriteName = "renwu01";
                        mission_record = TableManager.Instance.mission_.GetRecord(acceptable_mission_info.mission.id);
                        var refreshMissionRec = TableManager.Instance.prestige_mission_refresh_.GetRecord(acceptable_mission_info.mission.id);
                        if (refreshMissionRec != null && refreshMissionRec.world_prestige > 0)
                        {
                            lb_prestige_award.text = refreshMissionRec.world_prestige.ToString();
                        }
                    }
                }
                //是否可领取大宝箱
                obj_get_package.SetActive(mission_record == null && PackageCanGet());
                //这个位置会出现任务表中ICON设置成空的情况
                if (mission_record == null)
                {
                    // This also covers a mission id missing from the mission table; the icon then
                    // keeps its previous sprite.
                    return false;
                }
                sp_mission_icon.spriteName = mission_record.icon;
                // MakePixelPerfect resizes the sprite to its native size, so icons of different
                // sizes display correctly.
                sp_mission_icon.MakePixelPerfect();
                return true;
            }
            /// <summary>
            /// 勋章页面
            /// </summary>
            /// <param name="go"></param>
            private void OnBuildingButtonClick(GameObject go)
            {
                // The widget only serves as a MonoBehaviour to host the panel-loading coroutine,
                // because Force is a plain serializable class.
                UIWidget widget = go.GetComponent<UIWidget>();
                if (widget != null)
                {
                    List<PrestigeForceLevelRecord> recordlist = TableManager.Instance.prestige_force_level_.RecordList;
                    int count_ = 0;
                    // Counts the gifts this faction has already claimed: one per
                    // prestige_force_level row for this faction with a non-negative gift_id. The
                    // claimed flag is the bit at that row's level in the faction's GiftGetFlag.
                    for (int i = 0; i < recordlist.Count; i++)
                    {
                        if (recordlist[i].force != (int)force_type)
                        {
                            continue;
                        }
                        bool has_got = PrestigeManager.Instance.GetForceInfo((HeroRace)recordlist[i].force).GiftGetFlag.GetFlagByIndex((uint)(recordlist[i].level));
                        if (recordlist[i].gift_id >= 0)
                        {
                            if (has_got)
                            {
                                count_++;
                            }
                        }
                    }
                    // Four or more claimed gifts only raise a notice; fewer open the package panel
                    // for this faction. For example, rows at levels 0 to 4 with flags set for 0,
                    // 1, 2 and 3 give a count of 4, so the notice is shown.
                    if (count_ >= 4)
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_PRESTIGE_TIPS26"));
                    }
                    else
                    {
                        // Once the panel is obtained, the callback opens it for force_type.
                        widget.StartCoroutine(UIManager.Instance.AsyncGetPanel<PrestigePackagePanel>(p =>
                        {
                            ((PrestigePackagePanel)(p)).Open(force_type);
                        }, false, false));
                    }
                }
                else
                {
                    Debug.LogError(go.name + "Get UIwidget Component is failed");
                }
            }
            /// <summary>
            /// 任务界面
            /// </summary>
            /// <param name="go"></param>
            private void OnMissionButtonClick(GameObject go)
            {
                if (info_ == null)
                {
                    return;
                }
                OpenPrestigeMissionPanel();
            }
            /// <summary>
            /// 打开任务页面
            /// </summary>
            public void OpenPrestigeMissionPanel()
            {
                // The request is skipped while the mission panel is already visible, so repeated
                // clicks do not open it again.
                if (!UIManager.Instance.IsPanelVisible<PrestigeMissionPanel>())
                {
                    sp_mission_icon.StartCoroutine(UIManager.Instance.AsyncGetPanel<PrestigeMissionPanel>(p =>
                    {
                        ((PrestigeMissionPanel)(p)).Open(force_type);
                    }, false, false));
                }
            }
            /// <summary>
            /// 是否可领取包裹
            /// </summary>
            /// <returns></returns>
            private bool PackageCanGet()
            {
                List<PrestigeForceLevelRecord> recordlist = TableManager.Instance.prestige_force_level_.RecordList;
                // Returns true at the first row of this faction that has a gift, is unclaimed, and
                // has a level the faction's LevelID has reached. For example, with LevelID 2 and
                // rows at levels 1 (claimed), 2 (unclaimed) and 3, it returns true at level 2;
                // level 3 would count as not yet reached.
                for (int i = 0; i < recordlist.Count; i++)
                {
                    if (recordlist[i].force != (int)force_type)
                    {
                        continue;
                    }
                    bool has_got = PrestigeManager.Instance.GetForceInfo((HeroRace)recordlist[i].force).GiftGetFlag.GetFlagByIndex((uint)(recordlist[i].level));
                    bool can_get = PrestigeManager.Instance.GetForceInfo(force_type).LevelID >= recordlist[i].level;
                    //可领取并没领过
                    if (recordlist[i].gift_id >= 0 && !has_got && can_get)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        //晨会次数刷新倒计时
        public int NextMissionRefreshTime_
        {
            set
            {
                lb_next_mission_refresh_time.text = Text.s_PrestigeMissionFreshTime;
                obj_clear_time_btn.SetActive(false);
            }
        }
        //背景
        public bool BGShow
        {
            set
            {
                // Exactly one of the two idle animations is active: true shows the first and false
                // shows the second.
                obj_shengwang.SetActive(value);
                obj_shengwang02.SetActive(!value);
            }
        }
        //事件初始化
        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close_btn).onClick += OnCloseButtonClick;
            UIEventListener.Get(lb_rank.gameObject).onClick += OnOpenRankPanel;
            UIEventListener.Get(obj_shop_btn).onClick += OnExchangeButtonClick;
            UIEventListener.Get(obj_clear_time_btn).onClick += OnClearTimeButtonClick;
            UIEventListener.Get(obj_prestige_war).onClick += OnWarForceClick;
            UIEventListener.Get(btn_give_prop).onClick += OnGivePropClick;
            UIEventListener.Get(btn_preview).onClick += OnPriviewClick;
            // Init must run for every faction before any Refresh. Each faction's package button
            // also gets its own instance of the gift-claim effect prefab as a child.
            for (int i = 0; i < force_list.Length; ++i)
            {
                force_list[i].Init();
                UICommon.InstantiatePrefabGameObject(ep_libaolingqu.gameObject, force_list[i].obj_get_package.transform);
            }
        }
        //打开界面
        public void Open()
        {
            SendOpenMessage();
        }
        /// <summary>
        /// 发送打开消息
        /// </summary>
        private void SendOpenMessage()
        {
            // The function is marked as seen and the panel is shown before the map request is
            // sent. No Refresh happens here, so the labels keep their old values until an update
            // method runs.
            UserManager.Instance.IsNewFunctionHadOpen((uint)table.FunctionID.PRESTIGE);
            Show = true;
            MSG_CS_PrestigeOpenMap msg = new MSG_CS_PrestigeOpenMap();
            NetworkManager.Instance.SendMessage(msg);
        }
        /// <summary>
        /// 刷新安排
        /// </summary>
        public void OnUpdatePrestigeInfo()
        {
            // Everything is redrawn first. If the manager flags missions as stale, mission info is
            // also requested.
            Refresh();
            if (PrestigeManager.Instance.IsMissionRefresh)
            {
                MSG_CS_PrestigeMissionInfo msg = new MSG_CS_PrestigeMissionInfo();
                NetworkManager.Instance.SendMessage(msg);
            }
        }
        /// <summary>
        /// 更新任务信息
        /// </summary>
        public void OnUpdateMissionInfo()
        {
            RefreshMissionInfo();
            // Clearing the flag after the redraw stops OnUpdatePrestigeInfo from requesting
            // mission info again until the manager sets the flag.
            PrestigeManager.Instance.IsMissionRefresh = false;
        }
        /// <summary>
        /// 刷新
        /// </summary>
        public void Refresh()
        {
            if (!has_open)
            {
                InitActiveState(true);
                has_open = true;
            }
            int rank = PrestigeManager.Instance.GetPrestigeRank();
            var rank_record = TableManager.Instance.prestige_rank_.GetRecord(rank);
            if (rank_record != null)
            {
                // Above the rank's cap, the label shows only the raw value and the bar is full.
                // Otherwise it shows value/cap and the bar shows the ratio; for example, 300 of a
                // 1200 cap gives 0.25.
                if (PrestigeManager.Instance.WorldPrestige > rank_record.prestige_max)
                {
                    lb_world_prestige.text = PrestigeManager.Instance.WorldPrestige.ToString();
                    sl_rank_process.value = 1;
                }
                else
                {
                    lb_world_prestige.text = PrestigeManager.Instance.WorldPrestige + ("/" + rank_record.prestige_max);
                    sl_rank_process.value = ((float)(PrestigeManager.Instance.WorldPrestige)) / rank_record.prestige_max;
                }
                //军衔名称
                lb_rank.text = "[u]" + StringTable.getValue(rank_record.name) + "[/u]";
            }
            //威望晨会商店红点信息的初始化为true 已经查看为false
            obj_shop_red_dot.SetActive(PrestigeManager.Instance.ShowDawnMeettingRedDot);
            // Shows finished missions over the global refresh limit, with 0 passed as the fallback
            // for the limit.
            lb_mission_times.text = string.Format("{0}/{1}", PrestigeManager.Instance.MissionFinishedTimes, TableManager.Instance.GetGlobalInt("G_PRESTIGE_MAX_REFRESH_TIMS", 0));
            // The flag is reset and set again if any faction's Refresh resolved a mission. Every
            // faction is refreshed even after one has returned true.
            ifMission = false;
            for (int i = 0; i < force_list.Length; ++i)
            {
                if (force_list[i].Refresh())
                {
                    ifMission = true;
                }
            }
            // The first idle animation plays only when the manager reports no valid mission.
            BGShow = !PrestigeManager.Instance.MissionValid;
            FreshBoxLight();
            SetWarForceInfo();
        }
        //刷新宝箱获取
        public void FreshBoxLight()
        {
        }
        //刷新任务信息
        private void RefreshMissionInfo()
        {
            // Same recomputation as in Refresh, but it touches only the mission widgets, so the
            // rank, prestige and war info stay as they were.
            ifMission = false;
            for (int i = 0; i < force_list.Length; ++i)
            {
                if (force_list[i].RefreshMissionInfo())
                {
                    ifMission = true;
                }
            }
        }
        /// <summary>
        /// 播放礼物动画
        /// </summary>
        /// <param name="race"></param>
        public void ShowItemDropEffect(HeroRace race)
        {
            // The coroutine runs on this panel, so it stops if the panel's GameObject is
            // deactivated.
            StartCoroutine(Play(race));
        }
        private IEnumerator Play(HeroRace race)
        {
            // An inactive effect point is first activated, and its async load coroutine is stepped
            // by hand, yielding each step, so Play runs only after loading finishes.
            if (!ep_prop_drop.isActiveAndEnabled)
            {
                ep_prop_drop.gameObject.SetActive(true);
                var corotine = ep_prop_drop.GetAsyncLoadCoroutine();

                while (corotine.MoveNext())
                {
                    yield return corotine.Current;
                }
            }
            ep_prop_drop.Play();
            Animation anim = ep_prop_drop.GetComponentInChildren<Animation>();
            if (anim != null)
            {
                // The clip name is taken from PrestigeItemDrop by the race's numeric value, so
                // that array needs an entry for every race passed in.
                anim.Play(Prefabs.Effects.PrestigeItemDrop[(int)race]);
            }
            yield return null;
            yield break;
        }
        private void ResetEffect()
        {
            // Moves the effect's first child back to the effect point's origin; does nothing when
            // there are no children.
            if (ep_prop_drop.transform.childCount > 0)
            {
                ep_prop_drop.transform.GetChild(0).localPosition = Vector3.zero;
            }
        }
        /// <summary>
        /// 重载
        /// </summary>
        protected override void OnVisible()
        {
            // Each time the panel becomes visible, it updates the main panel's prestige red dot if
            // the main panel is open and resumes any guide keyed by this type's name. It then
            // hides the faction widgets and the line until the next Refresh reveals them.
            base.OnVisible();
            //更新军威点红点
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                MainPanel mainpanel = UIManager.Instance.GetPanel<MainPanel>();
                mainpanel.RefreshPrestigeRedDot();
            }
            GuideManager.Instance.GuideResumeCheck(GetType().Name, new List<int>(), false);
            InitActiveState(false);
            has_open = false;
        }
        /// <summary>
        /// 刷新倒计时
        /// </summary>
        /// <param name="next_mission_refresh_time_"></param>
        /// <returns></returns>
        private IEnumerator RefreshTimeShow(int next_mission_refresh_time_)
        {
            // startTime anchors the countdown: the remaining time is the given seconds minus the
            // server seconds elapsed since start. For example, with 600 given and 125 elapsed,
            // interval is 475, shown as 7 minutes and 55 seconds.
            long startTime = NetworkManager.Instance.ServerUnixTime;
            while (true)
            {
                // While any faction has a resolved mission, the display is forced to 0:00 with the
                // clear button hidden, and the loop keeps running.
                if (ifMission == true)
                {
                    lb_next_mission_refresh_time.text = string.Format(Text.s_PrestigeMissionFreshTimeLeft, 0, 0);
                    obj_clear_time_btn.SetActive(false);
                }
                else if (next_mission_refresh_time_ > 0)
                {
                    int interval = (int)(next_mission_refresh_time_ - NetworkManager.Instance.ServerUnixTime + startTime);
                    if (interval > 0)
                    {
                        lb_next_mission_refresh_time.text = string.Format(Text.s_PrestigeMissionFreshTimeLeft, interval / 60, interval % 60);
                        obj_clear_time_btn.SetActive(true);
                    }
                    else
                    {
                        lb_next_mission_refresh_time.text = string.Format(Text.s_PrestigeMissionFreshTimeLeft, 0, 0);
                        obj_clear_time_btn.SetActive(false);
                        // At zero, the coroutine waits five seconds, sends the open-map request
                        // again, and ends.
                        yield return new WaitForSeconds(5);
                        NetworkManager.Instance.SendMessage(new MSG_CS_PrestigeOpenMap());
                        yield break;
                    }
                }
                else
                {
                    // A non-positive time means no refresh is pending, so the finished text is
                    // shown.
                    lb_next_mission_refresh_time.text = Text.s_finish_mission;
                    obj_clear_time_btn.SetActive(false);
                }
                // The display updates once per frame; the loop exits only through the expiry
                // branch.
                yield return null;
            }
        }
        //各个事件
        private void OnCloseButtonClick(GameObject go)
        {
            Show = false;
        }

        private void OnOpenRankPanel(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<PrestigeMilitaryRankPanel>(p =>
            {
                ((PrestigeMilitaryRankPanel)(p)).Open();
            }, false, false));
        }

        private void OnClearTimeButtonClick(GameObject go)
        {
            //通知服务器清除
            MSG_CS_PrestigeClearMissionRefreshTime msg = new MSG_CS_PrestigeClearMissionRefreshTime();
            msg.is_query = true;
            NetworkManager.Instance.SendMessage(msg);//打开clearcd界面
        }

        private void OnExchangeButtonClick(GameObject go)
        {
            // The shop button only requests exchange info; no panel is opened here.
            MSG_CS_PrestigeExchangeInfo req = new MSG_CS_PrestigeExchangeInfo();
            NetworkManager.Instance.SendMessage(req);
        }
        /// <summary>
        /// 设置战力战信息
        /// </summary>
        private void SetWarForceInfo()
        {
            // Without the time-description global, the method returns before touching the war
            // button, effect or labels. ForceWarOpenIndex selects one rst_int entry whose first
            // two values fill the open-time text. A negative index yields no list, so the time
            // label keeps its previous text.
            GlobalRecord globalrecord = TableManager.Instance.global_.GetRecord("G_PRESTIGE_FORCE_WAR_TIME_DESC");
            if (globalrecord == null)
            {
                return;
            }
            //单个列表
            List<int> timelist = (PrestigeManager.Instance.ForceWarOpenIndex >= 0) ? globalrecord.rst_int[PrestigeManager.Instance.ForceWarOpenIndex].value : null;
            obj_prestige_war.SetActive(false);//open_war_button设为false
            ep_force_war.gameObject.SetActive(false);//open_war_effect设为false
            FunctionConfigRecord func = TableManager.Instance.function_config_.GetRecord((int)FunctionID.prestige_challenge);
            if (func == null)
            {
                return;
            }
            int openlevel = func.open_level;
            obj_not_open_war_force_level.transform.parent.gameObject.SetActive(true);//棋盘背景
            obj_not_open_war_force_level.gameObject.SetActive(true);//未开启
            // Below the function's open level, the label shows the required level. Otherwise it
            // shows wars joined over the global maximum. When a time list exists, both branches
            // write the same open-time text.
            if (UserManager.Instance.DynamicInfo.level < openlevel)
            {
                obj_not_open_war_force_level.text = string.Format(Text.guild_far_open_tips, openlevel);
                if (timelist != null)
                {
                    lb_war_force_time.text = string.Format(Text.s_PrestigeForceWarOpenTime, timelist[0], timelist[1]);
                }
            }
            else//已经开启
            {
                obj_not_open_war_force_level.text = string.Format(Text.s_prestigeForceWarTimes, PrestigeManager.Instance.JoinForceWarTimes, TableManager.Instance.GetGlobalInt("G_PRESTIGE_MAX_FORCE_WAR_TIMES", 0));
                if (timelist != null)
                {
                    lb_war_force_time.text = string.Format(Text.s_PrestigeForceWarOpenTime, timelist[0], timelist[1]);
                }
            }
        }
        private void OnGivePropClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<PrestigeGivePropPanel>(p =>
            {
                ((PrestigeGivePropPanel)(p)).Open();
            }, false, false));
        }

        private void OnPriviewClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<PrestigeAwardPreviewPanel>(p =>
            {
                ((PrestigeAwardPreviewPanel)(p)).Open();
            }, false, false));
        }
        private void OnWarForceClick(GameObject go)
        {
            // Clicking does nothing once the player has joined a war or while the function is
            // closed; otherwise it asks the server to open the war.
            if (PrestigeManager.Instance.HasJoinForceWar) { return; }
            if (UserManager.Instance.IsFuncOpen(FunctionID.prestige_challenge, true) == false)//战力战未开放不提示
            {
                return;
            }
            MSG_CS_PrestigeForceWarOpen msg = new MSG_CS_PrestigeForceWarOpen();
            NetworkManager.Instance.SendMessage(msg);
        }
        /// <summary>
        /// OnVisible uses this to hide, and the first Refresh after OnVisible uses it to show.
        /// </summary>
        private void InitActiveState(bool value)
        {

            for (int i = 0; i < force_list.Length; ++i)
            {
                force_list[i].obj_force.SetActive(value);
            }
            obj_line_1.SetActive(value);
        }
    }
}
