/*
 * Lists activities for either the single-player or the team mode and routes a click on an activity
 * to the next step. Open picks the mode, shows the matching title and rebuilds the list from
 * ActivityManager, keeping only valid, displayed activities whose display_type fits the mode. In
 * single mode a click checks the activity's open state locally and opens SinglePveDetailPanel. In
 * team mode it goes through TeamManager's state check and team matching, then either sends a team
 * list request for 3v3 activities or opens TeamCreatePanel. Closing refreshes a visible MainPanel.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Evteno;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.Network;
using proto;

namespace DorneLix.UI
{
    internal sealed  class SinglePvePanel : Panel
    {
        public ContainerScrollView script_slot_container;
        public UIButton script_btn_close = null;

        public GameObject[] titles;
        public GameObject obj_single_pve_item;

        /// <summary>
        /// Chosen by Open and read by UpdateInfo, the list filter and the click handler; defaults
        /// to Single.
        /// </summary>
        PveActivityPanelType m_panel_type = PveActivityPanelType.Single;


        protected override void OnEventSetup() {
            UIEventListener.Get(script_btn_close.gameObject).onClick = delegate(GameObject go) {
                Close();
            };

            script_slot_container.Init(obj_single_pve_item, 1.0f, 0.0f, 0.0f);
        }

        public void Open(PveActivityPanelType type)
        {
            m_panel_type = type;
            Show=true;
            UpdateInfo();
            // Resumes any guide step tied to this panel, identified by its class name.
            GuideManager.Instance.GuideResumeCheck(this.GetType().Name,new List<int>(),false);
        }

        /// <summary>
        /// Also bound to the close button; a visible MainPanel is refreshed after this panel hides.
        /// </summary>
        public void Close()
        {
            Show = false;
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().UpdateInfo();
            }
        }

        public void UpdateInfo()
        {
            if (!Show) {
                return;
            }

            //单人 多人切换
            titles[0].gameObject.SetActive(m_panel_type == PveActivityPanelType.Single);
            // Index 0 is the Single title and index 1 the Team title, so titles needs at least two
            // entries.
            titles[1].gameObject.SetActive(m_panel_type == PveActivityPanelType.Team);

            reloadActivityPveList();
        }

        /// <summary>
        /// Hides every row, then rebinds one row per qualifying activity, keyed by activity id so
        /// that existing rows are reused. Activities with display_type 1 are listed in Single mode
        /// and those with 2 in Team mode; null, invalid and undisplayed activities are skipped.
        /// </summary>
        private void reloadActivityPveList()
        {
            script_slot_container.HideAll();

            foreach (ActivityAdapter  adapter in ActivityManager.Instance.Activities.Values)
            {
                if (adapter == null)
                {
                    continue;
                }
                if (!adapter.Valid)
                {
                    continue;
                }
                if (!adapter.Info.display)
                {
                    continue;
                }
                if (m_panel_type == PveActivityPanelType.Single && adapter.Record.display_type != 1)
                {
                    continue;
                }
                if (m_panel_type == PveActivityPanelType.Team && adapter.Record.display_type != 2)
                {
                    continue;
                }
                //每个活动构建一个slotactiviptve
                SlotActivityPve slot = script_slot_container.GetElement<SlotActivityPve>(adapter.Info.id.ToString());
                if (slot == null)
                {
                    slot = script_slot_container.NewElement<SlotActivityPve>(adapter.Info.id.ToString());
                    slot.ActivityClick = OnSlotActivityClick;
                    slot.RankAwardClick = OnRankAwardClick;
                }

                slot.BindData(adapter);
                // The name puts open-and-started activities before the rest in string order, then
                // orders by sort_id: an open one with sort_id 7 gives slot0007, any other gives
                // slot1007. Sort ids above 999 take more than three digits.
                bool open_state = adapter.Info.open && adapter.Info.state == ActivityStateFlag.ASF_STATE_START;
                slot.name = string.Format("slot{0:D1}{1:D3}", open_state ? 0 : 1, adapter.Record.sort_id);
            }
            script_slot_container.Reposition(true, true);
        }

        protected override void OnInvisible()
        {
            // Hiding this panel resets the shared team bubble panel.
            UIManager.Instance.teamBubblePanel.ResetToLaunch();
        }

        //切换队伍操作
        public void OnTeamCreateClick(SlotActivityPve activity)
        {
            if (activity != null)
            {
                // Team-mode click path. The activity is looked up again by id and must pass
                // TeamManager.CheckActivityState. When matching is running and the player is
                // already in a team for this same activity, the invite panel opens instead. When
                // the player is matching for something else, they are asked to quit first. When
                // not matching, the difficulty step opens directly.
                ActivityAdapter  adapter = ActivityManager.Instance.GetActivity((uint)activity.Data.Info.id);
                if (adapter == null)
                {
                    return;
                }
                if (!TeamManager.Instance.CheckActivityState(adapter,false))
                {
                    return;
                }

                TeamCustomInfo team_info = TeamManager.Instance.realTeamCustomInfo;
                if (TeamManager.Instance.StartMatching)
                {
                    if (team_info != null && team_info.activity_info != null)
                    {
                        if (team_info.activity_info.activity_id == adapter.Record.id && TeamManager.Instance.isInTeam())
                        {
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TeamTwoInvitePanel>(
                                delegate (Panel p) {
                                    ((TeamTwoInvitePanel)p).Open();
                                }));
                            return;
                        }
                        else
                        {
                            StopToOpenSelectDiffficultyPanel(adapter);
                        }
                    }
                    else
                    {
                        StopToOpenSelectDiffficultyPanel(adapter);
                    }

                }
                else
                {
                    OpenSelectDifficultyPanel(adapter);
                }
            }
        }
        //设置难度面板
        private void OpenSelectDifficultyPanel(ActivityAdapter adapter)
        {
            // 3v3 activities skip the creation dialog and request the team list; all others open
            // TeamCreatePanel with the ACTIVITY_PVP_3_HERO lineup.
            if (ActivityManager.Instance.ActivityIs3V3Type(adapter.Info.id))
            {
                OpenTeamDetailPanel(adapter);
            }
            else {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TeamCreatePanel>(
                       delegate (Panel p) {
                           TeamCreatePanel dlg = p as TeamCreatePanel;
                           dlg.Open(adapter, LineUpType.ACTIVITY_PVP_3_HERO);
                       },false, false));
            }
      
        }
        /// <summary>
        /// Builds a team list request for the activity at difficulty index 0 with logic_id 1 and
        /// sends it; no panel is opened here.
        /// </summary>
        private void OpenTeamDetailPanel(ActivityAdapter adapter)
        {
            proto.TeamCustomInfo team_info = new proto.TeamCustomInfo();
            proto.ActivityTeamCustomInfo info = new proto.ActivityTeamCustomInfo();
            info.activity_id = (uint)adapter.Info.id;
            info.diff_index = (uint)0;
            team_info.activity_info = info;
            team_info.logic_id = (uint)1;
            TeamManager.Instance.Send_MSG_CS_TeamList(team_info);
        }

        //停止切换
        private void StopToOpenSelectDiffficultyPanel(ActivityAdapter adapter)
        {
            // Confirmation before leaving matching, with the current team name in the message:
            // Cancel does nothing, and OK continues to OpenSelectDifficultyPanel.
            List<PopupWindowPanel.BtnSetup> btn_setuplist = new List<PopupWindowPanel.BtnSetup>();
            btn_setuplist.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate (GameObject go_) {
            }));
            btn_setuplist.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, delegate (GameObject obj) {
                OpenSelectDifficultyPanel(adapter);
            }));
            UIManager.Instance.PopupWindow(null, string.Format(Text.team_matching_quit_tips, TeamManager.Instance.TeamName()),
            btn_setuplist
           , false);
        }

        /// <summary>
        /// Opens the rank reward preview for the clicked activity only when its rank_id is 0 or
        /// more; with a negative rank_id the click does nothing.
        /// </summary>
        public void OnRankAwardClick(GameObject go)
        {
            if (go != null)
            {
                SlotActivityPve slot = go.transform.GetComponentInParent<SlotActivityPve>();
                if (slot != null)
                {
                    ActivityAdapter  adapter = ActivityManager.Instance.GetActivity((uint)slot.Data.Info.id);
                    if (adapter != null)
                    {
                        if (adapter.Record.rank_id >= 0)
                        {
                            //打开奖励预览面板
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RankAwardPreviewPanel>(
                                delegate (Panel p) {
                                    ((RankAwardPreviewPanel)p).Open(adapter.Record.rank_id);
                                }));
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Handles a click on an activity row. Single mode opens the detail panel only if
        /// CheckActivityState passes, and that check shows its own notice otherwise; Team mode
        /// hands the row to OnTeamCreateClick.
        /// </summary>
        public void OnSlotActivityClick(GameObject go)
        {
            if (go != null) {
                SlotActivityPve slot = go.transform.GetComponentInParent<SlotActivityPve>();
                if (slot != null) {
                    ActivityAdapter  adapter = ActivityManager.Instance.GetActivity((uint)slot.Data.Info.id);
                    if (adapter != null) {
                        if (m_panel_type == PveActivityPanelType.Single&&CheckActivityState(adapter))
                        {
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SinglePveDetailPanel>(
                                delegate (Panel p) {
                                    ((SinglePveDetailPanel)p).Open((uint)adapter.Info.id);
                                }));
                        }
                        if (m_panel_type == PveActivityPanelType.Team)
                        {
                            this.OnTeamCreateClick(slot);
                        }
                    }
                }
            }
        }

        public void FreshSlotMatchingData()
        {
        }

       
        //检查活动状态
        private bool CheckActivityState(ActivityAdapter adapter)
        {
            // Returns true unless the activity is closed, its state is UNKNOWN or it has ended,
            // each of which shows one notice and returns false. For a closed activity, the level
            // requirement is reported first, then the section requirement, then a fixed fallback
            // text. Any state other than UNKNOWN and END passes.
            if (!adapter.Info.open)
            {
                if (!adapter.LevelOpened)
                {
                    UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_ACTIVITY_SOLOTIPS03"), adapter.Record.open_min_level));//等级不足
                }
                else if (!adapter.SectionOpened)
                {
                     UIManager.Instance.Notice(Table.StringTable.getValue("D_ACTIVITY_SOLOTIPS04"));//关卡不足
                }
                else
                {
                    UIManager.Instance.Notice("unopen server but open client not opened");
                }
                return false;
            }
            if (adapter.Info.state == ActivityStateFlag.ASF_STATE_UNKNOWN)
            {
                UIManager.Instance.Notice(Table.StringTable.getValue("D_ACTIVITY_SOLOTIPS01"));//未开启
                return false;
            }

            if (adapter.Info.state == ActivityStateFlag.ASF_STATE_END)
            {
                 UIManager.Instance.Notice(Table.StringTable.getValue("D_ACTIVITY_SOLOTIPS02"));//到结束
                 return false;
            }
            return true;
        }
    }
}
