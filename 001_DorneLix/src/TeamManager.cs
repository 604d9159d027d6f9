/*
 * Keeps the client's single view of team state built from server messages, and sends team requests
 * to the server. Incoming messages go through the parse overloads, which replace or patch
 * TeamInfo, the team list, the group sync and the invite lists. Queries such as isInTeam, isLeader
 * and isWaitingState then read TeamInfo, treating a negative team id as not being in a team and
 * the first member as the leader. Creating a team or starting auto-match caches its
 * TeamCustomInfo, which realTeamCustomInfo and TeamName use until team info with a valid id
 * arrives and drops the cache. Joining and cancelling a match can first ask for confirmation in a
 * popup.
 */
using System.Collections.Generic;
using proto;
using DorneLix.Network;
using DorneLix.UI;
using DorneLix.Locale;
using DorneLix.Util;
using DorneLix.Table;
using UnityEngine;



namespace DorneLix
{
	public class TeamManager
	{
		/// <summary>
		/// Created eagerly, so all callers share one instance. TeamInfo stays null until CleanUp or
		/// a team-info parse assigns it, and most members below read TeamInfo.info.
		/// </summary>
		static private TeamManager s_instance = new TeamManager();
		public static TeamManager Instance {
			get { return s_instance; }
		}

		public MSG_SC_TeamInfo TeamInfo { get; set; }

		public MSG_SC_TeamGroupSync TeamGroupSync {get;set;}
		public List<TeamInfo> TeamList {get;set;}
		public int CurrentActivity {get;set;}
		public List<ulong> TeamOfflineInviteUsers {get;set;}
		public List<ulong> TeamRealTimeInviteUsers {get;set;}

		public List<ulong> CacheTeamMembers { get;set; }
		public bool ChangeOrOfflineInvited { get;set;}
		public TeamCustomInfo CacheTeamCustomInfo { get;set;}

		/// <summary>
		/// Reads the custom info from the live team when in one; otherwise it uses the value cached
		/// by the last create or auto-match request, so it can be null before either happens.
		/// </summary>
		public TeamCustomInfo realTeamCustomInfo {
			get {
				return isInTeam () ? TeamInfo.info.custom : CacheTeamCustomInfo;
			}
		}

        /// <summary>
        /// True while auto-matching, and also whenever the player is in a team, whatever the match
        /// state is then.
        /// </summary>
        public bool StartMatching{
            get{
                return TeamInfo.match_state == AutoMatchState.AMS_MATCHING || isInTeam();
            }
        }

		public bool stopFreshBubble {get;set;}
		public bool BackToSlotActivityPanel { get;set; }

		/// <summary>
		/// Resets TeamInfo to a new empty message and clears the team list, the current activity,
		/// both invite lists, the caches and the two UI flags.
		/// </summary>
		public void CleanUp() {
			TeamInfo = new MSG_SC_TeamInfo();
			TeamList = new List<TeamInfo> ();
			CurrentActivity = 0;
			TeamOfflineInviteUsers = null;
			TeamRealTimeInviteUsers = null;
			CacheTeamMembers = null;
			CacheTeamCustomInfo = null;
			stopFreshBubble = false;
			BackToSlotActivityPanel = false;
		}

		public void CleanUpTeam()
		{
			CacheTeamCustomInfo = null;
		}

		/// <summary>
		/// Replaces TeamInfo wholesale. A negative id means the player has no team, so the team
		/// chat channel's messages and sequence counter are wiped. A non-negative id means the live
		/// team now carries the custom info, so the cache from a create or auto-match request is
		/// dropped.
		/// </summary>
		public void parse (MSG_SC_TeamInfo message) {
			TeamInfo = message;
			if (TeamInfo.info.id < 0) {
				// 退出时，清理留言
				var channel = ChatManager.Instance.GetChannel(ChatType.CT_TEAM);
				if (channel != null) {
					channel.msgs.Clear ();
					channel.seq = 0;
				}
			}
			if( isInTeam() ) { // 我在队伍中
				CleanUpTeam();
			}
		}

		public void parse (MSG_SC_TeamGroupSync message)
		{
			TeamGroupSync = message;
		}

		public void parse(MSG_SC_TeamGetInviteList message)
		{
			// The real_time flag picks which of the two invite lists the server's guids replace;
			// the other list keeps its earlier value.
			if( message.real_time ) {
				TeamRealTimeInviteUsers = message.invite_users;
			} else {
				TeamOfflineInviteUsers = message.invite_users;
			}
		}

		public void parse(MSG_SC_TeamList message) {
			TeamList = message.team_list;
		}

		public void parse(MSG_SC_TeamMemberInfo message)
		{
			// Patches one member instead of replacing the team. A matching guid gets only its
			// ready and confirm flags copied, and the loop does not stop at the first match, so
			// duplicate entries would all be updated. A guid not yet present is appended: members
			// [A, B] plus info for C gives [A, B, C].
			bool found = false;
			foreach (TeamMemberInfo member in TeamInfo.info.members) {
				if (member.guid == message.info.guid) {
					member.ready = message.info.ready;
					member.confirm = message.info.confirm;
					found = true;
				};
			};
			if( !found ) { // 未找到，新增加的用户
				TeamInfo.info.members.Add(message.info);
			}
		}


		public void CacheTeamInfo()
		{
			// Snapshots the current members' guids into CacheTeamMembers in member order; later
			// changes to the team do not alter the snapshot.
			List<ulong> members = new List<ulong>();
			foreach( TeamMemberInfo info in TeamInfo.info.members) {
				members.Add(info.guid);
			}
			CacheTeamMembers = members;
		}


		public bool isInTeam()
		{
			return TeamInfo.info.id >= 0;
		}

		public bool isWaitingState()
		{
			// Outside a team, waiting means the auto-match state is waiting-to-start. Inside a
			// team, it means the team is in the prepare state.
			return (!isInTeam() && TeamInfo.match_state == AutoMatchState.AMS_WAITING_START) ||
				(isInTeam() && TeamInfo.info.state == TeamState.TS_PREPARE);
		}

		public bool guidIsTeamMember(ulong guid)
		{
			for( int i=0; i<TeamInfo.info.members.Count; ++i ) {
				if( TeamInfo.info.members[i].guid == guid ) {
					return true;
				};
			};
			return false;
		}

		public bool isLeader()
		{
			// The first entry in the member list is taken as the leader, so the check needs a
			// valid team id and at least one member before comparing with the local player's guid.
			return TeamInfo.info.id >= 0 && TeamInfo.info.members.Count > 0 &&
				TeamInfo.info.members[0].guid == NetworkManager.Instance.Guid;
		}

		public TeamConfirmState MyConfirmState() {
			// Falls back to TCS_WAITING when the local player is not among the members, including
			// when the list is empty.
			for( int i=0; i<TeamInfo.info.members.Count; ++i ) {
				if( TeamInfo.info.members[i].guid == NetworkManager.Instance.Guid ) {
					return TeamInfo.info.members[i].confirm;
				};
			};
			return TeamConfirmState.TCS_WAITING;
		}

		public ulong leaderGuid() {
			// Uses the same leader rule as isLeader, and returns Guid.InvalidGuid outside a team
			// or when the member list is empty.
			if( TeamInfo.info.id >= 0 && TeamInfo.info.members.Count > 0 ) {
				return TeamInfo.info.members[0].guid;
			} else {
				return Guid.InvalidGuid;
			}
		}

		public bool isMemberReady(ulong guid) {
			for( int i=0; i<TeamInfo.info.members.Count; ++i ) {
				if( TeamInfo.info.members[i].guid == guid ) {
					return TeamInfo.info.members[i].ready;
				};
			};
			return false;
		}

		public void Send_MSG_CS_TeamLockPassword()
		{}

		public void Send_MSG_CS_TeamCreate(TeamCustomInfo custom, string team_name, 
			bool need_team_password, bool select, bool auto_start)
		{
			// Caching custom before sending lets TeamName and NeedOpenTeamPanel work before the
			// server reports the new team.
			CacheTeamCustomInfo = custom;
			var message = new MSG_CS_TeamCreate();
			message.custom = custom;
			message.team_name = team_name;
			message.need_password = need_team_password;
			message.ready = select;
			message.auto_start = auto_start;
			NetworkManager.Instance.SendMessage(message);
		}

		public void Send_MSG_CS_TeamJoin(uint team_id, ulong team_guid, string team_password, bool hyperlink = false, bool popup = false)
		{
			// Without popup, the apply request goes straight to the server. With popup, asking to
			// join the team the player is already in only shows a notice. Any other team shows a
			// confirm dialog whose OK calls back here with popup left false, so the request is
			// sent then. The dialog text is formatted with TeamName.
			if(!popup) {
				var message = new MSG_CS_TeamApply();
				message.team_id = team_id;
				message.team_guid = team_guid;
				message.team_password = team_password;
				message.hyper_link = hyperlink;
				NetworkManager.Instance.SendMessage(message);
			} else if(isInTeam() && TeamInfo.info.id == team_id) {
				UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_TEAMTIPS24"));
			} else {
				List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
				btns.Add (new PopupWindowPanel.BtnSetup (Text.s_Cancel, (GameObject go_) => {}));
				btns.Add (new PopupWindowPanel.BtnSetup (Text.s_OK, (GameObject obj) => {
					Send_MSG_CS_TeamJoin (team_id, team_guid, team_password, hyperlink);
				}));
				UIManager.Instance.PopupWindow(null, 
					string.Format(Text.team_matching_quit_tips, TeamName()),
					btns, false, null);
			}
		}

		public void Send_MSG_CS_TeamQuit () {
            
            var message = new MSG_CS_TeamQuit();
			NetworkManager.Instance.SendMessage(message);
		}


		public void Send_MSG_CS_TeamInviteAll(ChatType invite_type)
		{
			MSG_CS_TeamInviteAll message = new MSG_CS_TeamInviteAll();
			message.type = invite_type;
			NetworkManager.Instance.SendMessage(message);
		}

		public void Send_MSG_CS_TeamInviteRealTime(ulong guid)
		{
			MSG_CS_TeamInviteRealTime message = new MSG_CS_TeamInviteRealTime();
			message.guid = guid;
			NetworkManager.Instance.SendMessage(message,false);
		}

		public void Send_MSG_CS_TeamInviteOffline(BasicUserInfo info, int member_pos)
		{
			MSG_CS_TeamInviteOffline message = new MSG_CS_TeamInviteOffline();
			message.offline_info = info;
			message.member_pos = member_pos;
			NetworkManager.Instance.SendMessage(message);
		}

		public void Send_MSG_CS_TeamKickMember(int member_pos)
		{
			MSG_CS_TeamKickMember message = new MSG_CS_TeamKickMember();
			message.member_pos = member_pos;
			NetworkManager.Instance.SendMessage(message);
		}

		public void Send_MSG_CS_TeamMemberReady(bool ready, bool wait_replay = true)
		{
			MSG_CS_TeamMemberReady message = new MSG_CS_TeamMemberReady();
			message.ready = ready;
			NetworkManager.Instance.SendMessage(message, wait_replay);
		}

		public void Send_MSG_CS_TeamMemberBattleHeroIndex(int pos_index)
		{
            
		}

		public void Send_MSG_CS_TeamList(TeamCustomInfo custom)
		{
			MSG_CS_TeamList message = new MSG_CS_TeamList ();
			message.custom = custom;
			NetworkManager.Instance.SendMessage(message);
		}

		public void Send_MSG_CS_TeamGetInviteList(bool real_time, bool refresh)
		{
			MSG_CS_TeamGetInviteList message = new MSG_CS_TeamGetInviteList();
			message.real_time = real_time;
			message.refresh = refresh;
			NetworkManager.Instance.SendMessage(message);
		}

		public void Send_MSG_CS_TeamAutoMatch(TeamCustomInfo custom, bool replay = true)
		{
			// Caches custom as team creation does, and always sends ready as false. replay is
			// passed through as SendMessage's second argument.
			CacheTeamCustomInfo = custom;
			var message = new MSG_CS_TeamAutoMatch();
			message.custom = custom;
			message.ready = false;
			NetworkManager.Instance.SendMessage(message, replay);
		}

		public void Send_MSG_CS_TeamCancelMatch( bool popup = false) {
			// Follows the same two-step pattern as joining: with popup, the cancel request is sent
			// only after OK in the confirm dialog.
			if(!popup) {
				var message = new MSG_CS_TeamCancelMatch();
				NetworkManager.Instance.SendMessage(message);
			} else {
				List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
				btns.Add (new PopupWindowPanel.BtnSetup (Text.s_Cancel, (GameObject go_) => {}));
				btns.Add (new PopupWindowPanel.BtnSetup (Text.s_OK, (GameObject obj) => {
					Send_MSG_CS_TeamCancelMatch ();
				}));
				UIManager.Instance.PopupWindow(null, 
					string.Format(Text.team_matching_quit_tips, TeamName()),
					btns, false, null);
			}
		}

		public void Send_MSG_CS_TeamStartConfirm(bool value)
		{
			MSG_CS_TeamStartConfirm message = new MSG_CS_TeamStartConfirm();
			message.confirm = value;
			NetworkManager.Instance.SendMessage(message);
		}

        public void Send_MSG_SC_TeamSetParam(bool value)
        {
            MSG_CS_TeamSetParam message = new MSG_CS_TeamSetParam();
			message.auto_start = value;
			NetworkManager.Instance.SendMessage(message);
        }


		public string TeamName() {
			// Looks up the activity by id in ActivityManager and returns its localized name. It
			// returns an empty string when there is no custom info, no activity info or no
			// matching activity.
			if(null == realTeamCustomInfo) {
				return string.Empty;
			}
			string str = string.Empty;
			if(realTeamCustomInfo.activity_info != null) {
				var adapter = ActivityManager.Instance.GetActivity(realTeamCustomInfo.activity_info.activity_id);
				str = (adapter != null) ? StringTable.getValue(adapter.Record.name) : string.Empty;
			}
            return str;
		}

		public void QuitAutoMatchNotice() {
		}

		public void MatchSuccessNotice() { // 匹配成功提示
		}

		public void FocusCurrentTeamNotice() {
			UIManager.Instance.Notice(Text.team_focus_current_team_notice);
		}

		public bool NeedOpenTeamPanel()
		{
			// Returns false when there is no custom info or for activity ids 9 and 19. Otherwise
			// it returns true, including when activity_info is null.
			if(null == realTeamCustomInfo) {
				return false;
			}
			if(null != realTeamCustomInfo.activity_info) {
				if(9 == realTeamCustomInfo.activity_info.activity_id) {
					return false;
				}
				if(19/* 明雷 */ == realTeamCustomInfo.activity_info.activity_id) {
					return false;
				}
			}
			return true;
		}

		public void ShowTeamItem(GameObject teamItemTemp, Transform teamItemHoder, 
			ActivityAdapter localAdater, GameObject gridHeroSquare, UIPanel fateherPanel, 
			LineUpType lineUpType, ref TeamItem teamItemUp, bool showTime = true) {
			// teamItemUp is passed by ref, so the prefab is instantiated under the holder only on
			// the first call. Later calls reuse the caller's item and just refresh it.
			if(teamItemUp == null) {
				teamItemUp = UICommon.InstantiatePrefabToHolder(teamItemTemp, teamItemHoder).GetComponent<TeamItem>();
			}
			
			if(teamItemUp != null)
			{
				teamItemUp.ShowItem(localAdater, gridHeroSquare, fateherPanel, showTime,lineUpType);
			}
		}

		// 检查活动开放情况
		public bool CheckActivityState(ActivityAdapter adapter, bool only_check_open = false)
		{
			// Checks run in a fixed order, and the first failure shows its notice and returns
			// false. First comes server-side closed, with the reason picked from level, then
			// section. Unless only_check_open is set, it then checks hidden (with no notice), and
			// finally the closed or off-season state.
			if(!adapter.Info.open) { // 服务器关闭
				if(!adapter.LevelOpened) {
					UIManager.Instance.Notice(string.Format(StringTable.getValue("D_ACTIVITY_SOLOTIPS03"),
					                                        adapter.Record.open_min_level));
				} else if(!adapter.SectionOpened) {
					UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_SOLOTIPS04"));
				} else {
					UIManager.Instance.Notice("unopen server but open client not opened");
				}
				return false;
			}
			if(!only_check_open) {
				if(!adapter.Info.display) {
					return false;
				}
				if(adapter.Info.state == ActivityStateFlag.ASF_CLOSE) {
					UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_SOLOTIPS01"));
					return false;
				} else if(adapter.Info.state == ActivityStateFlag.ASF_NOT_MAIN_SEASON ) { // 不是主赛季
					UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_SOLOTIPS02"));
					return false;
				}
			}
			return true;
		}
	}
}
