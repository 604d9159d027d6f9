/*
 * Runs the training-manual page: a points label and slider with reward boxes at the point
 * thresholds of the player's task level, and a scrolling list of missions filtered by level and
 * activity visibility. OnRefresh only sends the task-open request; RefreshData draws everything
 * from ActivityTaskManager state and runs again after a mission link is followed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using proto;
using table;

namespace DorneLix.UI
{
	public class ActivityTRainningMannalPage : ActivityNormalCSharp
	{
		public UILabel get_point;
		public UISlider point_slider;
		public UnityEngine.Transform star_start;
		public GameObject get_award_box_temp;
		public ContainerScrollView container_scroll_view;
		public GameObject slot_temp;
		public UIPanel flag;
		List<ActivityTaskMissionRefreshRecord> misstion_records;
		List<TrainningMannalBox> boxList = new List<TrainningMannalBox>();
		int box_num = 0;
		public GameObject obj_desc_01;
		public GameObject obj_desc_02;

		public override void OnStart()
		{
			// Depths are set relative to the parent panel, putting the list three steps and the
			// flag panel four steps above it.
			int indexPanel = this.GetComponent<Transform>().parent.GetComponent<UIPanel>().depth;
			container_scroll_view.script_view.panel.depth = indexPanel + 3;
			flag.depth = indexPanel + 4;

			container_scroll_view.Init(slot_temp, 1.0f, 0.0f, 0.0f);
			misstion_records = TableManager.Instance.activity_task_mission_refresh_.RecordList;
		}

		public override void OnRefresh()
		{
			ActivityTaskManager.Instance.Send_MSG_CS_ActivityTaskOpen();
		}

		public void RefreshData()
		{
			if (ActivityTaskManager.Instance.has_look_task_panel == false)
				ActivityTaskManager.Instance.has_look_task_panel = true;
			obj_desc_01.gameObject.SetActive(UserManager.Instance.DynamicInfo.level <= TableManager.Instance.GetGlobalInt("G_TRAINNING_DESC_OPEN_LEVEL", 0));
			obj_desc_02.gameObject.SetActive(UserManager.Instance.DynamicInfo.level > TableManager.Instance.GetGlobalInt("G_TRAINNING_DESC_OPEN_LEVEL", 0));

			container_scroll_view.HideAll();
			if (misstion_records == null)
			{
				return;
			}

			get_point.text = string.Format(DorneLix.Locale.Text.get_point_num, ActivityTaskManager.Instance.activity_task_info.award_value.ToString());
			var activity_task_level_record = TableManager.Instance.activity_task_level_.GetRecord(ActivityTaskManager.Instance.activity_task_info.level_id);
			if (activity_task_level_record == null)
			{
				return;
			}
			box_num = activity_task_level_record.award.Count;

			// Boxes are only added, never destroyed; surplus boxes from a level with more awards
			// are hidden below.
			int num = box_num - boxList.Count;
			if (num > 0)
			{
				for (int i = 0; i < num; i++)
				{
					TrainningMannalBox box = UICommon.InstantiatePrefabToHolder(get_award_box_temp, star_start).GetComponent<TrainningMannalBox>();
					boxList.Add(box);
				}
			}

			float progress = 0;
			int reach_award_count = ActivityTaskManager.Instance.activity_task_info.reach_award_count;
			// Each award box owns an equal share of the slider. With thresholds 10, 20, 40, 80 and
			// 30 points after two boxes reached, 2 × 0.25 plus (30 − 20) / (40 − 20) × 0.25 gives
			// 0.625; with none reached and 5 points, 0.25 × 5 / 10 gives 0.125.
			float single_progress = 1 / (float)activity_task_level_record.award.Count;
			if (reach_award_count == 0)
			{
				progress = single_progress * ActivityTaskManager.Instance.activity_task_info.award_value / activity_task_level_record.award[0].condition_value;
			}
			else if (reach_award_count == activity_task_level_record.award.Count)
			{
				progress = 1f;
			}
			else if (reach_award_count > 0 && reach_award_count < activity_task_level_record.award.Count)
			{
				progress = reach_award_count * single_progress + ((float)ActivityTaskManager.Instance.activity_task_info.award_value - (float)activity_task_level_record.award[reach_award_count - 1].condition_value) / ((float)activity_task_level_record.award[reach_award_count].condition_value - (float)activity_task_level_record.award[reach_award_count - 1].condition_value) * single_progress;
			}
			point_slider.value = progress;
			for (int i = 0; i < boxList.Count; i++)
			{
				if (i < box_num)
				{
					boxList[i].gameObject.SetActive(true);
					boxList[i].SetBox(i, point_slider.foregroundWidget.width, activity_task_level_record.award[i].condition_value, box_num, true);
				}
				else
				{
					boxList[i].gameObject.SetActive(false);
				}
			}

			int max_num = 0;
			for (int i = 0; i < misstion_records.Count; i++)
			{
				// Missions above the player's level are skipped; a type 1 mission tied to an
				// existing activity is skipped while that activity is not displayed, but one whose
				// activity is not found still shows.
				if (UserManager.Instance.DynamicInfo.level < misstion_records[i].show_level)
				{
					continue;
				}
				if (misstion_records[i].type == 1 && misstion_records[i].activity_id >= 0)
				{
					var activity = ActivityManager.Instance.GetActivity((uint)misstion_records[i].activity_id);
					if (activity != null)
					{
						if (activity.Info.display == false)
						{
							continue;
						}
					}
				}
				
				// Slots are keyed by the count of shown missions, not the record index, so skipped
				// records leave no gaps.
				TrainningmannalItem slot = container_scroll_view.GetElement<TrainningmannalItem>(max_num.ToString());
				if (slot == null)
				{
					slot = container_scroll_view.NewElement<TrainningmannalItem>(max_num.ToString());
				}
				slot.OnTaskClick = OnTaskClick;
				// A mission with no entry in missionList_dic is bound with null info.
				slot.BindData(new DailyMissionData(misstion_records[i], ActivityTaskManager.Instance.missionList_dic.ContainsKey(misstion_records[i].id) ? ActivityTaskManager.Instance.missionList_dic[misstion_records[i].id] : null));
				max_num++;
			}
			container_scroll_view.Reposition(true, true);
		}

		void OnTaskClick(GameObject go)
		{
			TrainningmannalItem item = go.GetComponentInParent<TrainningmannalItem>();
			if (item != null)
			{
				if (item.missionData == null)
				{
					return;
				}

				if (item.missionData.record == null)
				{
					return;
				}

				// Below the open level the click is ignored silently; at or above it, a mission
				// not yet opened shows a notice instead.
				if (UserManager.Instance.DynamicInfo.level < item.open_need_level)
				{
					return;
				}
				else if (UserManager.Instance.DynamicInfo.level >= item.open_need_level)
				{
					if (!item.has_open)
					{
						UIManager.Instance.Notice(Locale.Text.task_not_open);
						return;
					}
				}
				var Record = TableManager.Instance.mission_.GetRecord(item.missionData.record.id);
				if (Record != null)
				{
					// Following a link marks the mission as not looked at and redraws the page
					// straight away.
					if (Record.goto_hyperlink != null && Record.goto_hyperlink != string.Empty)
					{
						HyperlinkSystem.Instance.Publish(Record.goto_hyperlink);
						ActivityTaskManager.Instance.missionList_has_looked_dic[item.missionData.info.id] = false;
						RefreshData();
						return;
					}
				}
			}
		}
	}
}
