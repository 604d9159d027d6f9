/*
 * Shows the confirmation step before a team activity starts, using the team group sync held by
 * TeamManager. RefreshMessage hides the panel when no sync exists; otherwise it shows the panel,
 * restarts the countdown and redraws. FreshData switches between ready and not-ready layouts based
 * on the local player's confirm state, and fills member rows for one or two teams. Confirm and
 * cancel send the start confirmation to the server. While the panel is visible in a battle scene,
 * input is disabled and battle time is paused, and both are restored when it hides.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.Network;
using DorneLix.Locale;
using proto;

namespace DorneLix.UI
{

    public sealed class TeamWaitingPanel : Panel
    {
        public TeamWaitOneTeamState        myTeamDetail;
        public TeamWaitOneTeamState        otherTeamDetail;
        public GameObject         tipsRoot;
        public GameObject         obj_automatic;
		public UILabel			  lb_activity_name;
		public UILabel			  lb_activity_diff;
        public UILabel            lb_counting_automaitic;
        public GameObject         obj_non_automatic;
		public UILabel			  lb_non_auto_desc;
        public UILabel            lb_counting;
        public GameObject         obj_btn_control;
        public GameObject         btn_cancel;
        public GameObject         btn_confirm;
		public UISprite 		  sp_bg;
		private GameObject heroTemp;

        /// <summary>
        /// Background heights: Low for a single team, High when two teams are shown.
        /// </summary>
        private const int Low = 626;
        private const int High = 800;
		
		private MSG_SC_TeamGroupSync teamsMessage;
		bool diff_team = false;
        private static int team_confirm_index = -1;
        /// <summary>
        /// Seconds already counted. It is zeroed only at setup, so a later RefreshMessage resumes
        /// the countdown where it stopped instead of restarting it.
        /// </summary>
        private int use_time=0;
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }
		
		protected override void OnEventSetup()
		{
			heroTemp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
			UIEventListener.Get(btn_confirm).onClick = (GameObject go) => {
				ConfirmClick();
			};
			
			
			UIEventListener.Get(btn_cancel).onClick = (GameObject go) => {
				CancelClick();
			};

            use_time = 0;
			
		}
		
		public void Open()
		{
            RefreshMessage();
		}
		
		public  void RefreshMessage()
		{
			
			teamsMessage = TeamManager.Instance.TeamGroupSync;

			if(teamsMessage == null)
			{
				Show = false;
				return;
			}
						
			Show = true;   
            // Stops any running countdown, so only one coroutine advances use_time.
            this.StopAllCoroutines();
            this.StartCoroutine(StartCountingTime());
            FreshData();
 
		}
		
		public void FreshData()
		{
			//是否准备好
            bool is_ready = CheckReady();
            obj_automatic.SetActive(is_ready);
            obj_non_automatic.SetActive(!is_ready);
            lb_counting_automaitic.gameObject.SetActive(is_ready);
            lb_counting.gameObject.SetActive(!is_ready);
            obj_btn_control.SetActive(!is_ready);
            sp_bg.height = teamsMessage.teams.Count == 1 ? Low : High;
			
			FreshMemberData();
			
			// Tips are shown only while a single team is present.
			tipsRoot.gameObject.SetActive(teamsMessage.teams.Count==1);			

            TeamCustomInfo ready_team = TeamManager.Instance.realTeamCustomInfo;
            if (ready_team == null)
                return;

            // The shown difficulty is one-based: diff_index 0 displays as 1. Without activity info
            // it displays 0.
            uint diff = ready_team.activity_info != null ? ready_team.activity_info.diff_index + 1 : 0;
			string name = string.Empty;
			if(ready_team.activity_info != null)
			{
                ActivityAdapter adapter = ActivityManager.Instance.GetActivity(ready_team.activity_info.activity_id);
				if(adapter != null)
				{
					name = StringTable.getValue(adapter.Record.name);					
				}
			}

			lb_activity_name.text = name;
			lb_activity_diff.text = diff.ToString();

			// The description text differs depending on whether a battle is running. Both formats
			// take the activity name and difficulty.
			if(BattlefieldManager.Instance.inBattle)
			{
                lb_non_auto_desc.text = string.Format(StringTable.getValue("D_ACTIVITY_TEAMTIPS42"),name,diff);
			}else
			{
				lb_non_auto_desc.text = string.Format(StringTable.getValue("D_ACTIVITY_TEAMTIPS43"), name,diff);
			}
		}
		
		
		
		private void FreshMemberData()
		{			
			if(teamsMessage.teams.Count>0)
			{							
				myTeamDetail.ShowTeamDetail(heroTemp,teamsMessage.teams[0].members);
			}
			
			if(teamsMessage.teams.Count > 1)
			{
                otherTeamDetail.gameObject.SetActive(true);
				otherTeamDetail.ShowTeamDetail(heroTemp,teamsMessage.teams[1].members);
			}
			else
			{
                otherTeamDetail.gameObject.SetActive(false);
			}			
		}
		
		
		protected override void OnVisible()
		{
			UIManager.Instance.teamBubblePanel.Show = false;


			// Battle input and battle time stay stopped while the panel is up; OnInvisible undoes
			// this under the same scene check.
			if (GlobalVars.Instance.sceneState == eSceneState.kBattle)
			{
				DorneLix.Evteno.XInput.InputSystem.enabled = false;
				BattleTimeManager.Instance.pause = true;
			}
		}


        /// <summary>
        /// Updates both countdown labels once per second with the wait time minus elapsed seconds.
        /// For example, with a wait time of 10 and 3 seconds used, the labels show 7 and the loop
        /// runs 7 more ticks. When the count reaches exactly the wait time, both labels show 0.
        /// </summary>
        IEnumerator StartCountingTime()
        {
            int ready_time = TableManager.Instance.GetGlobalInt("G_TEAM_CONFRIM_WAIT_TIME", 0);
            int max_times = ready_time - use_time;
            for (int i = 0; i < max_times; i++)
            {
                lb_counting.text = string.Format(Text.team_counting, ready_time - use_time);
                lb_counting_automaitic.text = string.Format(Text.team_counting_automatic, ready_time - use_time);                
                yield return new WaitForSeconds(1f);
                use_time++;
            }
            if (use_time == ready_time)
            {
                lb_counting.text = string.Format(Text.team_counting, 0);
                lb_counting_automaitic.text = string.Format(Text.team_counting_automatic, 0);
            }

            yield return null;
        }
		
		protected override void OnInvisible ()
		{			
            base.OnInvisible();
			if (GlobalVars.Instance.sceneState == eSceneState.kBattle)
			{
				DorneLix.Evteno.XInput.InputSystem.enabled = true;
				BattleTimeManager.Instance.pause = false;
			}
		}

        #region 按钮消息
		private void CancelClick()
		{
			Show = false;
			TeamManager.Instance.Send_MSG_CS_TeamStartConfirm(false);
		}

        /// <summary>
        /// Reads the local member's confirm state from TeamInfo, not from the sync message. Returns
        /// false when the player is not listed.
        /// </summary>
        private bool CheckReady()
        {
            List<TeamMemberInfo> members = TeamManager.Instance.TeamInfo.info.members;
            for (int i = 0; i < members.Count; i++)
            {
                if (NetworkManager.Instance.Guid == members[i].guid)
                {
                    return members[i].confirm == TeamConfirmState.TEAMSTATE_CONFIRM1;
                }
            }
            return false;
        }
		
		private void ConfirmClick()
		{
			TeamManager.Instance.Send_MSG_CS_TeamStartConfirm(true);		
			
			// The two-team invite panel is refreshed only if it is currently visible.
			if(UIManager.Instance.IsPanelVisible<TeamTwoInvitePanel>())
			{
				UIManager.Instance.GetPanel<TeamTwoInvitePanel>(null).UpdateInfo();
			}
						
		} 
        #endregion

    }

}
