/*
 * DailyMissionData pairs a mission refresh table row with the player's accepted-mission info,
 * which may be null. TrainningmannalItem shows one such pair in a scroll slot: BindData stores it
 * and calls RefreshTask, which fills icon, name, progress and points, works out the unlock level
 * and has_open, then calls TimeDetail to show the time-window label for the mission type.
 * RefreshTask ends by renaming the GameObject with a sort category and the mission id. Failed
 * mission or activity lookups hide the slot.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Network;
using DorneLix.UI;
using DorneLix.Table;
using table;
namespace DorneLix.UI
{
	public class DailyMissionData
	{
		public table.ActivityTaskMissionRefreshRecord record;
		public proto.MissionAcceptedInfo info;
		public DailyMissionData(table.ActivityTaskMissionRefreshRecord r, proto.MissionAcceptedInfo i)
		{
			record = r;
			info = i;
		}
	}
	public class TrainningmannalItem : SlotTypeBase {
		
		public GameObject                   item_root;
		public TexturePoint                 function_icon;
		public UILabel                      point_num;
		public GameObject                   new_flag;
		public GameObject                   time_root;
		public UILabel                      time_open_today;
		public UILabel                      time_open_someday;
		public UILabel						time_gray;
		public UILabel                      open_level;
		public GameObject                   ok_sprite;
		public UILabel                      task_name;
		public UILabel                      task_num;
		public UILabel                      task_award_detail;

		/// <summary>
		/// Set by RefreshTask; true only with accepted info and the unlock level met, and for
		/// activity missions also an open, displayed activity.
		/// </summary>
		[HideInInspector]
		public bool                         has_open   = false;
		/// <summary>
		/// Set by TimeDetail for time-limited missions; RefreshTask reads it to pick a time-based
		/// sort category.
		/// </summary>
		private bool 						is_time_open_task = false;
		/// <summary>
		/// Reset to -1 on each refresh and stays there when no function config is found, which
		/// leaves has_open false and the level hint hidden.
		/// </summary>
		public int                          open_need_level = -1;
		public UIEventListener.VoidDelegate OnTaskClick
		{
			set
			{
				// Assigns rather than adds, so each assignment replaces the earlier click handler.
				UIEventListener.Get(function_icon.gameObject).onClick = value;
			}
		}

		public DailyMissionData missionData
		{
			get { return GridData as  DailyMissionData; }
		}

		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			// Deactivated first so an invalid binding leaves the slot hidden.
			gameObject.SetActive(false);
			if(!Valid) {
				return false;
			}
			gameObject.SetActive(true);
			RefreshTask();
			return true;
		}
		
		/// <summary>
		/// is_open selects the today label; otherwise is_gray false selects the someday label and
		/// true the gray one. If no label ends up shown, the time root is hidden at the end.
		/// </summary>
		void TimeDetail(bool is_open, bool is_gray)
		{
			if(missionData == null)
				return;
			time_root.gameObject.SetActive(true);
			time_open_today.gameObject.SetActive(false);
			time_open_someday.gameObject.SetActive(false);
			time_gray.gameObject.SetActive(false);
			is_time_open_task = false;
			// Type 3 always uses the today label, whatever the open state, when it has a time
			// description.
			if(missionData.record.type == 3){
								if (missionData.record.time_desc != null && missionData.record.time_desc != string.Empty) {
										time_open_today.gameObject.SetActive (true);
										time_open_today.text = StringTable.getValue (missionData.record.time_desc);
										is_time_open_task = true;
								}
						} else if (missionData.record.type == 1) {
								if (missionData.record.time_desc != null && missionData.record.time_desc != string.Empty) {
										if (is_open) {
												time_open_today.gameObject.SetActive (true);
												time_open_today.text = StringTable.getValue (missionData.record.time_desc);
										} else if (!is_gray) {
												time_open_someday.gameObject.SetActive (true);
												time_open_someday.text = StringTable.getValue (missionData.record.time_desc);
										} else {
												time_gray.gameObject.SetActive (true);
												time_gray.text = StringTable.getValue (missionData.record.time_desc);
										}
										is_time_open_task = true;
								}
						} else if (missionData.record.type == 2) {
								// Type 2 reads the day's time slot from a global record by a
								// server-given index; the tip is shown even if empty.
								GlobalRecord record = TableManager.Instance.global_.GetRecord ("G_PRESTIGE_FORCE_WAR_TIME_DESC");
                if (record != null)
                {
                    if (ActivityTaskManager.Instance.activity_task_open == null)
                        return;
                    int index = ActivityTaskManager.Instance.activity_task_open.force_war_index_of_day;
                    // Index 1 with three entries reads rst_int[1].value; a negative index or index
                    // 3 gives null and an empty tip.
                    System.Collections.Generic.List<int> arrTime = index < 0 || record.rst_int.Count <= index ? null : record.rst_int[index].value;
                    string time_tips = string.Empty;
                    if (arrTime != null && arrTime.Count >= 2)
                        time_tips = string.Format(Locale.Text.s_PrestigeForceWarOpenTime, arrTime[0], arrTime[1]);
                    if (is_open)
                    {
                        time_open_today.gameObject.SetActive(true);
                        time_open_today.text = time_tips;
                    }
                    else if (!is_gray)
                    {
                        time_open_someday.gameObject.SetActive(true);
                        time_open_someday.text = time_tips;
                    }
                    else
                    {
                        time_gray.gameObject.SetActive(true);
                        time_gray.text = time_tips;
                    }
                }
								// Set even when the global record is missing, so type 2 always
								// sorts as time-limited.
								is_time_open_task = true;
						}
            else if (missionData.record.type == 4)
            {
                // Same handling as type 2, using the guild mission record and index; 316 likewise
                // marks it time-limited even without the record.
                GlobalRecord record = TableManager.Instance.global_.GetRecord("G_GUILD_MISSION_TIME_DESC");
                if (record != null)
                {
                    if (ActivityTaskManager.Instance.activity_task_open == null)
                        return;
                    int index = ActivityTaskManager.Instance.activity_task_open.guild_mission_index_of_day;
                    System.Collections.Generic.List<int> arrTime = index < 0 || record.rst_int.Count <= index ? null : record.rst_int[index].value;
                    string time_tips = string.Empty;
                    if (arrTime != null && arrTime.Count >= 2)
                        time_tips = string.Format(Locale.Text.s_PrestigeForceWarOpenTime, arrTime[0], arrTime[1]);
                    if (is_open)
                    {
                        time_open_today.gameObject.SetActive(true);
                        time_open_today.text = time_tips;
                    }
                    else if (!is_gray)
                    {
                        time_open_someday.gameObject.SetActive(true);
                        time_open_someday.text = time_tips;
                    }
                    else
                    {
                        time_gray.gameObject.SetActive(true);
                        time_gray.text = time_tips;
                    }
                }
                is_time_open_task = true;
            }
			if(!time_open_today.gameObject.activeSelf && !time_open_someday.gameObject.activeSelf && !time_gray.gameObject.activeSelf)
			{
				time_root.gameObject.SetActive(false);
			}
		}
		void RefreshTask()
		{
			if(missionData == null)
			{
				gameObject.SetActive(false);
				return;
			}
			if(missionData.record == null)
			{
				// A row with no refresh record keeps the slot active but hides its content under a
				// fixed name.
				name = "TrainningmannalItemslot11111111111111";
				item_root.gameObject.SetActive(false);
				return;
			}
			item_root.gameObject.SetActive(true);
			new_flag.gameObject.SetActive(false);
			point_num.text = missionData.record.award_value + Locale.Text.point;
			task_award_detail.text = StringTable.getValue(missionData.record.award_detail);


						// Looks up the mission by the refresh record's id; no mission means the
						// whole slot is hidden.
						table.MissionRecord record = TableManager.Instance.mission_.GetRecord (missionData.record.id);
						if (record == null) {
								gameObject.SetActive (false);
								return;
				}
						function_icon.SetIcon (record.icon, false, true);

						// Progress uses only the first objective: the table target against the
						// first counter of the accepted info, or 0 when not accepted. 2 of 5 shows
						// "(2/5)" in red.
						int num = record.objects [0].value;
						int state = 0;
						if (missionData.info == null) {
								state = 0;
						} else {
								state = missionData.info.objects [0];
				}
						task_num.text = "(" + state + "/" + num + ")";
						if (state < num) {
								task_num.color = ColorConst.train_red_color;
						} else {
								task_num.color = ColorConst.brown_default_color;
				}
						task_name.text = StringTable.getValue(record.name);



			// Type 1 takes the unlock level from its activity and hides the slot when the activity
			// is missing; other types use the function config's open_level.
			open_need_level = -1;
			if(missionData.record.type == 1)
			{
				ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)missionData.record.activity_id);
								if (activity != null) {
										open_need_level = activity.Record.open_min_level;
								} else {
										gameObject.SetActive (false);
										return;
								}
						} else {
								FunctionConfigRecord func = TableManager.Instance.function_config_.GetRecord (missionData.record.function_id);
								if (func != null) {
										open_need_level = func.open_level;
								}
						}
			// For type 1 with a negative activity_id, has_open keeps the value from an earlier
			// refresh.
			if(missionData.record.type == 1)
			{
				if(missionData.record.activity_id >= 0)
				{
					ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)missionData.record.activity_id);
										if (activity != null) {
												// Needs accepted info, an open and displayed
												// activity at state NOT_BEGIN or later, a positive
												// unlock level, and the player at or above it.
												has_open = missionData.info != null && activity.Info.open && activity.ActivityState () >= Act_State.NOT_BEGIN && activity.Info.display && (open_need_level > 0) && !(UserManager.Instance.DynamicInfo.level < open_need_level);
										} else {
												gameObject.SetActive (false);
												return;
										}
								}
						} else {
								has_open = (missionData.info != null && open_need_level > 0 && !(UserManager.Instance.DynamicInfo.level < open_need_level));
						}
						// Below the unlock level the level hint shows, the points label loses
						// gradient and outline, and the icon's textures and sprites turn gray.
						open_level.gameObject.SetActive ((UserManager.Instance.DynamicInfo.level < open_need_level));
						open_level.text = string.Format (Locale.Text.task_open_level, open_need_level);
						point_num.applyGradient = UserManager.Instance.DynamicInfo.level >= open_need_level;
						point_num.effectStyle = UserManager.Instance.DynamicInfo.level < open_need_level ? UILabel.Effect.None : UILabel.Effect.Outline8;

			time_root.gameObject.SetActive(false);
			// Only accepted missions can show the new flag, read from the looked-at dictionary by
			// mission id.
			new_flag.gameObject.SetActive(missionData.info != null && ActivityTaskManager.Instance.missionList_has_looked_dic[missionData.info.id]);
			// A state at or beyond MISSION_REWARD counts as done.
			bool is_ok = missionData.info != null && missionData.info.state >= proto.MissionAcceptedInfo.MISSION_REWARD;
			ok_sprite.gameObject.SetActive(is_ok);
			// Gray means the unlock level is not met, the level half of has_open negated.
			TimeDetail(has_open, !(open_need_level > 0 && !(UserManager.Instance.DynamicInfo.level < open_need_level)));
						foreach (UITexture tex in this.function_icon.GetComponentsInChildren<UITexture>()) {
								tex.color = UserManager.Instance.DynamicInfo.level < open_need_level ? UICommon.GrayPicColor : UICommon.ColorPicColor;
						}
						foreach (UISprite tex in this.function_icon.GetComponentsInChildren<UISprite>()) {
								tex.color = UserManager.Instance.DynamicInfo.level < open_need_level ? UICommon.GrayPicColor : UICommon.ColorPicColor;
      }
			// Done wins over everything; otherwise, both for unopened and opened missions,
			// time-limited beats the new flag, which beats the plain state.
			int newPri;
			if(is_ok)
			{
				newPri = (int)ActivitySortList.DailyTaskSortType.GotAwared;
			}
			else if(!has_open)
			{
				if(is_time_open_task)
				{
					newPri = (int)ActivitySortList.DailyTaskSortType.TimeTypeOpenLater;
				}
				else if(new_flag.gameObject.activeSelf)
				{
					newPri = (int)ActivitySortList.DailyTaskSortType.YetOpend;
				}
				else
				{
					newPri = (int)ActivitySortList.DailyTaskSortType.NotOpenYet;
				}
			}
			else if(is_time_open_task)
			{
				newPri = (int)ActivitySortList.DailyTaskSortType.TimeTypeOpening;
			}
			else if(new_flag.gameObject.activeSelf)
			{
				newPri = (int)ActivitySortList.DailyTaskSortType.YetOpend;
			}
			else
			{
				newPri = (int)ActivitySortList.DailyTaskSortType.OpenedButNotAccept;
			}
			// Fixed widths keep names comparable as strings. Priority 3 and id 1205 give the name
			// "TrainningmannalItem03001205".
			name = string.Format("{0}{1:D2}{2:D6}", "TrainningmannalItem", newPri, missionData.record.id);
		}
	}
}
