/*
 * Shows the difficulty slots of one activity and, when a slot is clicked, asks the server for the
 * matching team list. OnLoadRes registers two prefabs. OnEventSetup fetches them and prepares the
 * scroll view, so Open must come after it. Open stores the activity and builds the slots through
 * RefreshDifficulty. A slot click goes through an energy check, then CheckActivityState, and only
 * then sends the team-list request.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Network;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
    sealed class TeamCreatePanel : Panel
    {
        public Transform teamItemHoder;
        public ContainerScrollView containerScrollView;
        public GameObject difficultyType;

        /// <summary>
        /// Passed by ref to TeamManager.ShowTeamItem, which can assign or replace the instance kept
        /// here.
        /// </summary>
        TeamItem teamItemUp = null;
        GameObject teamItemTemp = null;
        GameObject gridHeroSquare = null;

        private List<GridAward> grid_award_ = new List<GridAward>();
		private TabGroup tab_group_ = new TabGroup();
		private int last_select_diff_ = -1;
	    
	    /// <summary>
	    /// These paths are the keys GetLoadRes uses in OnEventSetup, so both places must change
	    /// together.
	    /// </summary>
	    protected override void OnLoadRes()
	    {
	        AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Main/team_item", ResourceManager.AssetType.UI);
	    }

        protected override void OnEventSetup()
        {
            this.gridHeroSquare = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
            this.teamItemTemp = GetLoadRes("Prefabs_UI/Main/team_item") as GameObject;
            // difficultyType is the template cloned for each difficulty slot.
            containerScrollView.Init(this.difficultyType, 1f, 0, 0);
        }

		ActivityAdapter localAdater = null;
		proto.LineUpType lineUpType = proto.LineUpType.LUT_None;
		/// <summary>
		/// InitActivity sets logic_id to 0 and looks up the first stage of the chosen difficulty.
		/// It returns false when the difficulty has no stages, which is logged, or when that stage
		/// has no table record, which is not logged.
		/// </summary>
		public struct LogicData
		{
            public proto.TeamLogicID logic_id;
			public table.StageRecord stage_record;
			public ActivityAdapter adapter;
			
			public int guild_expedition_start_stage_index;
			
			public int force_war_battle_config_id;
			public int force_war_id;
			public int force_war_index;
			
			public bool InitActivity(int diff_index)
			{
                logic_id = 0;

				ActivityDiffAdapter diff_adapter = adapter.GetDiffAdapter(diff_index);
				if (diff_adapter.Record.stages.Count == 0)
				{
					Debug.LogError("activity stages count is zero");
					return false;
				}
				
				int first_stage_id = diff_adapter.Record.stages[0];
				stage_record = TableManager.Instance.stage_.GetRecord(first_stage_id);
				if (stage_record == null)
				{
					return false;
				}
				
				return true;
			}

            /// <summary>
            /// Only logic_id 0 fills proto_data; any other id leaves it as it was.
            /// </summary>
            public void GenCustomData(ref proto.TeamCustomInfo proto_data, int seled_index)
            {
                if (logic_id == 0)
                {
                    proto.ActivityTeamCustomInfo activity_info = new proto.ActivityTeamCustomInfo();
                    activity_info.activity_id = (uint)adapter.Info.id;
                    activity_info.diff_index = (uint)seled_index;
                    proto_data.activity_info = activity_info;
                    proto_data.logic_id = (uint)logic_id;
                }
            }
		}
		public LogicData logic_data_;

		/// <summary>
		/// Relies on the prefabs fetched in OnEventSetup, so the panel must be set up before this
		/// runs.
		/// </summary>
		public void Open(ActivityAdapter adapter, proto.LineUpType lineUpType)
		{
			Show = true;
			localAdater = adapter;
			this.lineUpType = lineUpType;
						
			TeamManager.Instance.ShowTeamItem(teamItemTemp, teamItemHoder, localAdater, gridHeroSquare, PanelObj, proto.LineUpType.LUT_Team, ref teamItemUp, true);

            RefreshDifficulty();
		}

        /// <summary>
        /// Hides every slot, then reuses or creates one per valid difficulty, keyed by its index
        /// string. Invalid difficulties stay hidden. Index 3 gives the object name "slot03".
        /// </summary>
        void RefreshDifficulty()
        {
            containerScrollView.HideAll();

			ActivityDiffAdapter diff_adapter = null;
			
            for (int i = 0; i < localAdater.BattleConfigRecord.diffs.Count; ++i)
            {
				diff_adapter = localAdater.GetDiffAdapter(i);
				if (diff_adapter == null || !diff_adapter.Valid)
				{
					continue;
				}
			
                SlotTeamDifficultyTypeItem slot = containerScrollView.GetElement<SlotTeamDifficultyTypeItem>(i.ToString());

                if (slot == null)
                {
                    slot = containerScrollView.NewElement<SlotTeamDifficultyTypeItem>(i.ToString());
                }

                // Plain assignment rather than +=, so reused slots never collect duplicate
                // handlers across refreshes.
                slot.ActivityDiffClick = OnSlotActivityDiffClick;
                slot.BindData(diff_adapter);
                slot.gameObject.name = string.Format("slot{0:D2}", i);
            }

            containerScrollView.Reposition(true, true);
        }

        void OnSlotActivityDiffClick(GameObject go)
        {
            if (go != null)
            {
                // The click source may be a child of the slot, so the component is searched
                // upward.
                SlotTeamDifficultyTypeItem val = go.GetComponentInParent<SlotTeamDifficultyTypeItem>();
                if (val != null)
                {
                    // If the slot costs more energy than the player has, the quick energy purchase
                    // opens instead of a search.
                    if (val.needPowerNum > UserManager.Instance.DynamicInfo.energy)
                    {
                        ItemManager.Instance.EneryBuyQuick();
                    }
                    else
                    {
                        OnTeamFindClick((int)val.Data.diff_level);
                    }
                }
            }
        }

		/// <summary>
		/// Returns quietly when Open has not yet supplied an activity.
		/// </summary>
		public void OnTeamFindClick(int diff_level)
		{
		    ActivityAdapter activityAdapter = this.localAdater;
		    if (null == activityAdapter)
		    {
		        return;
		    }

		    if (CheckActivityState(activityAdapter))
		    {
		        proto.TeamCustomInfo teamCustomInfo = new proto.TeamCustomInfo();
		        proto.ActivityTeamCustomInfo activityTeamCustomInfo = new proto.ActivityTeamCustomInfo();
		        activityTeamCustomInfo.activity_id = (uint)activityAdapter.Info.id;
		        activityTeamCustomInfo.diff_index = (uint)diff_level;
		        teamCustomInfo.activity_info = activityTeamCustomInfo;
                // Activity ids 19 and 18 send logic id 1; any other id sends 0. For example, id 18
                // gives 1 and id 5 gives 0.
                teamCustomInfo.logic_id = (uint)(activityAdapter.Info.id == 19 || activityAdapter.Info.id == 18 ? 1 : 0);
                TeamManager.Instance.Send_MSG_CS_TeamList(teamCustomInfo);
		    }
		}
		
		/// <summary>
		/// An activity that is not open gets a notice explaining why and fails. Otherwise the
		/// ASF_CeaseFire and ASF_Expiry states fail with their own notices, and every other state
		/// passes.
		/// </summary>
		private bool CheckActivityState(ActivityAdapter adapter)
		{
			if (false == adapter.Info.open)
			{
				if (false == adapter.LevelOpened)
				{
					// The localized text is formatted with the activity's minimum opening level.
					UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_ACTIVITY_SOLOTIPS03"), adapter.Record.open_min_level));
				}
				else if (false == adapter.SectionOpened)
				{
					UIManager.Instance.Notice(Table.StringTable.getValue("D_ACTIVITY_SOLOTIPS04"));
				}
				else
				{
					UIManager.Instance.Notice("unopen server but open client not opened");
				}
				
				return false;
			}
			
			if (proto.ActivityStateFlag.ASF_CeaseFire == adapter.Info.state)
			{
				UIManager.Instance.Notice(Table.StringTable.getValue("D_ACTIVITY_SOLOTIPS01")); // 即将开始
				return false;
			}
			else if (proto.ActivityStateFlag.ASF_Expiry == adapter.Info.state)
			{
				UIManager.Instance.Notice(Table.StringTable.getValue("D_ACTIVITY_SOLOTIPS02"));	// 已结束
				return false;
			}
			
			return true;
		}
    }
}
