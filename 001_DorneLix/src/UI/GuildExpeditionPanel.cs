/*
 * Runs the guild expedition map screen. OnLoadRes places one GuildExpeditionItem on each map stage
 * point that has a stage table row, and passes their positions to the MapView path. Open() shows
 * the panel, clears loadMap and requests the map. Open(message) and FreshData store the map
 * message in _message. The first full open reveals stages whose previous stage is finished, then
 * sets loadMap, so later FreshData calls only run RefreshInfo. The buttons start or leave
 * expedition auto-matching, ask to add supply behind a confirmation popup, or open one of two
 * award panels.
 */
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using DorneLix.Util;
using proto;
using System.Collections;
using System.Collections.Generic;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    sealed class GuildExpeditionPanel : Panel
    {
        public GameObject obj_close_btn;
        public Transform[] obj_expedition_pos;
        public GameObject obj_unity_award_btn;
        public GameObject obj_unity_award_effect;
        public GameObject obj_add_btn;
        public GameObject obj_expedition_item;

        public GameObject obj_in_processing;
        public UILabel lb_expedition_time;
        public GameObject obj_start_time;
        public GameObject obj_times_out;
        public GameObject obj_automatch_btn;
        public UILabel lb_times;
        public UILabel lb_supply;
        public UILabel lb_automatch_btn_name;

        public GridAward obj_material;
        public GridAward obj_guild_money;

        public UILabel lb_material_name;
        public UILabel lb_guild_money_name;


        /// <summary>
        /// Base of the add-supply threshold in OnAddClick. Integer math gives 1000 *
        /// supply_can_add_min_percent / 100, so a percent of 30 gives 300.
        /// </summary>
        private const int MAX_SUPPLY_NUM = 1000;
        /// <summary>
        /// Item id bound to obj_material in OnEventSetup as an item award of quantity 1.
        /// </summary>
        private int material_id = 4600101;
        /// <summary>
        /// Stays false until OpenByCoroutine has finished MapView.RefreshShow. FreshData uses it to
        /// choose between a full map open and a RefreshInfo-only update, and Open() resets it.
        /// </summary>
        private bool loadMap=false;

        /// <summary>
        /// RefreshInfo, OnAddClick and OpenByCoroutine read this without a null check, so they must
        /// run after Open(message) or FreshData has set it.
        /// </summary>
        private MSG_SC_GuildExpeditionMap _message;
        public MSG_SC_GuildExpeditionMap MsgGuildExpeditionMap
        {
            get
            {
                return _message;
            }
        }
        /// <summary>
        /// Set when OnAutomatchClick sends a fresh match request. Notice() consumes it to show
        /// team_on_matching once, and the confirmed switch-activity popup clears it.
        /// </summary>
        private bool need_notice;

        /// <summary>
        /// The loop stops at whichever is shorter, the stage points or the stage table rows. With
        /// 10 points and 8 rows, items 0..7 are built and slots 8 and 9 stay null, which is why
        /// later loops skip null entries.
        /// </summary>
        protected override void OnLoadRes()
        {
            var Map = this.GetComponent<MapView>();
            Map.Init();

            List<MapView.ControlPoint> control = new List<MapView.ControlPoint>();

            if (Map.obj_stage_point_array.Length > 0)
            {
                // The array is sized to every stage point, even when the table has fewer rows.
                Map.stage_point_array = new GuildExpeditionItem[Map.obj_stage_point_array.Length];

                var g = TableManager.Instance.guild_expedition_stage_.RecordList;

                for (int i = 0; i < Map.obj_stage_point_array.Length; i++)
                {
                    if (i >= g.Count) break;
                    GuildExpeditionItem item = UICommon.InstantiatePrefabComponent<GuildExpeditionItem>(obj_expedition_item, Map.obj_stage_point_array[i].transform, 1.0f, 0.0f, 0.0f);
                    // Each item gets its index, its stage table row and this panel.
                    item.Init(i, g[i], this);
                    Map.stage_point_array[i] = item;

                    // Each control point pairs the point's local position with its stage index.
                    control.Add(new MapView.ControlPoint(
                              Map.obj_stage_point_array[i].transform.localPosition,
                              i));
                }
            }

            // This runs even when no control points were added.
            Map.UpdateCardinalSplineStepPath(control, 0.5f);
            
        }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(this.obj_close_btn).onClick = delegate(GameObject go)
            {
                this.Show = false;
            };

            UIEventListener.Get(this.obj_unity_award_btn).onClick += OnAwardClick;
            UIEventListener.Get(this.obj_add_btn).onClick += OnAddClick;
            UIEventListener.Get(this.obj_automatch_btn).onClick += OnAutomatchClick;

            // The material grid shows item material_id. The guild-money grid below uses id -1 with
            // the guild-money award type.
            obj_material.BindData(new GridAward.AwardInfo((int)table.AwardType.AWARD_TYPE_ITEM, material_id, 1));
            obj_material.SetAwardName(lb_material_name);

            obj_guild_money.BindData(new GridAward.AwardInfo((int)table.AwardType.AWARD_TYPE_GUILD_MONEY, -1, 1));
            obj_guild_money.SetAwardName(lb_guild_money_name);
        }

        /// <summary>
        /// Missing activity returns false with no notice. The not-open state is checked before the
        /// used-up times, so a closed activity always shows D_GUILD_EXPEDITION06 and never
        /// D_GUILD_EXPEDITION05. Times run out once times &gt;= maxtimes, so 3 of 3 blocks.
        /// </summary>
        private bool CheckChallenge()
        {
            ActivityAdapter activity = ActivityManager.Instance.GetActivity(ActivityUrl.URL_EXPEDITION);
            if (null == activity)
            {
                return false;
            }

            if (activity.Info.state == ActivityStateFlag.AS_not_open)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_GUILD_EXPEDITION06"));
                return false;
            }
            if (activity.Info.times >= activity.Info.maxtimes)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_GUILD_EXPEDITION05"));
                return false;
            }
            return true;
        }

        void OnAutomatchClick(GameObject go)
        {
            if (false == CheckChallenge())
            {
                return;
            }
            // An empty custom info is sent as-is on both send paths.
            proto.TeamCustomInfo custom = new proto.TeamCustomInfo();
            //情况1.队伍未开始匹配
            //情况2.队伍已开始匹配
            //设置msg开始匹配
            if (false == TeamManager.Instance.StartMatching)
            {
                // Set before sending, so Notice() can announce the match once it is reported.
                this.need_notice = true;
                TeamManager.Instance.Send_MSG_CS_TeamAutoMatch(custom);
            }
            //都已开始匹配;
            else
            {
                // Already matching: if the match is for the expedition, the player leaves by
                // quitting the team when in one, or else by cancelling the match. If it is for
                // another activity, a popup asks before rematching. When the team info or its
                // activity_info is null, nothing happens.
                proto.TeamCustomInfo cur_teamInfo = TeamManager.Instance.realTeamCustomInfo;
                if (cur_teamInfo != null && cur_teamInfo.activity_info != null)
                {
                    if (cur_teamInfo.activity_info.activity_id == ActivityUrl.URL_EXPEDITION)
                    {
                        UIManager.Instance.Notice(string.Format(DorneLix.Locale.Text.team_quit_notice, TeamManager.Instance.TeamName()));
                        if (TeamManager.Instance.isInTeam())
                        {
                            TeamManager.Instance.Send_MSG_CS_TeamQuit();
                        }
                        else
                        {
                            TeamManager.Instance.Send_MSG_CS_TeamCancelMatch(false);
                        }
                    }
                    else
                    {
                        //弹框提示
                        List<PopupWindowPanel.BtnSetup> btns_shop = new List<PopupWindowPanel.BtnSetup>();
                        // Cancel leaves the current match untouched.
                        btns_shop.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Cancel, delegate(GameObject go_) { }));
                        btns_shop.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, delegate(GameObject obj)
                        {
                            // The switch path sends without the on-matching notice.
                            need_notice = false;
                            TeamManager.Instance.Send_MSG_CS_TeamAutoMatch(custom);
                        }));
                        UIManager.Instance.PopupWindow(null, string.Format(DorneLix.Locale.Text.team_matching_quit_tips,  TeamManager.Instance.TeamName()), btns_shop);
                    }
                }
            }
        }

        void OnAddClick(GameObject go)
        {
            // Needs the level row for the guild's level and config row 0. If either is missing,
            // the click returns silently.
            GuildLevelRecord tb_guild_level = TableManager.Instance.guild_level_.GetRecord(_message.guild_level);
            GuildConfigRecord tb_guild_config = TableManager.Instance.guild_config_.GetRecord(0);

            if (null == tb_guild_level || null == tb_guild_config) return;

            // The comparison is strict: with a threshold of 300, a supply of 300 may still be
            // topped up and 301 is refused.
            if (_message.supply > MAX_SUPPLY_NUM * tb_guild_config.supply_can_add_min_percent / 100)
            {
                UIManager.Instance.Notice(Text.guild_supply_enough);
                return;
            }

            List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
            btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnCancelButtonClick));
            btns.Add(new PopupWindowPanel.BtnSetup(Text.supply_str, OnSupplyClick));

            // The format arguments are level, supply gained, flourish cost and current flourish.
            // The cost is supply_add_need_flourish times expedition_supply, so 2 per point and 50
            // supply cost 100.
            UIManager.Instance.PopupWindow(null, 
                string.Format(Text.guild_supply_consume_str, 
                _message.guild_level,tb_guild_level.expedition_supply, 
                tb_guild_config.supply_add_need_flourish*tb_guild_level.expedition_supply,
                _message.flourish), btns);
        }

        /// <summary>
        /// Cancel action of the supply popup; it does nothing itself.
        /// </summary>
        void OnCancelButtonClick(GameObject go)
        {
 
        }

        void OnSupplyClick(GameObject go)
        {
            // The add-supply request carries no fields.
            NetworkManager.Instance.SendMessage(new MSG_CS_GuildAddSupply(), true);
        }

        /// <summary>
        /// A pending unit award (award_unit_value &gt; 0) opens the claim panel; otherwise the
        /// award overview panel opens.
        /// </summary>
        void OnAwardClick(GameObject go)
        {
            if (null == _message) return;

            if (_message.award_unit_value > 0)
            {
                StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildUnitGetAwardPanel>((p) =>
                {
                    ((GuildUnitGetAwardPanel)p).Open();
                }, false, false));
            }
            else
            {
                StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildUnitAwardPanel>((p) =>
                {
                    ((GuildUnitAwardPanel)p).Open();
                }, false, false));
            }
        }

        /// <summary>
        /// The optional fade to black is awaited before showing, while the fade back to clear at
        /// the end is not awaited.
        /// </summary>
        IEnumerator OpenByCoroutine(bool fade)
        {
            if (fade)
            {
                yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black);
            }
            Show = true;
            RefreshInfo();
            //显示地图准备
            var Map = this.GetComponent<MapView>();

            // Stage i is shown when its table prev_stage_index is out of range, as -1 would be, or
            // when that previous stage is finished. For stage 2 with prev 1, it stays hidden while
            // stages[1].is_finish is false. A missing table row leaves it hidden. Items at or
            // beyond stages.Count keep their current IsShow.
            for (int i = 0; i < Map.stage_point_array.Length; i++)
            {
                if (null == Map.stage_point_array[i])
                {
                    continue;
                }
                bool ifShow = false;
                if (i < _message.stages.Count)
                {
                    GuildExpeditionStageRecord tb_expedition_stage = TableManager.Instance.guild_expedition_stage_.GetRecord(i);
                    if (null != tb_expedition_stage)
                    {
                        int prev_index = tb_expedition_stage.prev_stage_index;
                        if (prev_index >= 0 && prev_index < _message.stages.Count)
                        {
                            ifShow = _message.stages[prev_index].is_finish;
                        }
                        else
                        {
                            ifShow = true;
                        }
                    }

                    ((GuildExpeditionItem)Map.stage_point_array[i]).IsShow = ifShow;
                }
            }

            // loadMap is set only after the map has finished refreshing, so FreshData calls
            // arriving earlier still trigger a full open.
            yield return StartCoroutine(Map.RefreshShow());
            this.loadMap = true;
            if (fade)
            {
                UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear);
            }
        }

        /// <summary>
        /// The state markers show exactly one of in-progress, start-time or finished for those
        /// three states. The auto-match button needs an open activity, a stage 0 row, and a guild
        /// level at least that row's guild_level_limit.
        /// </summary>
        public void RefreshInfo()
        {
            ActivityAdapter activity = ActivityManager.Instance.GetActivity(ActivityUrl.URL_EXPEDITION);
            if (null != activity)
            {
                this.obj_in_processing.SetActive(activity.Info.state == ActivityStateFlag.AS_on);
                this.obj_start_time.SetActive(activity.Info.state == ActivityStateFlag.AS_not_open);
                this.obj_times_out.SetActive(activity.Info.state == ActivityStateFlag.AS_finish);

                this.lb_expedition_time.text = StringTable.getValue(activity.Record.time_desc);

                GuildExpeditionStageRecord tb_guild_expedition = TableManager.Instance.guild_expedition_stage_.GetRecord(0);
                this.obj_automatch_btn.SetActive(activity.Info.open && null != tb_guild_expedition && tb_guild_expedition.guild_level_limit <= _message.guild_level);
                this.lb_times.text = string.Format("{0}/{1}", activity.Info.times, activity.Info.maxtimes);

                FreshAutoMatchData();
            }

            var record = TableManager.Instance.guild_level_.GetRecord(_message.guild_level);
            // A missing level row returns before the award effect is updated.
            if (null == record) return;

            // NGUI colour markup: supply at or below a tenth of expedition_supply shows red. With
            // 500, a supply of 50 gives "[e7402a]50[-]/500", and 51 shows white.
            string info = "[" + (record.expedition_supply/10.0f >= _message.supply ? "e7402a" : "ffffff") + "]" + _message.supply + "[-]/" + record.expedition_supply;
            this.lb_supply.text = info;

            this.obj_unity_award_effect.SetActive(_message.award_unit_value > 0);
            // Each refresh with a pending unit award opens the claim panel again.
            if (_message.award_unit_value > 0)
            {
                StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildUnitGetAwardPanel>((p) =>
                {
                    ((GuildUnitGetAwardPanel)p).Open();
                }, false, false));
            }
        }

        public void FreshData(MSG_SC_GuildExpeditionMap message)
        {
            _message = message;
            if (loadMap)
            {
                RefreshInfo();
            }
            else
            {
                // On the first update after Open(), the map opens without a fade. The coroutine
                // runs on UIManager rather than this panel.
                UIManager.Instance.StartCoroutine(OpenByCoroutine(false));
            }
        }
        public void OpenCreatPanel(int diff_index)
        {
        }


        //打开
        public void Open(MSG_SC_GuildExpeditionMap message)
        {
            // Unlike Open(), this does not reset loadMap.
            this._message = message;

            // The opening coroutine runs with a fade and is hosted by UIManager.
            UIManager.Instance.StartCoroutine(OpenByCoroutine(true));

            UserManager.Instance.IsNewFunctionHadOpen((uint)table.FunctionID.GUILD_EXPEDITION);

            // Lets a visible guild main panel recompute its expedition red dot.
            if (UIManager.Instance.IsPanelVisible<GuildMainPanel>())
            {
                UIManager.Instance.GetPanel<GuildMainPanel>().FreshExpeditionRedDot();
            }

            GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, new List<int>());
        }

        public void Open()
        {
            // Clearing loadMap makes the reply's FreshData run the full map open instead of
            // RefreshInfo.
            this.Show = true;
            this.loadMap = false;
            NetworkManager.Instance.SendMessage(new proto.MSG_CS_GuildExpeditionMap(), true);
        }

        //关闭所有op面板
        public void CloseAllStageOpPanel()
        {
            // Hides every built stage's op panel, skipping the null slots left by OnLoadRes.
            var Map = this.GetComponent<MapView>();
            for (int i = 0; i < Map.stage_point_array.Length; i++)
            {
                if (null == Map.stage_point_array[i])
                {
                    continue;
                }

                ((GuildExpeditionItem)Map.stage_point_array[i]).tf_op_panel.gameObject.SetActive(false);
            }
        }

        public void FreshAutoMatchData()
        {
            proto.TeamCustomInfo cur_teamInfo = TeamManager.Instance.realTeamCustomInfo;
            if (cur_teamInfo != null && cur_teamInfo.activity_info != null)
            {
                // The "matching" label (02) shows only while matching specifically for the
                // expedition; every other case shows 01.
                this.lb_automatch_btn_name.text = (TeamManager.Instance.StartMatching && cur_teamInfo.activity_info.activity_id == ActivityUrl.URL_EXPEDITION) ? Text.team_matching_btn_name02 : Text.team_matching_btn_name01;
            }
            else
            {
                this.lb_automatch_btn_name.text = Text.team_matching_btn_name01;
            }
        }

        public void Notice()
        {
            // One-shot: the flag is cleared after the first notice.
            if (need_notice)
            {
                UIManager.Instance.Notice(DorneLix.Locale.Text.team_on_matching);
                need_notice = false;
            }
        }
    }
}
