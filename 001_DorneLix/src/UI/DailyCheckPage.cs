/*
 * Builds the daily sign-in page for the current server month from the sign-award table and the
 * activity 10 counters, and sends a claim when a lit reward is clicked. Each refresh hides the
 * upper area, rebuilds the slot data sorted by position, and shows the upper area again with the
 * number of claimed days.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Network;
namespace DorneLix.UI
{
	public class DailyCheckPage : ActivityNormalCSharp
	{
		public GameObject slot_sign_item;
		public ContainerScrollView slot_container_;
		public UIPanel flag;
		public UILabel lb_month;
		public UILabel lb_num_times;
		public UnityEngine.GameObject obj_upper;

		GameObject grid_award_;

		public override void OnStart()
		{
			slot_sign_item.gameObject.SetActive(false);
			slot_container_.Init(slot_sign_item, 1.0f, 0.0f, 0.0f);
			// 对奖励进行排序 
			slot_container_.InfiniteElemenetSortFunc = SortCheckAward;
			slot_container_.script_view.panel.depth = parentPanel.depth + 4;
			flag.depth = parentPanel.depth + 5;
			// Award icon template taken from the activity panel; slots instantiate it only when
			// first created.
			grid_award_ = parentPanel.GetComponent<ActivityNormalPanel>().awardTemp;
		}

		int SortCheckAward(object left, object right)
		{
			GridCheckItem.CheckAwardData data_left = (GridCheckItem.CheckAwardData)left;
			GridCheckItem.CheckAwardData data_right = (GridCheckItem.CheckAwardData)right;
			int index_left = data_left.key;
			int index_right = data_right.key;

			return index_left.CompareTo(index_right);
		}

		public override void OnRefresh()
		{
			this.obj_upper.gameObject.SetActive(false);
			UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false, false);
			var server_time = NetworkManager.Instance.ServerTime.Month;
			lb_month.text = string.Format(Locale.Text.daily_check_title, server_time);
			// If the activity is missing, the method returns with the upper area still hidden.
			ActivityAdapterDailyCheck activity = (ActivityAdapterDailyCheck)ActivityManager.Instance.GetActivity(10);
			if (activity == null)
			{
				return;
			}
			int count_times = 0;

			slot_container_.HideAll();
			List<object> data_list = new List<object>();
			List<table.SignAwardRecord> item_list = new List<table.SignAwardRecord>();
			// Days with no record this month are skipped, so slot index i is the position among
			// found records, not always day i+1.
			for (int j = 1; j <= 31; j++)
			{
				var data = TableManager.Instance.sign_award_.GetRecord(DorneLix.TableMetaInfo.SignAwardMeta.get_map_key(server_time, j));
				if (data != null)
				{
					item_list.Add(data);
				}
			}
			// counters[0] is a bitmask of claimed slots and counters[1] the number claimable so
			// far; e.g. flag 5 with can_get_index 3 marks slots 0 and 2 as got and slots 0 to 2 as
			// claimable.
			int check_flag = activity.Info.counters[0];
			var can_get_index = activity.Info.counters[1];
			for (int i = 0; i < item_list.Count; i++)
			{
				// Keeps the bit shift within the 32 bits of the mask.
				if (i < 32)
				{
					GridCheckItem slot = slot_container_.GetElement<GridCheckItem>(i.ToString());
					if (slot == null)
					{
						slot = slot_container_.NewElement<GridCheckItem>(i.ToString());
						slot.SetupPrefabGameObject(grid_award_);
						slot.IconClick = OnAwardClick;
						slot.obj_light_.SetParticalPanel(slot_container_.script_view.GetComponent<UIPanel>());
					}
					var data = new GridCheckItem.CheckAwardData();
					data.award_record = item_list[i];
					data.ifGot = ((check_flag & (0x01 << i)) == 0 ? false : true);
					data.canGet = can_get_index > i;
					data.key = i;
					data_list.Add(data);

					if ((check_flag & (0x01 << i)) != 0)
					{
						count_times++;
					}
				}
			}
			slot_container_.SetDataList(data_list);
			lb_num_times.text = count_times.ToString();
			this.obj_upper.gameObject.SetActive(true);
		}

		void OnAwardClick(GameObject go)
		{
			if (go != null)
			{
				GridCheckItem gridCheck = go.GetComponentInParent<GridCheckItem>();
				if (gridCheck != null)
				{
					if (gridCheck.grid_award_ != null)
					{
						if (gridCheck.grid_award_.award_can_click == false)
						{
							return;
						}

						// A claim is sent only while the slot's light is active; its parameter is
						// the record's times minus one.
						if (gridCheck.obj_light_.gameObject.activeSelf == true)
						{
							List<long> other_params = new List<long>();
							other_params.Add(gridCheck.award_record_.times - 1);
							ActivityManager.Instance.Send_MSG_CS_ActivityCommand(10, 0, other_params);
						}
					}
				}
			}
		}
	}
}
