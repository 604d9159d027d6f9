/*
 * Floating team bubble that mirrors the team matching state held by TeamManager: matching, matched
 * and waiting for confirmation, an incoming invitation, or not in a team. SetLayOut or Reset
 * copies one entry from each parallel widget array into the private fields, and every other method
 * reads those fields, so one of them must run first. Fresh reads TeamManager and toggles widgets;
 * UpdateShow, LateUpdate, SetLayOut and Matching call it. Update collapses the bubble on touches,
 * counts down the invitation display, and starts or resets a per-second countdown while an
 * auto-start team is matching. Clicks lead to Matching, Finish and Invite, which open other panels
 * or send a join request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Network;
using DorneLix.Table;
using DorneLix.UI.Battle;
using proto;
using table;
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class TeamBubblePanel : Panel
    {
        /// <summary>
        /// SHRINK draws the bubble at the narrow width sp_widths[0] with the name labels hidden;
        /// LAUNCH draws it at the wide width sp_widths[1].
        /// </summary>
        enum FlexState
        {
            SHRINK,
            LAUNCH
        }

        #region texts

        /// <summary>
        /// Index 0 is the collapsed width and index 1 the expanded width; both background sprites
        /// always get the same value.
        /// </summary>
        public int[] sp_widths;

        /// <summary>
        /// These public arrays are parallel and indexed by the BattlePanelLayout.Habit value, so
        /// every one of them needs an entry at each index used.
        /// </summary>
        public UILabel[] m_lb_match_player_activity_names;
        public UILabel[] m_lb_matching_team_activity_names;
        public GameObject[] obj_people_matching_teams;
        public GameObject[] obj_people_matching_peoples;

        public UISprite[] m_sp_bgs;
        public UISprite[] m_sp_match_bgs;
        public UILabel[] m_lb_matching;
        public GameObject[] m_obj_matching;
        public GameObject[] m_obj_not_matching;
        public GameObject[] m_obj_have_matching;
        public UILabel[] m_lb_member;
        public Animation[] m_obj_finish_match;
        public Animation[] m_obj_invitation;

        public GameObject[] obj_left_or_right;

        public EffectPoint[] ep_points;

        private UILabel lb_name;
        private UILabel lb_match_team_name;
        private GameObject obj_people_matching_team_;
        private GameObject obj_people_matching_people_;
        private UISprite sp_bg;
        private UISprite sp_match_bg;
        private UILabel lb_matching;
        private GameObject obj_matching;
        private GameObject obj_not_match;
        private GameObject obj_have_match;
        private UILabel lb_member;
        private Animation obj_finish_match;
        private Animation obj_invitation;
        private EffectPoint ep_pt;
        /// <summary>
        /// Seconds counted so far in the auto-start countdown. StartCountingTime raises it and
        /// ResetCounting sets it back to 0.
        /// </summary>
        private int countingUsedTime = 0;
        #endregion


        #region state
        private FlexState mFlexState = FlexState.LAUNCH;

        /// <summary>
        /// Gets the server time each time Fresh handles TEAM_MATCHED, and is cleared in the other
        /// states and when matching stops.
        /// </summary>
        public List<DateTime> CountingTimeList = new List<DateTime>();

        private string team_name = string.Empty;
        private string invite_user_name = string.Empty;
        private int invite_team_id = -1;
        private string invite_pwd = string.Empty;
        /// <summary>
        /// Seconds left before the invitation bubble is hidden; Update lowers it while
        /// mCountInviting is set. mCountingTime is the configured length, kept at -1 until
        /// InitCountTime loads it.
        /// </summary>
        private float counting_time = -1.0f;
        private float mCountingTime = -1.0f;

        private TeamCustomInfo invite_custom_info;
        private ulong invite_guild;
        private bool mUpdate;
        private bool mCountInviting;
        private System.DateTime date_time;
        /// <summary>
        /// Member count seen at the last Fresh. A different count in the idle or matching state
        /// plays the effect, and it is set to 0 when matching stops.
        /// </summary>
        private int catch_members_count;

        /// <summary>
        /// Setting this asks LateUpdate to run UpdateShow once with the top panel's type.
        /// </summary>
        public bool NeedUpdateShow
        {
            get { return mUpdate; }
            set { mUpdate = value; }
        }

        public void ResetToLaunch()
        {
            mFlexState = FlexState.LAUNCH;
        }
        #endregion


        /// <summary>
        /// Server time of the latest TEAM_MATCHED seen by Fresh.
        /// </summary>
        public System.DateTime CountingTime
        {
            get { return date_time; }
        }

        /// <summary>
        /// The loop walks m_obj_matching and uses the same index in m_obj_not_matching,
        /// m_obj_finish_match and m_obj_invitation, so those arrays must be at least as long. The
        /// countdown length falls back to 0 when the global value is missing.
        /// </summary>
        protected override void OnEventSetup()
        {
            for (int i = 0; i < m_obj_matching.Length; ++i)
            {
                UIEventListener.Get(m_obj_matching[i]).onClick = OnMatchingClick;
                UIEventListener.Get(m_obj_not_matching[i]).onClick = OnMatchingClick;

                UIEventListener.Get(m_obj_finish_match[i].gameObject).onClick = FinishMatchClick;
                UIEventListener.Get(m_obj_invitation[i].gameObject).onClick = IniviteClick;
            }

            countingMaxTimes = TableManager.Instance.GetGlobalInt("G_TEAM_COUNT_WAIT_TIME", 0);
        }

        /// <summary>
        /// 重置倒计时
        /// </summary>
        public void ResetCounting()
        {
            countingUsedTime = 0;
        }

        /// <summary>
        /// StopAllCoroutines ends any earlier countdown so only one counts at a time; it also stops
        /// every other coroutine on this component.
        /// </summary>
        public void StartCounting()
        {
            StopAllCoroutines();
            StartCoroutine(StartCountingTime());
        }

        /// <summary>
        /// Seconds left, for example 30 configured minus 12 used gives 18.
        /// </summary>
        public int CountingLastTime()
        {
            return countingMaxTimes - countingUsedTime;
        }

        public bool NeedPlayEffect = false;
        /// <summary>
        /// 最大倒计时数
        /// </summary>
        public int countingMaxTimes = 0;

        bool start_count = false;

        /// <summary>
        /// The number of steps is fixed when the coroutine starts. Each step adds one to
        /// countingUsedTime and waits a second, so from a fresh start CountingLastTime reaches 0
        /// after countingMaxTimes seconds. A ResetCounting in the middle does not end the loop; it
        /// keeps counting up from 0 for the remaining steps.
        /// </summary>
        private IEnumerator StartCountingTime()
        {

            int count = this.CountingLastTime();
            for (int i = 0; i < count; ++i)
            {
                countingUsedTime++;
                yield return new WaitForSeconds(1.0f);
            }
            yield return null;
        }

        /// <summary>
        /// Player count required by the activity, used as the denominator in the member label.
        /// </summary>
        private int team_number = 0;
        /// <summary>
        /// Returns true when the bubble should stay visible under the top panel of type t. Without
        /// team info it returns false and changes nothing.
        /// </summary>
        public bool UpdateShow(System.Type t)
        {

            if (TeamManager.Instance == null || TeamManager.Instance.TeamInfo == null || TeamManager.Instance.TeamInfo.info == null)
                return false;
            // While the matching widget is showing outside battle, the layout is switched to the
            // Right habit, which also redraws through SetLayOut.
            if (m_obj_matching[0].activeSelf && !BattlefieldManager.Instance.inBattle)
            {
                SetLayOut(BattlePanelLayout.Part.Down, BattlePanelLayout.Habit.Right);
            }

            // A finish prompt or invitation that is on screen is left as is.
            if (obj_finish_match.gameObject.activeSelf || obj_invitation.gameObject.activeSelf)
                return false;

            // The bubble state is drawn only over the main panel, over the guild expedition panel,
            // or in battle. Over any other panel, Init hides the state widgets.
            if ((t != null && (t == typeof(MainPanel) || t == typeof(GuildExpeditionPanel))) || BattlefieldManager.Instance.inBattle)
            {
                Fresh(false);
                // An effect that was queued through NeedPlayEffect plays here only if the effect
                // object is not already active.
                if (!ep_pt.gameObject.activeSelf && NeedPlayEffect) 
                {
                    PlayEffect();
                    NeedPlayEffect = false;

                }
               
                return true;
            }
            else
            {
                Init();
                return false;
            }
        }

        /// <summary>
        /// Only the lower part is handled. The habit's integer value picks the widget set, only the
        /// side object with that index stays enabled, and Fresh(false) then redraws without closing
        /// the waiting panel.
        /// </summary>
        public void SetLayOut(BattlePanelLayout.Part part, BattlePanelLayout.Habit habit)
        {
            if (part != BattlePanelLayout.Part.Down)
                return;

            int i = (int)habit;

            lb_name = m_lb_match_player_activity_names[i];
            lb_match_team_name = m_lb_matching_team_activity_names[i];
            obj_people_matching_team_ = obj_people_matching_teams[i];
            obj_people_matching_people_ = obj_people_matching_peoples[i];

            sp_bg = m_sp_bgs[i];
            lb_matching = m_lb_matching[i];
            sp_match_bg = m_sp_match_bgs[i];
            obj_matching = m_obj_matching[i];
            obj_not_match = m_obj_not_matching[i];
            obj_have_match = m_obj_have_matching[i];
            lb_member = m_lb_member[i];
            obj_finish_match = m_obj_finish_match[i];
            obj_invitation = m_obj_invitation[i];
            ep_pt = ep_points[i];

            for (int j = 0; j < obj_left_or_right.Length; ++j)
            {
                obj_left_or_right[j].gameObject.SetActive(j == i);
            }
            Fresh(false);
        }

        /// <summary>
        /// Selects widget set 1 in the same way as SetLayOut, but does not redraw.
        /// </summary>
        public void Reset()
        {
            int i = 1;

            lb_name = m_lb_match_player_activity_names[i];
            lb_match_team_name = m_lb_matching_team_activity_names[i];
            obj_people_matching_team_ = obj_people_matching_teams[i];
            obj_people_matching_people_ = obj_people_matching_peoples[i];

            sp_bg = m_sp_bgs[i];
            sp_match_bg = m_sp_match_bgs[i];
            lb_matching = m_lb_matching[i];
            obj_matching = m_obj_matching[i];
            obj_not_match = m_obj_not_matching[i];
            obj_have_match = m_obj_have_matching[i];
            lb_member = m_lb_member[i];
            obj_finish_match = m_obj_finish_match[i];
            obj_invitation = m_obj_invitation[i];
            ep_pt = ep_points[i];

            for (int j = 0; j < obj_left_or_right.Length; ++j)
            {
                obj_left_or_right[j].gameObject.SetActive(j == i);
            }
        }

        /// <summary>
        /// The two touch blocks only act on the expanded bubble. The first switches the state to
        /// SHRINK, so in the same frame the second block cannot run.
        /// </summary>
        void Update()
        {
            if (mFlexState == FlexState.LAUNCH && FingerGestures.Instance != null && FingerGestures.Touches.Count > 0 && obj_matching != null && obj_matching.gameObject.activeSelf)
            {
                Ray ray = UICamera.mainCamera.ScreenPointToRay(Input.mousePosition);

                RaycastHit hit;
                // A touch whose ray hits any collider within 200 units returns from Update at
                // once. That also skips the invitation and auto-start countdown checks for this
                // frame.
                bool isHit = Physics.Raycast(ray, out hit, 200);
                if (isHit) return;

                // Collapses the matching bubble to the narrow width and hides both name labels.
                sp_bg.width = sp_widths[0];
                sp_match_bg.width = sp_widths[0];

                mFlexState = FlexState.SHRINK;

                obj_not_match.SetActive(false);
                obj_have_match.SetActive(false);

                lb_name.gameObject.SetActive(false);
                lb_match_team_name.gameObject.SetActive(false);
            }

            // Same collapse for the not-in-team bubble. Here the not-matching widget stays visible
            // and the team-name and matching labels are hidden.
            if (mFlexState == FlexState.LAUNCH && FingerGestures.Instance != null && FingerGestures.Touches.Count > 0 && obj_not_match != null && obj_not_match.gameObject.activeSelf)
            {
                Ray ray = UICamera.mainCamera.ScreenPointToRay(Input.mousePosition);

                RaycastHit hit;
                bool isHit = Physics.Raycast(ray, out hit, 200);
                if (isHit) return;

                sp_bg.width = sp_widths[0];
                sp_match_bg.width = sp_widths[0];
                mFlexState = FlexState.SHRINK;

                obj_not_match.SetActive(true);
                obj_have_match.SetActive(false);

                lb_match_team_name.gameObject.SetActive(false);
                lb_matching.gameObject.SetActive(false);

            }

            // Once the invitation time runs out, the invitation bubble is hidden and counting
            // stops until ShowInviteBubble starts it again.
            if(mCountInviting)
            {
                counting_time -= Time.deltaTime;
                if(counting_time <= 0.0f)
                {
                    if(obj_invitation.gameObject.activeSelf)
                    {
                        obj_invitation.gameObject.SetActive(false);
                    }

                    mCountInviting = false;
                }
            }

            //倒计时
            if (TeamManager.Instance != null && TeamManager.Instance.TeamInfo != null && TeamManager.Instance.TeamInfo.info != null && TeamManager.Instance.TeamInfo.info.auto_start)
            {
                // start_count makes the countdown start once when an auto-start team enters
                // TEAM_MATCHING, not every frame. Any other state, or a team without auto start,
                // clears the flag and the used time but does not stop a running coroutine.
                if (TeamManager.Instance.TeamInfo.info.state == TeamState.TEAM_MATCHING)
                {
                    if (!start_count)
                    {
                        StartCounting();
                        start_count = true;
                    }
                }
                else
                {
                    start_count = false;
                    ResetCounting();
                }

            }
            else
            {
                start_count = false;
                ResetCounting();
            }
        }

        /// <summary>
        /// The request is handled at most once per frame, and the flag is cleared even when no
        /// panel is shown.
        /// </summary>
        void LateUpdate()
        {
            if (mUpdate)
            {
                Panel panel = UIManager.Instance.GetTopShowPanel();
                if (panel != null)
                {
                    UpdateShow(panel.GetType());
                }

                mUpdate = false;
            }

        }

        /// <summary>
        /// clean_waiting_panel also closes TeamWaitingPanel in the states that clear the match.
        /// skip_check_shrink draws the expanded layout even when the state is SHRINK.
        /// </summary>
        public void Fresh(bool clean_waiting_panel = true, bool skip_check_shrink = false)
        {
            // stopFreshBubble skips exactly one refresh. TeamHeroChangePanel sets it on confirm,
            // and it is cleared here.
            if (TeamManager.Instance.stopFreshBubble)
            {
                TeamManager.Instance.stopFreshBubble = false;
                return;
            }

            MSG_SC_TeamInfo teamInfo = TeamManager.Instance.TeamInfo;

            // When not matching, only the effect, the recorded times and the member count are
            // reset, and the other widgets keep their current state.
            if (!TeamManager.Instance.StartMatching)
            {
                // 不在匹配中
                if (clean_waiting_panel)
                    CloseWaitingPanel();

                ep_pt.gameObject.SetActive(false);

                CountingTimeList.Clear();

                catch_members_count = 0;
                return;
            }

            TeamCustomInfo matchCustomInfo = TeamManager.Instance.realTeamCustomInfo;
            // With no custom info, or with an activity id that ActivityManager does not know, the
            // method returns before any widget changes.
            if (null == matchCustomInfo)
                return;

            team_number = 0;
            team_name = string.Empty;

            if (null != matchCustomInfo.activity_info)
            {
                ActivityAdapter act = ActivityManager.Instance.GetActivity(matchCustomInfo.activity_info.activity_id);
                if (null == act) return;

                team_number = act.BattleConfigRecord.player_cnt;
                team_name = StringTable.getValue(act.Record.name);
            }


            if (!Show)
                Show = true;

            // Init turns off every state widget first, so each branch below only turns on what it
            // needs.
            Init();

            bool invite_state = false;
            if (TeamManager.Instance.isInTeam())
            {
                obj_people_matching_people_.SetActive(true);
                obj_people_matching_team_.SetActive(false);
                switch (teamInfo.info.state)
                {
                    case TeamState.TEAM_IDLE:
                    case TeamState.TEAM_MATCHING:
                        {
                            if (clean_waiting_panel)
                                CloseWaitingPanel();

                            CountingTimeList.Clear();

                            ep_pt.gameObject.SetActive(false);

                            // A change in member count since the last refresh plays the effect,
                            // unless one is already queued for UpdateShow.
                            if (catch_members_count != teamInfo.info.members.Count && !NeedPlayEffect)
                                PlayEffect();

                            // When collapsed, only the matching widget is shown at the narrow
                            // width. The member count is not updated in this case.
                            if (!skip_check_shrink && mFlexState == FlexState.SHRINK)
                            {
                                obj_matching.gameObject.SetActive(true);
                                sp_bg.width = sp_widths[0];
                                sp_match_bg.width = sp_widths[0];

                                lb_name.gameObject.SetActive(false);
                                lb_match_team_name.gameObject.SetActive(false);
                                return;
                            }

                            obj_matching.SetActive(true);
                            obj_have_match.SetActive(true);

                            sp_bg.width = sp_widths[1];
                            sp_match_bg.width = sp_widths[1];
                            catch_members_count = teamInfo.info.members.Count;
                            // For example, 2 members in a 3-player activity passes 2 and 3 to the
                            // bracket format.
                            lb_member.text = string.Format(Text.s_NeedValueBracket, teamInfo.info.members.Count, team_number);

                            lb_name.text = team_name;
                            lb_match_team_name.text = team_name;


                            // isInvisible is true whenever TeamTwoInvitePanel is not visible, and
                            // in that case Init hides the widgets just enabled. The expanded
                            // matching bubble therefore stays visible only while that panel is
                            // showing.
                            if (!isInvisible())
                            {
                                Init();
                                
                            }
                                
                        }
                        break;
                    // The finish prompt is shown unless the waiting panel is open. The popup and
                    // move animations start only if nothing is playing, and, as above, the prompt
                    // is hidden again when TeamTwoInvitePanel is not visible. invite_state skips
                    // the top-panel check at the end.
                    case TeamState.TEAM_MATCHED:
                        {
                            invite_state = true;
                            catch_members_count = teamInfo.info.members.Count;
                            date_time = NetworkManager.Instance.ServerTime;
                            CountingTimeList.Add(date_time);
                            obj_finish_match.gameObject.SetActive(!UIManager.Instance.IsPanelVisible<TeamWaitingPanel>());

                            if (!obj_finish_match.isPlaying)
                            {
                                obj_finish_match.CrossFade(TeamPop.Popup);
                                obj_finish_match.CrossFade(TeamPop.Move);
                            }

                            if (!isInvisible())
                                obj_finish_match.gameObject.SetActive(false);
                        }
                        break;
                    // Once the team starts, the bubble is hidden completely.
                    case TeamState.TEAM_START:
                        {
                            if (clean_waiting_panel)
                                CloseWaitingPanel();

                            CountingTimeList.Clear();
                            Show = false;
                        }
                        
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Not in a team: the not-matching widget is drawn, collapsed or expanded according
                // to the state.
                obj_people_matching_people_.SetActive(false);
                obj_people_matching_team_.SetActive(true);
                if (clean_waiting_panel)
                    CloseWaitingPanel();

                CountingTimeList.Clear();
                obj_matching.SetActive(false);
                obj_not_match.SetActive(true);

                if (!skip_check_shrink && mFlexState == FlexState.SHRINK)
                {
                    sp_bg.width = sp_widths[0];
                    sp_match_bg.width = sp_widths[0];

                    lb_match_team_name.gameObject.SetActive(false);
                    lb_matching.gameObject.SetActive(false);
                    return;
                }

                sp_bg.width = sp_widths[1];
                sp_match_bg.width = sp_widths[1];

                lb_match_team_name.gameObject.SetActive(true);
                lb_matching.gameObject.SetActive(true);
                lb_match_team_name.text = team_name;

            }

            if (invite_state)
                return;

            // In the non-matched cases, having SinglePvePanel or TeamTwoInvitePanel on top hides
            // the state widgets again.
            Panel panel = UIManager.Instance.GetTopShowPanel();
            if (null != panel)
            {
                Type type = panel.GetType ();
                if (type == typeof(SinglePvePanel) || type == typeof(TeamTwoInvitePanel))
                {
                    Init();
                }
            }
        }

        public void PlayEffect()
        {
            ep_pt.gameObject.SetActive(true);
            ep_pt.Play();
        }

        /// <summary>
        /// Show is set before the in-team check, so the panel becomes visible even when the
        /// invitation is ignored because the player is already in a team.
        /// </summary>
        public void ShowInviteBubble(MSG_SC_TeamInvite invite)
        {
            if (!Show)
                Show = true;

            if (TeamManager.Instance.isInTeam())
                return;

            // Copies the configured display length, so InitCountTime must have run for the
            // invitation to stay visible beyond one frame.
            SetCountingTime();

            Init();

            obj_invitation.gameObject.SetActive(true);
            // Stop before CrossFade restarts the popup animation from the beginning when
            // invitations arrive one after another.
            obj_invitation.Stop();
            obj_invitation.CrossFade(TeamPop.Popup);
            obj_invitation.CrossFade(TeamPop.Move);
            mCountInviting = true;

            // Invite uses these stored details later to build the prompt and the join request.
            invite_custom_info = invite.team_custom;
            invite_user_name = invite.user_name;
            invite_team_id = invite.team_id;
            invite_guild = invite.team_guid;
            invite_pwd = invite.team_password;


        }


        /// <summary>
        /// Hides all state widgets and the invitation, and shows both name labels.
        /// </summary>
        private void Init()
        {
            lb_name.gameObject.SetActive(true);
            lb_match_team_name.gameObject.SetActive(true);
            obj_finish_match.gameObject.SetActive(false);
            obj_matching.SetActive(false);
            obj_not_match.SetActive(false);
            obj_have_match.SetActive(false);
            obj_invitation.gameObject.SetActive(false);
        }

        #region  ClickEvent

        void OnMatchingClick(GameObject go)
        {
            Matching();
        }

        void FinishMatchClick(GameObject go)
        {
            Finish();
        }

        void IniviteClick(GameObject go)
        {
                Invite();
        }

        #endregion

        protected override void OnInvisible()
        {
            base.OnInvisible();
        }

        /// <summary>
        /// Returns true when TeamTwoInvitePanel is not visible.
        /// </summary>
        bool isInvisible()
        {

            UIManager uiManager = UIManager.Instance;

            if (!uiManager.IsPanelVisible<TeamTwoInvitePanel>())
                return true;


            return false;
        }

        #region LogicOperation

        /// <summary>
        /// The negative start value makes the table read happen only once. A configured 0 is stored
        /// as 0 and not read again.
        /// </summary>
        public void InitCountTime()
        {
            if(TableManager.Instance != null && mCountingTime < 0.0f)
            {
                mCountingTime = TableManager.Instance.GetGlobalInt("G_TEAM_CONFRIM_WAIT_TIME", 0);
            }
        }

        void SetCountingTime()
        {
            counting_time = mCountingTime;
        }

        /// <summary>
        /// Clicking a collapsed bubble only expands and redraws it. After that, clicks are ignored
        /// in battle and otherwise open the panel that fits the team state.
        /// </summary>
        void Matching()
        {
            if (mFlexState == FlexState.SHRINK)
            {
                sp_bg.width = sp_widths[1];
                sp_match_bg.width = sp_widths[1];
                mFlexState = FlexState.LAUNCH;
                Fresh(false, true);
                return;
            }

            if (BattlefieldManager.Instance.inBattle)
                return;

            if(TeamManager.Instance.isInTeam())
            {
                if (!UIManager.Instance.IsPanelVisible<TeamTwoInvitePanel>())
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TeamTwoInvitePanel>(p =>
                    {
                        (p as TeamTwoInvitePanel).Open();

                    }, false));
                }
            }
            else
            {
                // Without a team, a click acts only while auto matching is open. Activity id 9
                // requests the guild expedition map when that function is open and its panel is
                // not already visible; any other activity opens the team page of SinglePvePanel.
                if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.AUTO_MATCH_OPENED)
                {
                    TeamCustomInfo matchCustomInfo = TeamManager.Instance.realTeamCustomInfo;
                    if (null != matchCustomInfo && null != matchCustomInfo.activity_info)
                    {
                        if (matchCustomInfo.activity_info.activity_id == 9)
                        {
                            if (UIManager.Instance.IsPanelVisible<GuildExpeditionPanel>())
                            {
                                return;
                            }

                            if (UserManager.Instance.IsFuncOpen(FunctionID.FUNC_GUILD_ATTACK_CITY))
                            {
                                NetworkManager.Instance.SendMessage(new MSG_CS_GuildExpeditionMap(), true);
                            }
                        }
                        else
                        {
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SinglePvePanel>(p =>
                            {
                                (p as SinglePvePanel).Open(PveActivityPanelType.Team);
                            }, false));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Teams whose custom logic_id is not 1 open TeamWaitingPanel, and logic_id 1 opens
        /// TeamTwoInvitePanel. In both cases the panel opens only if it is not already visible.
        /// </summary>
        void Finish()
        {
            if (TeamManager.Instance.TeamInfo.info.custom.logic_id != 1)
            {
                if (!UIManager.Instance.IsPanelVisible<TeamWaitingPanel>())
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TeamWaitingPanel>(p =>
                    {
                        (p as TeamWaitingPanel).Open();

                    }, false));
                }
            }
            else
            {
                if (!UIManager.Instance.IsPanelVisible<TeamTwoInvitePanel>())
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TeamTwoInvitePanel>(p =>
                    {
                        (p as TeamTwoInvitePanel).Open();

                    }, false));
                }
            }

        }

        /// <summary>
        /// Init hides the invitation bubble first. The popup shows the difficulty as one based, so
        /// diff_index 0 is shown as 1.
        /// </summary>
        void Invite()
        {
            Init();

            int diff_index = 0;
            string activity_name = string.Empty;
            if (null != invite_custom_info.activity_info)
            {
                diff_index = (int)invite_custom_info.activity_info.diff_index;
                ActivityAdapter act = ActivityManager.Instance.GetActivity(invite_custom_info.activity_info.activity_id);
                if (null != act)
                    activity_name = StringTable.getValue(act.Record.name);
            }

            List<PopupWindowPanel.BtnSetup> btn_setup = new List<PopupWindowPanel.BtnSetup>();
            // Cancel redraws through Fresh with its defaults, which also closes the waiting panel
            // when matching has stopped.
            btn_setup.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, go =>
            {
                Fresh();
            }));
            btn_setup.Add(new PopupWindowPanel.BtnSetup(Text.s_Confirm, go =>
            {
                // Confirm sends the join request with the team id, guid and password stored by
                // ShowInviteBubble.
                TeamManager.Instance.Send_MSG_CS_TeamJoin((uint)invite_team_id, invite_guild, invite_pwd);
                
            }));

            UIManager.Instance.PopupWindow(null, string.Format(Text.team_matching_invite, invite_user_name, diff_index + 1, activity_name)
                , btn_setup);





        }

        /// <summary>
        /// Hides TeamWaitingPanel only if it is currently visible.
        /// </summary>
        private void CloseWaitingPanel()
        {
            if (UIManager.Instance.IsPanelVisible<TeamWaitingPanel>())
            {
                UIManager.Instance.GetPanel<TeamWaitingPanel>(null).Show = false;
            }
        }
        #endregion


    }
}
