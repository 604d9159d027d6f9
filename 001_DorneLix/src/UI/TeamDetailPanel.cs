/*
 * Shows the team-finding view for one activity: the player's own lineup card, a scrolling list of
 * open teams, an optional difficulty dropdown, and buttons to create a team, auto-match or query
 * the team list. Open stores the activity adapter and difficulty index, builds the lineup card
 * through TeamManager.ShowTeamItem, sets up or removes the dropdown, then fills the list from
 * TeamManager.TeamList and updates the buttons. The create, match and find handlers first pass
 * CheckActivityState, then send TeamManager requests built from the activity id and
 * selectedDiffIndexNew. GameEvent subscriptions made in OnEventSetup and removed in OnDestroy
 * redraw the lineup card and the button labels. Open must run before any of this, since most paths
 * read localAdater.
 */
using DorneLix.Locale;
using DorneLix.Network;
using proto;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Evteno;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class TeamDetailPanel : Panel
    {
        //common
        public Transform teamItemHoder;
        public PopupListCenter diffChoice;
        public Transform popup_list_hoder;
        public ContainerScrollView containerScrollView;
        //common

        //独立配置
        public GameObject teamItem;
        public GameObject creatTeam;
        public GameObject autoTeamButton;
        public GameObject refreshTeamListButton;
        public UILabel lb_btn_auto_match;
        public UILabel lb_btn_creat;

        public GameObject obj_matching_team;    //近似队长
        public GameObject obj_matching_member;  //队员
        /// <summary>
        /// Shows the member-count text that TeamMatchingData formats while the player's team is
        /// ready or has been found.
        /// </summary>
        public UILabel lb_matching_num;
        //独立配置

        private TeamItem teamItemUp;
        private GameObject teamItemTemp;
        private GameObject gridHeroSquare;
        private GameObject gridMainHeroSquare;

        /// <summary>
        /// Activity set by Open and read by nearly every method; several paths expect it to be
        /// non-null.
        /// </summary>
        private ActivityAdapter localAdater;
        private LineUpType lineUpType;

        private GameObject popup_list_temp;
        private PopupListCenter popup_list;
        private int selectedDiffIndexNew; //当前迷宫难度级别

        /// <summary>
        /// Carries the logic id and adapter that CreatTeam fills in before generating the custom
        /// team data for the no-dropdown path.
        /// </summary>
        TeamCreateSelectedPanel.LogicData logic_data_;


        /// <summary>
        /// These paths must match the strings passed to GetLoadRes in OnEventSetup exactly, or the
        /// templates come back null.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square");
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square");
            AddLoadRes("Prefabs_UI/Main/team_item");
            AddLoadRes("Prefabs_UI/Common/create_popup_list_down");
        }

        /// <summary>
        /// Picks up the loaded templates, wires the three buttons, gives the scroll view teamItem
        /// as its element template, and subscribes to the two refresh events.
        /// </summary>
        protected override void OnEventSetup()
        {
            gridHeroSquare = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
            teamItemTemp = GetLoadRes("Prefabs_UI/Main/team_item") as GameObject;
            gridMainHeroSquare = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            popup_list_temp = GetLoadRes("Prefabs_UI/Common/create_popup_list_down") as GameObject;
            UIEventListener.Get(creatTeam).onClick += OnTeamCreateClick;
            UIEventListener.Get(autoTeamButton).onClick += OnTeamMatchClick;
            UIEventListener.Get(refreshTeamListButton).onClick += OnTeamFindClick;
            containerScrollView.Init(teamItem);

            GameEvent.Subscribe((int)DorneLix.EventTypeMenu.EnterActivity, RefreshTeamMainHero);
            GameEvent.Subscribe((int)EventType.UpdateTeamInfo, RefreshTeamInfo);
        }

        /// <summary>
        /// Removes exactly the handlers added in OnEventSetup, so the events no longer call into a
        /// destroyed panel.
        /// </summary>
        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe((int)DorneLix.EventTypeMenu.EnterActivity, RefreshTeamMainHero);
            GameEvent.Unsubscribe((int)EventType.UpdateTeamInfo, RefreshTeamInfo);
            base.OnDestroy();
        }

        /// <summary>
        /// Matches the GameEvent handler signature and ignores the event id and arguments.
        /// </summary>
        private void RefreshTeamMainHero(int e, object[] p)
        {
            RefreshTeamMainHero();
        }

        private void RefreshTeamMainHero()
        {
            if (localAdater != null)
            {
                // Mining and PK activities use the LINEUP_MINING lineup and every other activity
                // uses LINEUP_ELITE; the lineUpType stored by Open is not passed here. teamItemUp
                // goes by ref, and Open reads it right after this call.
                TeamManager.Instance.ShowTeamItem(teamItemTemp, teamItemHoder, localAdater, gridHeroSquare, PanelObj, (localAdater.Info.id == (int)DorneLix.ActivityType.ATY_MINING || localAdater.Info.id == (int)DorneLix.ActivityType.ATY_PK) ? LineUpType.LINEUP_MINING : LineUpType.LINEUP_ELITE, ref teamItemUp, true); 
            }
        }

        /// <summary>
        /// Only refreshes the buttons once Open has set an activity, because RefreshBtn reads
        /// localAdater without its own check.
        /// </summary>
        private void RefreshTeamInfo(int e, object[] p)
        {
            if (localAdater != null)
            {
                RefreshBtn();
            }
        }

        /// <summary>
        /// diffLevel is the dropdown index to preselect. showDiffSelected false, or a 3V3 activity,
        /// means no dropdown, and that in turn makes CreatTeam take its direct-create path.
        /// </summary>
        public void Open(int activityId,LineUpType lineUpType, int diffLevel,bool showDiffSelected  = true)
        {
            Show = true;

            localAdater = ActivityManager.Instance.GetActivity((uint)activityId);

            selectedDiffIndexNew = diffLevel;

            this.lineUpType = lineUpType;

            RefreshTeamMainHero();

            // Expects ShowTeamItem to have assigned teamItemUp through the ref argument during
            // RefreshTeamMainHero.
            teamItemUp.gameObject.SetActive(true);


            // Builds or refreshes the dropdown when wanted; otherwise it destroys any dropdown
            // left from an earlier Open. Clearing popup_list matters because OnTeamCreateClick
            // checks popup_list == null to choose how a team is created.
            if (showDiffSelected && !ActivityManager.Instance.ActivityIs3V3Type(activityId) )
            {
                ShowPopupList();
            }
            else if (popup_list != null)
            {
                GameObject.Destroy(popup_list.gameObject);
                popup_list = null;
            }

            RefreshTeamList();
            RefreshBtn();
        }

        /// <summary>
        /// Creates the dropdown from its template on first use only, then rebuilds its options on
        /// every call.
        /// </summary>
        private void ShowPopupList()
        {
            if (popup_list == null)
            {
                popup_list = UICommon.InstantiatePrefabToHolder(popup_list_temp, popup_list_hoder).GetComponent<PopupListCenter>();
            }

            if (popup_list != null)
            {
                List<string> strList = new List<string>();

                ActivityDiffAdapter diffADA = null;
                // Keeps only difficulties that have a valid adapter and whose level_require the
                // player meets. Positions in strList count only the kept entries: with three
                // difficulties and the middle one skipped, the names of entries 0 and 2 sit at
                // positions 0 and 1.
                for (int index = 0; index < localAdater.BattleConfigRecord.diffs.Count; index++)
                {
                    diffADA = localAdater.GetDiffAdapter(index);
                    int level = DorneLix.UserManager.Instance.DynamicInfo.level;
                    if (diffADA == null || !diffADA.Valid || level < diffADA.Record.level_require)
                    {
                        continue;
                    }

                    strList.Add(StringTable.getValue(diffADA.Record.name)); // 活动难度选项
                }

                // If the stored index is past the filtered list, the caption is empty. For
                // example, index 3 with two options gives string.Empty.
                popup_list.InitPopupList(strList.Count <= selectedDiffIndexNew ? string.Empty : strList[selectedDiffIndexNew], this.PanelObj, selectedDiffIndexNew, strList);
                // Choosing an option calls RefreshDiff with the chosen position.
                popup_list.refresh = RefreshDiff;
            }
        }

        /// <summary>
        /// A negative index keeps the current difficulty. Either way the team list is requested
        /// again for the current activity and difficulty.
        /// </summary>
        private void RefreshDiff(int selectedDiffIndex = 0)
        {
            if (selectedDiffIndex >= 0)
            {
                this.selectedDiffIndexNew = selectedDiffIndex;
            }

            OnTeamFindClick(refreshTeamListButton);
        }

        /// <summary>
        /// Clears the scroll view, then gets or creates one slot per team, keyed by the team's list
        /// position as a string. Each slot gets the enter callback, the hero template and the team
        /// data before the view is repositioned.
        /// </summary>
        public void RefreshTeamList()
        {
            containerScrollView.ClearAll();
            for (uint i = 0; i < TeamManager.Instance.TeamList.Count; i++)
            {
                TeamInfo teamInfo = TeamManager.Instance.TeamList[(int)i];
                SlotTeamSelect slotTeamSelect = containerScrollView.GetElement<SlotTeamSelect>(i.ToString());
                if (slotTeamSelect == null)
                {
                    slotTeamSelect = containerScrollView.NewElement<SlotTeamSelect>(i.ToString());
                }
                slotTeamSelect.EnterBtnClick = OnEnterTeamClick;
                slotTeamSelect.CloneItem(gridMainHeroSquare);
                slotTeamSelect.BindData(teamInfo);
            }
            containerScrollView.Reposition(true, true);
        }

        /// <summary>
        /// A battle config with team_type 0 hides the find, auto-match and create buttons. A
        /// missing battle config leaves them visible. The matching labels are refreshed afterwards
        /// in either case.
        /// </summary>
        public void RefreshBtn()
        {
            bool isPk1V1 = false;//PK 查询队伍按钮不显示
            if(localAdater.BattleConfigRecord != null && localAdater.BattleConfigRecord.team_type ==0)
            {
                isPk1V1 = true;
            }

            if (refreshTeamListButton != null)
            {
                refreshTeamListButton.gameObject.SetActive(!isPk1V1);
            }

            if (autoTeamButton != null)
            {
                autoTeamButton.gameObject.SetActive(!isPk1V1);//PK 匹配按钮不显示
            }

            creatTeam.gameObject.SetActive(!isPk1V1);//PK 创建队伍按钮不显示

            TeamMatchingData();
        }

        //匹配数据初始化
        private void InitMatchingData()
        {
            obj_matching_team.SetActive(false);
            obj_matching_member.SetActive(false);
            lb_btn_auto_match.text = Text.team_matching_btn_name01;
            lb_btn_creat.text = Text.team_creat_btn_name01;
        }

        /// <summary>
        /// 匹配
        /// </summary>

        public void TeamMatchingData()
        {
            InitMatchingData();

            MSG_SC_TeamInfo tInfo = TeamManager.Instance.TeamInfo;
            TeamCustomInfo customInfo = TeamManager.Instance.realTeamCustomInfo;

            // Team data for another activity, or for another difficulty than the one selected, is
            // not shown here. For example, a team made on difficulty 1 while difficulty 0 is
            // selected leaves the defaults.
            if (customInfo == null ||
                customInfo.activity_info == null ||
                localAdater.Record.id != customInfo.activity_info.activity_id ||
                selectedDiffIndexNew != customInfo.activity_info.diff_index)
            {
                return;
            }

            // Inside a team, only TS_READY and TS_FINDED change the member display. Other states
            // keep the defaults apart from the create button label.
            if (TeamManager.Instance.isInTeam())
            {
                lb_btn_creat.text = Text.team_creat_btn_name02;
                switch (tInfo.info.state)
                {
                    case TeamState.TS_READY:
                        obj_matching_team.SetActive(false);
                        obj_matching_member.SetActive(true);
                        // The format gets the current member count and the activity's player_cnt,
                        // or 4 when there is no battle config; two members in a three-player
                        // activity give the values 2 and 3.
                        lb_matching_num.text = string.Format(Text.team_matching_member, tInfo.info.members.Count, ((localAdater.BattleConfigRecord != null) ? localAdater.BattleConfigRecord.player_cnt : 4));
                        lb_btn_auto_match.text = Text.team_matching_btn_name02;
                        break;
                    case TeamState.TS_FINDED:
                        obj_matching_team.SetActive(false);
                        obj_matching_member.SetActive(true);
                        lb_matching_num.text = string.Format(Text.team_matching_success, tInfo.info.members.Count, ((localAdater.BattleConfigRecord != null) ? localAdater.BattleConfigRecord.player_cnt : 4));
                        lb_btn_auto_match.text = Text.team_matching_btn_name02;
                        break;
                }
            }
            else
            {
                lb_btn_creat.text = Text.team_creat_btn_name01;
                // Outside a team, AMS_READY means a match request is pending: the searching
                // indicator is shown and the match button switches to its second label, which
                // OnTeamMatchClick treats as cancel.
                if (tInfo.match_state == AutoMatchState.AMS_NONE)
                {
                    lb_btn_auto_match.text = Text.team_matching_btn_name01;
                    obj_matching_team.SetActive(false);
                    obj_matching_member.SetActive(false);
                }
                else if (tInfo.match_state == AutoMatchState.AMS_READY)
                {
                    obj_matching_team.SetActive(true);
                    obj_matching_member.SetActive(false);
                    lb_btn_auto_match.text = Text.team_matching_btn_name02;
                }
            }
        }

        /// <summary>
        /// Finds the SlotTeamSelect above the clicked object. Password teams open TeamChatPanel in
        /// password mode with confirmPassword as its callback; other teams are joined at once with
        /// the slot's stored password.
        /// </summary>
        private void OnEnterTeamClick(GameObject go)
        {
            if (go != null)
            {
                SlotTeamSelect teamSelect = go.transform.GetComponentInParent<SlotTeamSelect>();
                if (teamSelect != null)
                {
                    if (teamSelect.Data.need_password == true)
                    {
                        TeamChatPanelDelegateParam panel_delegate_param = new TeamChatPanelDelegateParam();
                        panel_delegate_param.type_ = TeamChatPanelType.password;
                        panel_delegate_param.title_ = DorneLix.Locale.Text.team_password_title;
                        panel_delegate_param.team_id_ = (uint)teamSelect.Data.id;
                        panel_delegate_param.team_guid_ = teamSelect.Data.team_guid;
                        panel_delegate_param.password_ = string.Empty;
                        panel_delegate_param.chat_content_ = string.Empty;

                        // The panel is loaded asynchronously through a UIManager coroutine, so
                        // Open runs only once it is ready.
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TeamChatPanel>(p => {
                            (p as TeamChatPanel).Open( new TeamChatPanelDelegate(confirmPassword) ,panel_delegate_param);
                        }, false));
                    }
                    else
                    {
                        TeamManager.Instance.Send_MSG_CS_TeamJoin((uint)teamSelect.Data.id, teamSelect.Data.team_guid,teamSelect.Data.password, TeamManager.Instance.StartMatching);
                    }
                   
                }
            }
        }

        /// <summary>
        /// Joins with the id, guid and password carried in param, passing the same StartMatching
        /// value as the direct join.
        /// </summary>
        private void confirmPassword(TeamChatPanelDelegateParam param)
        {
            TeamManager.Instance.Send_MSG_CS_TeamJoin(param.team_id_, param.team_guid_, param.password_, TeamManager.Instance.StartMatching);
        }

        /// <summary>
        /// While StartMatching is set, the player is either sent to the invite panel or asked to
        /// confirm leaving the current matching before a new team is made. When it is not set, the
        /// team is created at once.
        /// </summary>
        public void OnTeamCreateClick(GameObject go)
        {
            ActivityAdapter activity = localAdater;
            if (activity == null)
            {
                return;
            }

            if (CheckActivityState(activity))
            {
                TeamCustomInfo customInfo = TeamManager.Instance.realTeamCustomInfo;
                if (TeamManager.Instance.StartMatching)
                {
                    if (customInfo != null &&
                        customInfo.activity_info != null)
                    {
                        // Already in a team for this same activity, so the invite panel opens
                        // instead of a new team.
                        if (customInfo.activity_info.activity_id == activity.Record.id && TeamManager.Instance.isInTeam())
                        {
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TeamTwoInvitePanel>(p =>
                            {
                                (p as TeamTwoInvitePanel).Open();
                            }, false));
                        }
                        else
                        {
                            List<PopupWindowPanel.BtnSetup> btnSetups = new List<PopupWindowPanel.BtnSetup>();
                            btnSetups.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, go_ => { }));
                            btnSetups.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, obj =>
                            {
                                // popup_list is read when OK is pressed, not when the popup opens,
                                // so a later Open can change the path taken.
                                CreatTeam(popup_list == null);
                            }));

                            UIManager.Instance.PopupWindow(null, string.Format(Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), btnSetups);
                        }
                    }
                    else
                    {
                        List<PopupWindowPanel.BtnSetup> btnSetups = new List<PopupWindowPanel.BtnSetup>();
                        btnSetups.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, go_ => { }));
                        btnSetups.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, obj =>
                        {
                            CreatTeam(popup_list == null);
                        }));

                        UIManager.Instance.PopupWindow(null, string.Format(Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), btnSetups);
                    }
                }
                else
                {
                    CreatTeam(popup_list == null);
                }
            }
        }

        /// <summary>
        /// With no dropdown the team is created directly using LOGIC_GUILD_NORMAL and a name
        /// formatted from the player's name. Otherwise TeamCreateSelectedPanel opens with the
        /// activity id and the selected difficulty.
        /// </summary>
        private void CreatTeam(bool isGuildWar)
        {
            if (isGuildWar)
            {
                logic_data_.logic_id = TeamLogicID.LOGIC_GUILD_NORMAL;
                logic_data_.adapter = localAdater;
                TeamCustomInfo customInfo = new TeamCustomInfo();
                // GenCustomData fills customInfo through ref, with 0 as its second argument.
                logic_data_.GenCustomData(ref customInfo, 0);
                TeamManager.Instance.Send_MSG_CS_TeamCreate(customInfo, string.Format(DorneLix.Locale.Text.team_name, UserManager.Instance.DynamicInfo.name), false, false, true);
            }
            else
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TeamCreateSelectedPanel>(p => {
                    TeamCreateSelectedPanel panel = p as TeamCreateSelectedPanel;
                    panel.Open(localAdater.Record.id, selectedDiffIndexNew);
                }, false));
            }
        }

        /// <summary>
        /// Asks the server for teams matching this activity and difficulty. Nothing is sent when
        /// there is no activity or CheckActivityState fails.
        /// </summary>
        public void OnTeamFindClick(GameObject go)
        {
            ActivityAdapter activity = localAdater;
            if (activity == null)
            {
                return;
            }

            if (CheckActivityState(activity))
            {
                TeamCustomInfo customInfo = new TeamCustomInfo();

                ActivityTeamCustomInfo activityInfo = new ActivityTeamCustomInfo();
                activityInfo.activity_id = (uint)activity.Info.id;
                activityInfo.diff_index = (uint)selectedDiffIndexNew;
                customInfo.activity_info = activityInfo;

                // Same mining/PK test as RefreshTeamMainHero: those activities use LOGIC_PK and
                // all others use LOGIC_NORMAL.
                customInfo.logic_id = (uint)((activity.Info.id == (int)DorneLix.ActivityType.ATY_MINING || activity.Info.id == (int)DorneLix.ActivityType.ATY_PK) ? TeamLogicID.LOGIC_PK : TeamLogicID.LOGIC_NORMAL);
                TeamManager.Instance.Send_MSG_CS_TeamList(customInfo);
            }
        }

        /// <summary>
        /// The button toggles matching. AMS_NONE sends an auto-match request and shows a notice,
        /// AMS_READY cancels, and any other state does nothing.
        /// </summary>
        public void OnTeamMatchClick(GameObject go)
        {
            ActivityAdapter activity = localAdater;
            if (activity == null)
            {
                return;
            }

            if (CheckActivityState(activity))
            {
                TeamCustomInfo customInfo = new TeamCustomInfo();

                ActivityTeamCustomInfo activityInfo = new ActivityTeamCustomInfo();
                activityInfo.activity_id = (uint)activity.Info.id;
                activityInfo.diff_index = (uint)selectedDiffIndexNew;
                customInfo.activity_info = activityInfo;

                customInfo.logic_id = (uint)((activity.Info.id == (int)DorneLix.ActivityType.ATY_MINING || activity.Info.id == (int)DorneLix.ActivityType.ATY_PK) ? TeamLogicID.LOGIC_PK : TeamLogicID.LOGIC_NORMAL);
                if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.AMS_NONE)
                {
                    TeamManager.Instance.Send_MSG_CS_TeamAutoMatch(customInfo);
                    UIManager.Instance.Notice(DorneLix.Locale.Text.team_on_matching);
                }
                else if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.AMS_READY)
                {
                    TeamManager.Instance.Send_MSG_CS_TeamCancelMatch();
                }
            }
        }

        /// <summary>
        /// Checks run in order: closed activity, ended, not yet open. Each failure shows one notice
        /// and returns false; true means a team request may be sent.
        /// </summary>
        private bool CheckActivityState(ActivityAdapter adapter)
        {
            if (!adapter.Info.open)
            {
                // A closed activity is explained by level first, with open_min_level formatted
                // into the text, then by section, then by the fixed fallback text.
                if (!adapter.LevelOpened)
                {
                    DorneLix.UI.UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_ACTIVITY_SOLOTIPS03"), adapter.Record.open_min_level));
                }
                else if (!adapter.SectionOpened)
                {
                    DorneLix.UI.UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_ACTIVITY_SOLOTIPS04"));
                }
                else
                {
                    DorneLix.UI.UIManager.Instance.Notice("unopen server but open client not opened");
                }
                return false;
            }

            if (adapter.Info.state == ActivityStateFlag.end)
            {
                DorneLix.UI.UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_ACTIVITY_SOLOTIPS01"));
                return false;
            }

            if (adapter.Info.state == ActivityStateFlag.not_open)
            {
                DorneLix.UI.UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_ACTIVITY_SOLOTIPS02"));
                return false;
            }
            return true;
        }

    }
}
