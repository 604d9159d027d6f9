/*
 * Shows the activity task reward track: a points label, a slider filled by progress between award
 * thresholds, one box marker per award tier, and a scrolling list of award items. Open shows the
 * panel and calls RefreshData, which reads the level record for the player's current level id and
 * rebuilds the markers and the list from its award entries. Markers are created on demand and kept
 * for reuse. OnLoadRes queues the award prefab and OnEventSetup fetches it, so it is in place
 * before any refresh.
 */
using System.Collections.Generic;
using DorneLix;
using UnityEngine;
using DorneLix.Network;
namespace DorneLix.UI
{
	public class TrainningMannalAwardPanel: Panel
	{
		public UILabel                        get_point;
		public UISlider                       point_slider;
		public Transform                      star_start;
		public GameObject                     get_award_box_temp;
		/// <summary>
		/// Markers created so far; the list only grows, and entries past the current tier count are
		/// hidden rather than destroyed.
		/// </summary>
		List<TrainningMannalBox>              boxList            = new List<TrainningMannalBox>();
		public ContainerScrollView            container_scroll_view;
		public GameObject                     slot_temp;
		public Transform                      flag;
		List<table.ActivityTaskMissionRefreshRecord> misstion_records;
		int                                   box_num;
		GameObject awardTemp;

		protected override void OnLoadRes ()
		{
			base.AddLoadRes ("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
		}
		
		protected override void OnEventSetup () 
		{
			awardTemp = GetLoadRes ("Prefabs_UI/Common/new_grid_award_square") as GameObject;
			container_scroll_view.Init (slot_temp, 1f, 0f, 0f);
			container_scroll_view.SetCanScrollFlag (flag);
			misstion_records = TableManager.Instance.activity_task_mission_refresh_.RecordList;
		}
		public void Open()
		{
			Show = true;
			RefreshData ();
		}
		public void Close()
		{
			Show = false;
		}

		public void RefreshData()
		{
			if(misstion_records != null)
			{
				get_point.text = string.Format (Locale.Text.get_point_num, ActivityTaskManager.Instance.activity_task_info.award_value);
				table.ActivityTaskLevelRecord record = TableManager.Instance.activity_task_level_.GetRecord(ActivityTaskManager.Instance.activity_task_info.level_id);
				if(record == null)
					return;
				box_num = record.award.Count;
				// For example, 5 tiers and 3 existing boxes create 2 more; a zero or negative
				// difference creates none.
				int count = box_num - boxList.Count;
				if(count > 0)
				{
					for (int i = 0; i < count; i ++)
					{
						TrainningMannalBox infoInstance = UICommon.InstantiatePrefabToHolder(get_award_box_temp, star_start, 1f, 0, 0).GetComponent<TrainningMannalBox>();
						boxList.Add (infoInstance);
					}
				}
				float now_point_slider_value = 0;
				int count_award = ActivityTaskManager.Instance.activity_task_info.reach_award_count;
				// Each tier gets an equal slice of the bar whatever its point gap, so 4 tiers give
				// 0.25 per slice.
				float move_single_length = 1f / record.award.Count;
				if(count_award == 0)
				{
					// Before the first tier, 30 of 60 points with 4 tiers gives 0.5 * 0.25 =
					// 0.125.
					now_point_slider_value = move_single_length * ActivityTaskManager.Instance.activity_task_info.award_value / record.award[0].condition_value;
				}
				else if(count_award == record.award.Count)
				{
					now_point_slider_value = 1f;
				}
				else if(count_award > 0&& count_award < record.award.Count)
				{
					// Full slices reached plus the fraction of the next gap: 4 tiers, 2 reached,
					// thresholds 100 and 200 and 150 points give 0.5 + 0.5 * 0.25 = 0.625.
					now_point_slider_value = count_award * move_single_length + 
						(float)(ActivityTaskManager.Instance.activity_task_info.award_value - record.award[count_award - 1].condition_value) / 
							(float)(record.award[count_award].condition_value - record.award[count_award - 1].condition_value) * move_single_length;
				}
				point_slider.value = now_point_slider_value;
				for(int i = 0; i < boxList.Count; i ++)
				{
					if(i < box_num)
					{
						boxList[i].gameObject.SetActive(true);
						boxList[i].SetBox(i, point_slider.foregroundWidget.width, record.award[i].condition_value, box_num, false);
					}
					else
					{
						boxList[i].gameObject.SetActive(false);
					}
				}
				// Hides every element first so entries past the new tier count stay hidden;
				// elements are keyed by tier index and reused.
				container_scroll_view.HideAll();
				for(int i = 0 ; i < record.award.Count; i ++)
				{
					TrainningMannalAwardItem item = container_scroll_view.GetElement<TrainningMannalAwardItem> (i.ToString ());
					if (item == null) 
					{
						item = container_scroll_view.NewElement<TrainningMannalAwardItem>(i.ToString());
					}
					item.SetupPrefabGameObject(awardTemp);
					item.BindData(new TaskAwardData(record.award[i], i));
				}
				container_scroll_view.Reposition(true, true);
			}
		}
	}
}
