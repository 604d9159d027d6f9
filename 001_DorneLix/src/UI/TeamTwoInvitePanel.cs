/*
 * Drives a team lobby panel for an activity: it lists the members and the empty invite slots,
 * shows a start, match or ready button whose role depends on leadership and match state, and runs
 * an auto-start countdown. Open must run first. It caches the activity adapter and lineup type
 * that UpdateInfo, RefreshPlayers and TeamMatchingData read later. Button clicks only send
 * requests through TeamManager and do not change the view themselves. The view is rebuilt from
 * TeamManager.Instance.TeamInfo whenever UpdateInfo runs. While the panel is open it keeps a small
 * team chat panel one depth above itself, and hiding the panel withdraws ready state and closes
 * chat.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using table;
using proto;
using DorneLix;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.Network;
using System.Linq;

namespace DorneLix.UI
{
    sealed internal class TeamTwoInvitePanel : Panel
    {
        /// <summary>
        /// Header widget showing the current activity, bound once in Open.
        /// </summary>
        public SlotActivityPve activityItem;
        /// <summary>
        /// Leader-only toggle that asks the server to flip the team's auto_start flag.
        /// </summary>
        public BtnCheckBox autoStartBtn;
        public UIButton btn_award_;
        public UIButton btn_close_;
        public UIButton btn_team_quit_;//队伍解散
        public UIButton btn_start_;
        /// <summary>
        /// Text of the main action button, rewritten by UpdateInfo for the leader (fight, start or
        /// stop match) and for members (ready or cancel ready).
        /// </summary>
        public UILabel btn_start_label_;
        public GameObject obj_gray_button;
        public GameObject btn_mini_close;
        /// <summary>
        /// The countdown root; while it is active, the mini close button is refused in TeamQuit.
        /// </summary>
        public Transform script_time_down;
        public UILabel script_time_;
        /// <summary>
        /// Holds one SlotTeamInviteItem per seat, keyed by the seat index as a string.
        /// </summary>
        public ContainerScrollView containerScrollView;//左侧队友滑块
        public SlotTeamInviteItem slotTeamInviteItem;//队友

        public UILabel lb_password_num;//密码

        /// <summary>
        /// Shown only while auto-matching, with the member count in lb_matching_num.
        /// </summary>
        public GameObject obj_matching_member;//匹配队友
        public UILabel lb_matching_num;//人数
        public GameObject obj_matching_enemy;//匹配试炼场

        public GameObject chatPosition;//聊天panel位置
        DateTime down_time;//倒计时
        ulong private_guid; //隐藏
        bool down_time_less_one;//小于一分钟

        #region variable
        GameObject gridHeroSquare;
        GameObject gridMainHeroSquare;
        SmallChatPanel chatPanel;
        ActivityAdapter localAdater;
        /// <summary>
        /// Chosen in Open from the activity id and passed to every member slot and to the lineup
        /// panel.
        /// </summary>
        LineUpType lineUpType;
        TeamLogicID logic_id = TeamLogicID.TeamLogicInvalid;
        /// <summary>
        /// Guards StartTimeCount so repeated UpdateInfo calls do not restart the countdown
        /// coroutine; StopTimeCount clears it.
        /// </summary>
        bool start_count = false;
        #endregion

        #region Panel Inherient

        protected override void OnLoadRes()
        {
            // Both templates are requested here so OnEventSetup can fetch them by the same paths.
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // Only gridHeroSquare is handed to member slots in RefreshPlayers.
            gridHeroSquare = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
            gridMainHeroSquare = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;

            // The normal close only hides the panel and leaves the player in the team.
            UIEventListener.Get(btn_close_.gameObject).onClick = (GameObject go) =>
            {
                TeamQuit(true);
            };

            // The mini close is refused while the countdown is visible.
            UIEventListener.Get(btn_mini_close.gameObject).onClick = (GameObject go) =>
            {
                TeamQuit(true, true);
            };
            // The quit button really leaves the team, asking for confirmation first.
            UIEventListener.Get(btn_team_quit_.gameObject).onClick = (GameObject go) =>
            {
                TeamQuit(false);
            };

            UIEventListener.Get(btn_start_.gameObject).onClick = (GameObject go) =>
            {
                StartChallange();
            };

            UIEventListener.Get(btn_award_.gameObject).onClick = (GameObject go) =>
            {
                DisplayAward();
            };
            // Sets the slot template before RefreshPlayers creates elements from it.
            containerScrollView.Init(slotTeamInviteItem.gameObject, 1.0f, 0, 0);
        }
        #endregion

        #region Chat
        /// <summary>
        /// Chat can switch between hall, world and team channels, and opens on the given channel.
        /// </summary>
        private void ShowChatPanel(ChatType type)
        {
            List<int> openChatType = new List<int>();
            openChatType.Add((int)ChatType.CHAT_HALL);
            openChatType.Add((int)ChatType.CHAT_WORLD);
            openChatType.Add((int)ChatType.CHAT_TEAM);

            // An already visible chat panel is reused and re-initialised rather than opened again.
            if (UIManager.Instance.IsPanelVisible<SmallChatPanel>() == true)
            {
                chatPanel = UIManager.Instance.GetPanel<SmallChatPanel>();
                if (chatPanel != null)
                {
                    // One depth above this panel so the chat draws on top; Update keeps this true
                    // later.
                    chatPanel.PanelObj.depth = this.PanelObj.depth + 1;
                    chatPanel.InitChatPanel(chatPosition.transform.localPosition, openChatType, (int)type);
                }
            }
            else
            {
                // Otherwise the panel is fetched asynchronously, so chatPanel stays null until the
                // callback runs.
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SmallChatPanel>((p) =>
                {
                    chatPanel = (SmallChatPanel)p;
                    if (chatPanel != null)
                    {
                        chatPanel.PanelObj.depth = this.PanelObj.depth + 1;
                        chatPanel.Open(chatPosition.transform.localPosition, openChatType, (int)type);
                    }
                }, false, false));
            }
        }
        private void CloseChatPanel()
        {
            // When GuildWarsMainPanel is visible, it is asked to refresh its chat instead of
            // hiding the shared chat panel.
            if (UIManager.Instance.IsPanelVisible<GuildWarsMainPanel>() == true)
            {
                UIManager.Instance.GetPanel<GuildWarsMainPanel>().RefreshChatPanel();
            }
            else if (UIManager.Instance.IsPanelVisible<SmallChatPanel>() == true)
            {
                UIManager.Instance.GetPanel<SmallChatPanel>().Show = false;
            }
        }

        #endregion

        /// <summary>
        /// Entry point. It must run before UpdateInfo and TeamMatchingData because it sets
        /// localAdater and lineUpType. Show is set before UpdateInfo, since UpdateInfo does nothing
        /// while the panel is hidden.
        /// </summary>
        public void Open()
        {
            localAdater = ActivityManager.Instance.GetActivity(TeamManager.Instance.TeamInfo.info.custom.activity_info.activity_id);
            // Activity ids 19 and 18 use the fairyland lineup and all others use the activity PVE
            // lineup. StartChallange tests the same two ids when it picks logic_id.
            if (localAdater.Record.id != 19 && localAdater.Record.id != 18)
                lineUpType = LineUpType.LineUp_ACTIVITY_PVE;
            else
                lineUpType = LineUpType.LineUp_FAIRYLAND;
            //左侧标题 
            activityItem.showTimeDetail = false;
            activityItem.use_bg_2 = true;
            activityItem.BindData(localAdater);

            // Closes panels that could otherwise sit over or conflict with the lobby.
            UIManager.Instance.ClosePanel<TeamFourInviteRewardDetail>();
            UIManager.Instance.ClosePanel<CircleWaitPanel>();
            UIManager.Instance.ClosePanel<PrestigeForceWarPanel>();

            this.logic_id = (TeamLogicID)TeamManager.Instance.TeamInfo.info.custom.logic_id;

            this.Show = true;

            UpdateInfo();
            UpdateStageDetail();

            GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, new List<int>(), true, false, true);
            ShowChatPanel(ChatType.CHAT_TEAM);

            // Only the leader sees the auto-start toggle. UpdateInfo applies the same rule again
            // on each refresh.
            autoStartBtn.gameObject.SetActive(TeamManager.Instance.isLeader());
            RefreshAutoStartState();
            autoStartBtn.ElementClick = AutoStartClick;
        }

        void AutoStartClick(GameObject go) 
        {
            // Sends the inverse of the current flag; the toggle's Selected state changes only when
            // RefreshAutoStartState runs again.
            TeamManager.Instance.Send_MSG_SC_TeamSetParam(!TeamManager.Instance.TeamInfo.info.auto_start);
        }

        /// <summary>
        /// Non-leaders are skipped because their toggle is hidden.
        /// </summary>
        public void RefreshAutoStartState()
        {
            if (TeamManager.Instance.isLeader())
            {
                autoStartBtn.Selected = TeamManager.Instance.TeamInfo.info.auto_start;
            }
        }
        /// <summary>
        /// Runs when the panel is hidden. It resets the team bubble panel, withdraws the local
        /// player's ready state, hides any open team detail panel and closes chat.
        /// </summary>
        protected override void OnInvisible()
        {
            UIManager.Instance.teamBubblePanel.ResetToLaunch();
            TeamManager.Instance.Send_MSG_CS_TeamMemberReady(false, false);

            if (UIManager.Instance.IsPanelVisible<TeamDetailPanel>() == true)
            {
                UIManager.Instance.GetPanel<TeamDetailPanel>().Show = false;
            }
            CloseChatPanel();
        }

        #region Reward

        /// <summary>
        /// Toggles the reward detail panel: a second click hides it instead of reopening it.
        /// </summary>
        void DisplayAward()
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TeamFourInviteRewardDetail>((p) =>
            {
                TeamFourInviteRewardDetail panelReward = (TeamFourInviteRewardDetail)p;
                if (panelReward.Show)
                {
                    panelReward.Show = false;
                    return;
                }

                // The reward shown is for the first stage of the team's chosen difficulty, e.g.
                // difficulty index 1 with stages [301, 302] opens stage 301.
                int stageId = -1;

                ActivityAdapter adapter = ActivityManager.Instance.GetActivity(TeamManager.Instance.TeamInfo.info.custom.activity_info.activity_id);
                if (adapter == null)
                {
                    return;
                }
                ActivityDiffAdapter diff_adapter = adapter.GetDiffAdapter((int)TeamManager.Instance.TeamInfo.info.custom.activity_info.diff_index);
                stageId = diff_adapter.Record.stages[0];

                panelReward.Open(stageId);
            }, false, false));
        }
        #endregion

        #region Quit Requirement

        /// <summary>
        /// is_close_btn true hides the panel and keeps the team; false leaves the team.
        /// is_mini_close adds the countdown check. For example, during a countdown the mini close
        /// shows a notice, while the normal close still hides the panel.
        /// </summary>
        public void TeamQuit(bool is_close_btn, bool is_mini_close = false)
        {
            if (is_close_btn)
            {
                if (script_time_down.gameObject.activeSelf && is_mini_close)
                {
                    UIManager.Instance.Notice(Text.team_cannot_mini_close);
                }
                else
                {
                    // Focuses the team notice before hiding, so the team stays reachable after the
                    // panel closes.
                    TeamManager.Instance.FocusCurrentTeamNotice();
                    Show = false;
                }
            }
            else
            {
                // Only when StartMatching is set does quitting send a request, after the confirm
                // popup; otherwise the quit button just hides the panel.
                if (TeamManager.Instance.StartMatching)
                {
                    List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
                    btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go_) =>
                        {

                        }));
                    btns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (obj) =>
                        {
                            TeamManager.Instance.Send_MSG_CS_TeamQuit();
                            // Marks that the activity panel should be reopened after the quit,
                            // when TeamManager says a team panel is needed.
                            if (TeamManager.Instance.NeedOpenTeamPanel())
                            {
                                TeamManager.Instance.BackToSlotActivityPanel = true;
                            }
                        }));

                    UIManager.Instance.PopupWindow(null,
                            string.Format(Text.team_quit_tips_in_team, TeamManager.Instance.TeamName()), btns);
                }
                else
                {
                    Show = false;
                }
            }
        }

        /// <summary>
        /// Idempotent: the countdown label and coroutine start only on the first call after a stop.
        /// </summary>
        public void StartTimeCount()
        {
            if (!start_count)
            {
                script_time_down.gameObject.SetActive(true);
                script_time_.gameObject.SetActive(true);
                // Clears any coroutine left on the label before starting LeftTime, so two
                // countdowns never run at once.
                script_time_.StopAllCoroutines();
                script_time_.StartCoroutine(LeftTime());
                start_count = true;
            }
        }

        /// <summary>
        /// Hides both countdown objects and stops the coroutine; safe to call repeatedly, which
        /// UpdateInfo does on every refresh.
        /// </summary>
        public void StopTimeCount()
        {
            start_count = false;

            script_time_down.gameObject.SetActive(false);
            script_time_.StopAllCoroutines();
            script_time_.gameObject.SetActive(false);

        }

        /// <summary>
        /// The leader's click depends on match state. In Min it starts the battle if all seats are
        /// filled, or starts auto-match otherwise. In Matching or MatchSuccess it cancels the
        /// match. A member's click toggles their own ready flag.
        /// </summary>
        public void StartChallange()
        {
            if (TeamManager.Instance.isLeader())
            {
                uint act_id = TeamManager.Instance.TeamInfo.info.custom.activity_info.activity_id;
                ActivityAdapter adapter = ActivityManager.Instance.GetActivity(act_id);
                if (adapter == null)
                {
                    return;
                }
                if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.Min)
                {
                    // A full team, e.g. 3 of 3 members, skips matching and asks the server to
                    // start the battle.
                    if (TeamManager.Instance.TeamInfo.info.members.Count == TeamManager.Instance.TeamInfo.info.max_member_cnt)
                    {
                        //进入战斗
                        MSG_CS_TeamStartBattle startbattle = new MSG_CS_TeamStartBattle();
                        NetworkManager.Instance.SendMessage(startbattle);
                    }
                    else
                    {
                        // A fresh custom info is built from the adapter's id and the current
                        // difficulty, so the match request carries the team's current settings.
                        TeamCustomInfo teamcustomInfo = new TeamCustomInfo();
                        ActivityTeamCustomInfo custom = new ActivityTeamCustomInfo();
                        custom.activity_id = (uint)adapter.Info.id;
                        custom.diff_index = TeamManager.Instance.TeamInfo.info.custom.activity_info.diff_index;
                        teamcustomInfo.activity_info = custom;
                        // logic_id is 1 for activity ids 19 and 18 and 0 otherwise, matching the
                        // lineup split in Open.
                        teamcustomInfo.logic_id = (uint)(((act_id == 19) || (act_id == 18)) ? 1 : 0);

                        //更改队伍状态为匹配中
                        //开始匹配
                        TeamManager.Instance.Send_MSG_CS_TeamAutoMatch(teamcustomInfo);
                    }
                }
                else if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.Matching)
                {
                    //取消匹配
                    TeamManager.Instance.Send_MSG_CS_TeamCancelMatch(false);
                }
                else if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.MatchSuccess)
                {
                    // Both Matching and MatchSuccess send the same cancel request.
                    TeamManager.Instance.Send_MSG_CS_TeamCancelMatch(false);
                }
            }
            else
            {
                // Sends the opposite of the current ready flag, so each click flips it.
                bool is_ready = TeamManager.Instance.isMemberReady(NetworkManager.Instance.Guid);
                TeamManager.Instance.Send_MSG_CS_TeamMemberReady(!is_ready);
            }
        }

        #endregion

        #region Stage Event

        /// <summary>
        /// The loop count is read once at the start, but each tick re-reads the remaining time. If
        /// the bubble panel's time is corrected mid-way, the label follows it, while the number of
        /// ticks stays fixed. For example, 10 gives ten one-second updates.
        /// </summary>
        private IEnumerator LeftTime()
        {
            int count = UIManager.Instance.teamBubblePanel.CountingLastTime();
            for (int i = 0; i < count; i++)
            {
                script_time_.text = string.Format("{0}s", UIManager.Instance.teamBubblePanel.CountingLastTime());
                yield return new UnityEngine.WaitForSeconds(1);
            }
            yield return null;
        }
        #endregion

        #region UI refresh


        private void UpdateStageDetail()
        {
            // With no password the label is cleared; otherwise the localised prefix is followed by
            // the password.
            if (TeamManager.Instance.TeamInfo.info.password == null || TeamManager.Instance.TeamInfo.info.password == string.Empty)
            {
                lb_password_num.text = string.Empty;
            }
            else
            {
                lb_password_num.text = StringTable.getValue("D_PASSWORD") + TeamManager.Instance.TeamInfo.info.password;
            }
        }

        private void UpdateForceWarDetial()
        {
            if (TeamManager.Instance.TeamInfo.info.password == null || TeamManager.Instance.TeamInfo.info.password == string.Empty)
            {
                lb_password_num.transform.parent.gameObject.SetActive(true);
                lb_password_num.text = Text.team_no_password;
            }
            else
            {
                lb_password_num.transform.parent.gameObject.SetActive(true);
                lb_password_num.text = TeamManager.Instance.TeamInfo.info.password; ;
            }
        }

        /// <summary>
        /// Falls back to TT_INVALID when the activity or its battle config is missing; otherwise it
        /// takes team_type from the battle config.
        /// </summary>
        TeamInviteType GetInviteType()
        {
            TeamInviteType team_type = TeamInviteType.TT_ACTIVITY_THREE;
            ActivityAdapter adapter = ActivityManager.Instance.GetActivity(TeamManager.Instance.TeamInfo.info.custom.activity_info.activity_id);
            if (adapter == null || adapter.BattleConfigRecord == null)
            {
                team_type = TeamInviteType.TT_INVALID;
            }
            else
            {
                team_type = (TeamInviteType)adapter.BattleConfigRecord.team_type;
            }
            return team_type;
        }


        /// <summary>
        /// Creates or reuses one slot per seat up to the larger of maxCount and the member count.
        /// Members fill seats 0 upward, and the remaining seats become invite slots. With max 3 and
        /// 1 member, seat 0 shows the member and seats 1 and 2 invite.
        /// </summary>
        void RefreshPlayers(int maxCount, TeamInfo team_info)
        {
            TeamInviteType team_type = GetInviteType();

            // Hides every existing slot first, so slots left over from a larger team stay hidden.
            containerScrollView.HideAll();
            for (int i = 0; i < Mathf.Max(maxCount, team_info.members.Count); ++i)
            {
                // Elements are keyed by the seat index as text, so the same seat reuses its slot
                // across refreshes.
                SlotTeamInviteItem slotItem = containerScrollView.GetElement<SlotTeamInviteItem>(i.ToString());
                if (slotItem == null)
                {
                    slotItem = containerScrollView.NewElement<SlotTeamInviteItem>(i.ToString());
                }

                if (team_info.members.Count > i)
                {
                    // These fields are set before BindData, which can rely on them while binding.
                    slotItem.lineUpType = lineUpType;
                    slotItem.AddHeros(gridHeroSquare);
                    slotItem.addFriendClick = AddFriendClick;
                    slotItem.changeLineUpClick = ChangeLineUpPanel;
                    slotItem.OutTeamClick = OnOutClick;
                    slotItem.MemberHeadClick = OnMemberHeadClick;
                    // MemberPos is the seat index that OnOutClick sends when kicking.
                    slotItem.MemberPos = i;
                    slotItem.BindData(team_info.members[i]);
                }
                else
                {
                    slotItem.inviteClick = OnClickInvite;
                    slotItem.InviteType = team_type;
                    slotItem.BindData(null);
                }

                // The object name is the zero-padded seat index, e.g. seat 3 becomes "03".
                slotItem.name = string.Format("{0:D2}", i);
            }
            containerScrollView.Reposition(true, true);
        }

        /// <summary>
        /// Re-reads only the local player's slot. Slots are looked up by index key, and null or
        /// empty slots are skipped.
        /// </summary>
        public void RefreshUserInfo()
        {
            for (int i = 0; i < containerScrollView.GetAllElement().Count; ++i)
            {
                SlotTeamInviteItem member = containerScrollView.GetElement<SlotTeamInviteItem>(i.ToString());

                if (member == null)
                {
                    continue;
                }
                if (member.Data == null)
                {
                    continue;
                }
                if (member.Data.guid == NetworkManager.Instance.Guid)
                {
                    member.RefreshUserInfo();
                }
            }
        }

        void AddFriendClick(GameObject go)
        {
            // The clicked button sits under a slot, so the slot is found through the parent chain.
            SlotTeamInviteItem slot = go.GetComponentInParent<SlotTeamInviteItem>();
            if (slot != null)
            {
                //已经是好友不进行操作 
                if (FriendManager.Instance.isFriend(slot.Data.guid) == false)
                {
                    //如果是在黑名单中，先提示并不添加好友
                    if (FriendManager.Instance.isInBlackList(slot.Data.guid))
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS029"));
                        return;
                    }
                    // Sent only for players who are not yet friends; a blacklisted player gets a
                    // notice and no request.
                    FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIEND_APPLY, slot.Data.guid);
                }
            }
        }

        /// <summary>
        /// Opens the lineup editor with the lineup type chosen in Open.
        /// </summary>
        void ChangeLineUpPanel(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewSmallLineUpPanel>((p) =>
            {
                NewSmallLineUpPanel lineUpPanel = p as NewSmallLineUpPanel;
                if (lineUpPanel != null)
                {
                    lineUpPanel.Open(lineUpType);
                }
            }, false, false));
        }

        void OnOutClick(GameObject go)
        {
            SlotTeamInviteItem slot = go.GetComponentInParent<SlotTeamInviteItem>();
            if (slot != null)
            {
                // Only the leader can kick, and only occupied seats, identified by MemberPos.
                if (TeamManager.Instance.isLeader())
                {
                    if (!slot.Empty)
                    {
                        TeamManager.Instance.Send_MSG_CS_TeamKickMember(slot.MemberPos);
                    }
                }
            }
        }

        void OnClickInvite(GameObject go)
        {
            if (TeamManager.Instance.isLeader())
            {
                // Only the leader can invite; the invite is a published link text rather than a
                // message to a chosen player.
                HyperlinkSystem.Instance.Publish(Text.team_realtime_invite_url);
            }
        }

        /// <summary>
        /// Rebuilds the whole view from TeamManager. It returns early while hidden, and hides the
        /// panel when the player has left the team or the activity is unknown. After that it
        /// rebuilds the seats, drives the countdown, sets the button labels and visibility, and
        /// finally updates the matching indicators.
        /// </summary>
        public void UpdateInfo()
        {
            if (!Show)
            {
                return;
            }

            if (!TeamManager.Instance.isInTeam())
            {
                this.Show = false;
                return;
            }
            TeamInfo info = TeamManager.Instance.TeamInfo.info;

            uint activity_id = info.custom.activity_info.activity_id;
            ActivityAdapter adapter = ActivityManager.Instance.GetActivity(activity_id);
            if (adapter == null)
            {
                this.Show = false;
                return;
            }

            RefreshPlayers(info.max_member_cnt, info);

            // The countdown runs only when auto_start is on and the team is in
            // TEAM_STATE_STARTED_COUNTING; every other case stops it.
            if (TeamManager.Instance.TeamInfo.info.auto_start)
            {
                if (TeamManager.Instance.TeamInfo.info.state == TeamState.TEAM_STATE_STARTED_COUNTING)
                {
                    this.StartTimeCount();
                }
                else
                {
                    StopTimeCount();
                }
            }
            else
            {
                StopTimeCount();
            }

            //刷新按钮
            if (TeamManager.Instance.isLeader())
            {
                autoStartBtn.gameObject.SetActive(true);
                RefreshAutoStartState();
                if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.Min)
                {
                    // In Min state the leader's label reads fight when all seats are filled and
                    // start match otherwise, matching the branches in StartChallange.
                    if (TeamManager.Instance.TeamInfo.info.members.Count == info.max_member_cnt)
                    {
                        btn_start_label_.text = StringTable.getValue("D_GUILD_FIGHT");
                    }
                    else
                    {
                        btn_start_label_.text = StringTable.getValue("D_GUILD_START_MATCH");
                    }
                }
                else if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.Matching)
                {
                    btn_start_label_.text = StringTable.getValue("D_GUILD_STOP_MATCH");
                }
                else if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.MatchSuccess)
                {
                    btn_start_label_.text = StringTable.getValue("D_GUILD_STOP_MATCH");
                }
            }
            else
            {
                bool is_ready = TeamManager.Instance.isMemberReady(NetworkManager.Instance.Guid);
                // A member's label shows the action a click will take: cancel ready when ready,
                // ready otherwise.
                btn_start_label_.text = (is_ready) ? StringTable.getValue("D_GUILD_CANCEL_READY") : StringTable.getValue("D_GUILD_READY");

                autoStartBtn.gameObject.SetActive(false);
            }

            // 进入武斗会不显示开始按钮
            btn_start_.gameObject.SetActive(TeamManager.Instance.isLeader() ? true : (TeamManager.Instance.TeamInfo.match_state != AutoMatchState.MatchSuccess));
            // Leaders always get the live start button. Members lose it and see the grey
            // placeholder only once the match has succeeded.
            obj_gray_button.gameObject.SetActive(TeamManager.Instance.isLeader() ? false : (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.MatchSuccess));

            TeamMatchingData();
        }

        /// <summary>
        /// Shows matching progress only for the team's own activity. It returns early when the real
        /// custom info is missing or belongs to another activity than localAdater. For example,
        /// while matching with 2 of 3 members it shows the member-matching text with 2 and 3, and
        /// once full it shows the success text.
        /// </summary>
        public void TeamMatchingData()
        {
            // The member indicator is hidden on every call. The enemy indicator changes only in
            // the state branches below, or when the battle config is missing.
            obj_matching_member.SetActive(false);

            MSG_SC_TeamInfo info = TeamManager.Instance.TeamInfo;
            TeamCustomInfo customInfo = TeamManager.Instance.realTeamCustomInfo;

            if (customInfo == null)
            {
                return;
            }
            if (customInfo.activity_info == null || localAdater.Record.id != customInfo.activity_info.activity_id)
            {
                return;
            }

            if (localAdater.BattleConfigRecord == null)
            {
                obj_matching_member.SetActive(false);
                obj_matching_enemy.SetActive(false);
                return;
            }

            if (TeamManager.Instance.isInTeam())
            {
                if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.Matching)
                {
                    obj_matching_member.SetActive(true);

                    if (info.info.members.Count < info.info.max_member_cnt)
                    {
                        lb_matching_num.text = string.Format(Text.team_matching_member, info.info.members.Count, info.info.max_member_cnt);
                    }
                    else
                    {
                        lb_matching_num.text = string.Format(Text.team_matching_success, info.info.members.Count, info.info.max_member_cnt);
                    }
                }
                else if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.MatchSuccess)
                {
                    obj_matching_enemy.gameObject.SetActive(true);
                }
                else
                {
                    obj_matching_enemy.gameObject.SetActive(false);
                    obj_matching_member.SetActive(false);
                }
            }
        }

        #endregion
        /// <summary>
        /// Offline members only produce a notice. For an online member the info panel is fetched,
        /// and the view request is sent only when the member is another player.
        /// </summary>
        void OnMemberHeadClick(GameObject go)
        {
            if (go != null)
            {
                SlotTeamInviteItem member = go.transform.GetComponentInParent<SlotTeamInviteItem>();
                if (member != null)
                {
                    if (!member.Empty)
                    {
                        if (member.OfflineMember)
                        {
                            UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS010"));
                        }
                        else
                        {
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<OtherInformationPanel>((p) =>
                            {
                                if (member.MemberGuid != NetworkManager.Instance.Guid)
                                {
                                    OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(member.MemberGuid);
                                }
                            }, false, false));
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Opens hero details for a lineup hero, or shows the offline notice when the hero's owner
        /// is offline.
        /// </summary>
        void OnLineUpHeroClick(GameObject go)
        {
            if (go != null)
            {
                GridLineUpHero hero = go.transform.GetComponentInParent<GridLineUpHero>();
                if (hero != null)
                {
                    if (!hero.Empty)
                    {
                        if (hero.OfflineLineUpMemberHero)
                        {
                            UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS010"));
                        }
                        else
                        {
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>((p) =>
                            {
                                ((NewHeroDetailPanel)p).Open(hero.HeroData.RawInfo.id, false);
                            }, false, false));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs every frame. While this panel is on top, it puts the chat panel back one depth
        /// above this panel, in case another panel changed the chat depth.
        /// </summary>
        void Update()
        {
            Panel topShowPanel = UIManager.Instance.GetTopShowPanel();
            if (topShowPanel != null && topShowPanel == this)
            {
                if (chatPanel != null)
                {
                    if (chatPanel.PanelObj.depth != PanelObj.depth + 1)
                    {
                        chatPanel.PanelObj.depth = this.PanelObj.depth + 1;
                    }
                }
            }
        }

    }
}
