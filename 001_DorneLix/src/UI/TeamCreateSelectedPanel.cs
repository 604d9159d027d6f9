/*
 * Builds a team creation form with two snapping lists, activities in the first and their
 * difficulties in the second. The entry centred in each list is the current selection. Open stores
 * the preselected ids and starts two coroutines that fill the lists and, after a short wait,
 * centre the preselected slots. RefreshActivityDiffData also writes logic_data_, which
 * OnTeamCreateClick later turns into the request payload through GenCustomData. The create button
 * checks the name. If matching is in progress, it asks for confirmation before sending the
 * creation request.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Network;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class TeamCreateSelectedPanel : Panel
    {
        public ContainerScrollView scrollView1;
        public UICenterOnChild center1;
        public ContainerScrollView scrollView2;
        public UICenterOnChild center2;
        public GameObject nameItem;

        public UILabel team_name_;
        public BtnCheckBox addPassward;
        public BtnCheckBox autoStart;
        public UIButton btn_team_create_;

        /// <summary>
        /// selectedActivityID holds an activity Record.id. selectedDificultyIndex holds a
        /// difficulty index, reset to 0 when the activity changes.
        /// </summary>
        int selectedActivityID = 0;
        int selectedDificultyIndex = 0;

        /// <summary>
        /// Slots remembered during a refresh so the coroutine can centre on them after the layout
        /// settles.
        /// </summary>
        GameObject centerSlot1 = null;
        GameObject centerSlot2 = null;
        

        private TabGroup tab_group_ = new TabGroup();
		private int last_select_diff_ = -1;

        protected override void OnEventSetup()
        {
            scrollView1.Init(nameItem, 1f, 0, 0);
            scrollView2.Init(nameItem, 1f, 0, 0);
            // onCenter fires when a slot snaps to the centre, so scrolling alone changes the
            // selection.
            center1.onCenter += OnActivityClick;
            center2.onCenter += OnDiffClick;

            UIEventListener.Get(btn_team_create_.gameObject).onClick = (go) => OnTeamCreateClick();

            // Auto start is switched on each time the panel is set up.
            autoStart.Selected = true;
        }

        /// <summary>
        /// The checks run in a fixed order: empty name, more than 10 characters, illegal characters
        /// (which return without a notice here), then any space. For example, "ab cd" passes the
        /// length check but fails on the space.
        /// </summary>
        private void OnTeamCreateClick()
        {
			if (team_name_.text.Length == 0)
			{
				UIManager.Instance.Notice(Text.team_empty_name);
				return;
			}

            if (team_name_.text.Length > 10)
            {
                UIManager.Instance.Notice(Text.team_name_too_long);
                return;
            }

            if (ChatManager.Instance.HasIllegalCharacter(team_name_.text))
            {
                return;
            }

            if (team_name_.text.Contains(" "))
            {
                UIManager.Instance.Notice(Text.have_blank);
                return;
            }

            proto.TeamCustomInfo proto_data = new proto.TeamCustomInfo();
            // Relies on logic_data_ having been filled by RefreshActivityDiffData for the current
            // activity.
            logic_data_.GenCustomData(ref proto_data, selectedDificultyIndex);

            // While matching is running, creation needs confirmation. Cancel does nothing. OK
            // loads TeamMatchNoticePanel asynchronously and sends the request in its callback.
            if (TeamManager.Instance.StartMatching)
            {
                List<PopupWindowPanel.BtnSetup> btn_setup = new List<PopupWindowPanel.BtnSetup>();
                btn_setup.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Cancel, (go_) => {}));
                btn_setup.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_OK, 
                    (obj) =>
                    {
                        UIManager.Instance.StartCoroutine(
                            UIManager.Instance.AsyncGetPanel<TeamMatchNoticePanel>((p) =>
                                {
                                    // team_name_.text and the checkbox states are read when the
                                    // callback runs, not when the button was pressed.
                                    TeamManager.Instance.Send_MSG_CS_TeamCreate(proto_data, team_name_.text, addPassward.Selected, false, autoStart.Selected);
                                }));
                    }
                    ));

                UIManager.Instance.PopupWindow(null,
                                                string.Format(DorneLix.Locale.Text.team_matching_quit_tips, TeamManager.Instance.TeamName()),
                                                btn_setup);
            }
            else
            {
                TeamManager.Instance.Send_MSG_CS_TeamCreate(proto_data, team_name_.text, addPassward.Selected, false, autoStart.Selected);
            }
        }


        /// <summary>
        /// logic_id 0 sends the chosen difficulty index. TL_FORCE_WAR always sends difficulty 0.
        /// Any other id leaves proto_data unchanged. Only adapter and logic_id are read here.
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
                else if (logic_id == proto.TeamLogicID.TL_FORCE_WAR)
                {
                    proto.ActivityTeamCustomInfo activity_info = new proto.ActivityTeamCustomInfo();
                    activity_info.activity_id = (uint)adapter.Info.id;
                    activity_info.diff_index = 0;
                    proto_data.activity_info = activity_info;
                    proto_data.logic_id = (uint)logic_id;
                }
            }
        }
        public LogicData logic_data_;
		
        /// <summary>
        /// Both coroutines start at once; the difficulty list is built from the selectedActivityID
        /// set just above.
        /// </summary>
        public void Open(int activity_id, int difi_index)
        {
            Show = true;
            selectedActivityID = activity_id;
            selectedDificultyIndex = difi_index;

            StartCoroutine(RefreshActivityData());
            StartCoroutine(RefreshActivityDiffData());
        }

        IEnumerator RefreshActivityData()
        {
            // Each refresh resets the team name to the player's own name.
            team_name_.text = UserManager.Instance.DynamicInfo.name;

            scrollView1.HideAll();

            // An activity is listed only if it is valid, not a 3v3 type, displayed, open, in the
            // ASF_Starting state and has display_type 2.
            foreach (var adapter in ActivityManager.Instance.Activities.Values)
            {
                if (null == adapter)
                {
                    continue;
                }
                if (!adapter.Valid)
                {
                    continue;
                }
				
				if(true == ActivityManager.Instance.ActivityIs3V3Type(adapter.Info.id))
				{
					continue;
				}
				if (false == adapter.Info.display)
				{
					continue;
				}
				if (false == adapter.Info.open)
				{
					continue;
				}
				if (proto.ActivityStateFlag.ASF_Starting != adapter.Info.state)
				{
					continue;
				}
                
                if (2 != adapter.Record.display_type)
                {
                    continue;
                }

                // Slots are keyed by the activity id string and reused across refreshes.
                SlotTeamCreatSelectedItem slot = scrollView1.GetElement<SlotTeamCreatSelectedItem>(adapter.Info.id.ToString());
                if (slot == null)
                {
                    slot = scrollView1.NewElement<SlotTeamCreatSelectedItem>(adapter.Info.id.ToString());
                }
                if (this.selectedActivityID == adapter.Info.id)
                {
                    centerSlot1 = slot.gameObject;
                }

                // selectedID carries Record.id, which OnActivityClick passes to GetActivity.
                TeamCreatSelectedAdapter selectedAdapter = new TeamCreatSelectedAdapter();
                selectedAdapter.selectedName = Table.StringTable.getValue(adapter.Record.name);
                selectedAdapter.selectedID = adapter.Record.id;
                slot.BindData(selectedAdapter);
                slot.gameObject.name = string.Format("slot{0:D2}", adapter.Info.id);
            }
            scrollView1.Reposition(true, true);

            // Centring waits 0.1 seconds after Reposition instead of running straight away.
            yield return new WaitForSeconds(0.1f);
            if (centerSlot1 != null)
            {
                center1.CenterOn(centerSlot1.transform);
            }
        }

        IEnumerator RefreshActivityDiffData()
        {
			scrollView2.HideAll();
			
			ActivityDiffAdapter diff_adapter = null;
            // If the activity cannot be found, the list stays hidden and logic_data_ keeps its
            // previous values.
            ActivityAdapter localAdater = ActivityManager.Instance.GetActivity((uint)selectedActivityID);
            if (null == localAdater)
            {
                yield break;
            }
            int activity_id = localAdater.Record.id;
            // Activity ids 19 and 18 use TL_FORCE_WAR; all others use logic id 0. This choice
            // decides which GenCustomData branch applies.
            logic_data_.logic_id = (activity_id == 19 || activity_id == 18) ? proto.TeamLogicID.TL_FORCE_WAR : 0;
            logic_data_.adapter = localAdater;
            for (int i = 0; i < localAdater.BattleConfigRecord.diffs.Count; ++i)
            {
				diff_adapter = localAdater.GetDiffAdapter(i);
                
                int user_level = UserManager.Instance.DynamicInfo.level;
                // Difficulties above the player's level are skipped. For example, a level 30
                // player does not see a difficulty that requires level 40.
                if (diff_adapter == null || !diff_adapter.Valid || user_level < diff_adapter.Record.level_require)
				{
					continue;
				}

                SlotTeamCreatSelectedItem slot = scrollView2.GetElement<SlotTeamCreatSelectedItem>(i.ToString());
                if (slot == null)
                {
                    slot = scrollView2.NewElement<SlotTeamCreatSelectedItem>(i.ToString());
                }

                // The centre target is matched against diff_level, while the slot stores the loop
                // index i as its selectedID.
                if (this.selectedDificultyIndex == diff_adapter.diff_level)
                {
                    centerSlot2 = slot.gameObject;
                }

                TeamCreatSelectedAdapter selectedAdapter = new TeamCreatSelectedAdapter();
                selectedAdapter.selectedName = Table.StringTable.getValue(diff_adapter.Record.name);
                // OnDiffClick copies this index back into selectedDificultyIndex.
                selectedAdapter.selectedID = i;
                slot.BindData(selectedAdapter);
                slot.gameObject.name = string.Format("slot{0:D2}", i);
            }
            scrollView2.Reposition(true, true);


            yield return new WaitForSeconds(0.1f);
            if (centerSlot2 != null)
            {
                center2.CenterOn(centerSlot2.transform);
            }
        }

        /// <summary>
        /// Centring on a different activity resets the difficulty to 0 and rebuilds the difficulty
        /// list, which also recomputes logic_data_.logic_id.
        /// </summary>
        void OnActivityClick(GameObject go)
        {
            if (go != null)
            {
                SlotTeamCreatSelectedItem val = go.GetComponent<SlotTeamCreatSelectedItem>();
                if (val != null)
                {
                    if (this.selectedActivityID != val.Data.selectedID)
                    {
                        selectedDificultyIndex = 0;
                    }
                    this.selectedActivityID = val.Data.selectedID;
					ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)selectedActivityID);
					if (null == activity)
					{
						return;
					}
                    logic_data_.adapter = activity;
                    StartCoroutine(RefreshActivityDiffData());
                }
            }
        }

        void OnDiffClick(GameObject go)
        {
            if (go != null)
            {
                SlotTeamCreatSelectedItem val = go.GetComponent<SlotTeamCreatSelectedItem>();
                if (val != null)
                {
                    // Only records the index; nothing is sent until the create button is pressed.
                    this.selectedDificultyIndex = val.Data.selectedID;                  
                }
            }
        }
    }
}
