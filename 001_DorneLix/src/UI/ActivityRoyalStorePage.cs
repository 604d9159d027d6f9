/*
 * Drives the royal-store page for activity 45: it reads the activity counters, keeps up to three
 * open stores as tabs ordered by minimum level, and fills the scroll view with the selected
 * store's items plus a countdown to its close. When no store is open or the activity is finished,
 * it shows either the previous day's items marked as bought or a four-slot preview of the day's
 * store. FreshData is the single rebuild path; tab clicks, OnRefresh and the end of the countdown
 * all call it, and it restarts the countdown coroutine.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Network;
using ActivityStateFlag = proto.ActivityStateFlag;

namespace DorneLix.UI
{
	public class ActivityRoyalStorePage:ActivityNormalCSharp
	{
		/// <summary>
		/// One store decoded from three consecutive activity counters: record id, open time and the
		/// purchase flags read per item through RoyalBuyGoodFlag.
		/// </summary>
		public class RoyalStoreData
		{
			public int NowID;
			public int OpenTimes;
			public int BuyFlag;
			public RoyalStoreData(int buy_flag, int now_id, int open_times)
			{
				BuyFlag = buy_flag;
				NowID = now_id;
				OpenTimes = open_times;
			}

		}

		/// <summary>
		/// index 排序放到list
		/// </summary>
		public Dictionary<int,RoyalStoreData> data_list = new Dictionary<int, RoyalStoreData>();
		/// <summary>
		/// Tab toggles and their foreground and background labels are indexed in parallel; OnStart
		/// registers toggles 0 to 2, so each array needs at least three entries.
		/// </summary>
		public UIToggle[] toggles_;
		public UILabel[] lb_fg;
		public UILabel[] lb_bg;

		public UILabel lb_my_diamond;
		public UILabel lb_my_money;
		public UILabel lb_close_time;
		TabGroup tab_show_list_ = new TabGroup();
		/// <summary>
		/// Selected tab position in data_list; FreshData resets it to 0 whenever the number of open
		/// stores changes.
		/// </summary>
		int tab_index = 0;

		/// <summary>
		/// 未开启数据
		/// </summary>
		public UILabel lb_adv_level;
		List<GridAward> preview_award_list = new List<GridAward>();
		public UILabel[] lb_award_preview_names;
		public GameObject obj_recharge;
		public GameObject obj_bottom_bg;
		public GameObject obj_bottom_side_bg;

		public GameObject obj_open_state;
		public GameObject obj_unopen;
		public ContainerScrollView scroll_view;
		public UIGrid ui_grid;
		public UIGrid ui_grid_toggle;

		public GameObject obj_template;
		public GameObject grid_award;

		/// <summary>
		/// Set once the four preview awards exist, so SetUnOpenData instantiates them only on its
		/// first call.
		/// </summary>
		bool fisrt_show_preview_award = false;

		public override void OnStart()
		{
			tab_show_list_.AddTab(new TabGroup.Tab(toggles_[0].gameObject, OnTabClick, 0));
			tab_show_list_.AddTab(new TabGroup.Tab(toggles_[1].gameObject, OnTabClick, 1));
			tab_show_list_.AddTab(new TabGroup.Tab(toggles_[2].gameObject, OnTabClick, 2));

			base.OnStart();
			scroll_view.Init(obj_template, 1.0f, 0.0f, 0.0f);
			// The scroll view is drawn four depth steps above the parent panel so items render
			// over the page.
			scroll_view.script_view.panel.depth = parentPanel.depth + 4;

			UIEventListener.Get(obj_recharge).onClick = RechargeClick;

			var panel = UIManager.Instance.GetPanel<ActivityNormalPanel>(null);

			// Both labels follow currency changes with the activity panel registered as owner;
			// FreshData also writes them directly on every rebuild.
			UIManager.Instance.moneyNotifyer.Register(panel, UpdateMoney);
			UIManager.Instance.diamondNotifyer.Register(panel, UpdateDiamond);
		}

		void UpdateDiamond()
		{
			lb_my_diamond.text = UserManager.Instance.DynamicInfo.diamond.ToString();
		}

		void UpdateMoney()
		{
			lb_my_money.text = UserManager.Instance.DynamicInfo.gold.ToString();
		}

		/// <summary>
		/// Maps the clicked toggle back to its position; a click from an object not in toggles_
		/// leaves the previous tab selected.
		/// </summary>
		public void OnTabClick(GameObject go)
		{
			for (int i = 0; i < toggles_.Length; i++)
			{
				if (toggles_[i].gameObject == go)
				{
					tab_index = i;
				}
			}

			FreshData();
		}

		public override void OnRefresh()
		{
			FreshData(true);
		}
		/// <summary>
		/// Store count from the previous rebuild, compared so the tab selection survives when the
		/// count is unchanged.
		/// </summary>
		int data_num_cache = 0;
		public void FreshData(bool reset_index = false)
		{
			var activity = ActivityManager.Instance.GetActivity(45u);
			if (activity == null)
			{
				return;
			}

			// Counter 0 is the day used to look up the closed-state record; counters 1 to 9 hold
			// three stores of three values each.
			int day = activity.Info.counters[0];
			lb_my_diamond.text = UserManager.Instance.DynamicInfo.diamond.ToString();
			lb_my_money.text = UserManager.Instance.DynamicInfo.gold.ToString();
			data_list.Clear();

			int num = 3;
			int data_num = 0;
			for (int i = 0; i < num; i++)
			{
				// Store i reads counters 1+3i, 2+3i and 3+3i, e.g. store 1 uses counters 4, 5 and
				// 6.
				int index = i * 3;
				int now_id = activity.Info.counters[1 + index];
				int open_times = activity.Info.counters[2 + index];
				int buy_flag = activity.Info.counters[3 + index];

				var data = new RoyalStoreData(
					buy_flag,
					now_id,
					open_times
				);
				// A store is dropped when it has never opened or when server time is past its open
				// time plus last_time multiplied by 60.
				bool is_time_off = (data.OpenTimes == 0 || NetworkManager.Instance.ServerUnixTime > data.OpenTimes + activity.Record.last_time * 60);
				if (is_time_off)
				{
					continue;
				}

				if(CheckDataValid(data) == false)
				{
					continue;
				}

				// Kept stores get keys 0, 1, 2 with no gaps, so the dictionary works as a list
				// indexed by tab.
				data_list[data_num] = data;
				data_num++;
			}

			if(data_num_cache != data_list.Count)
			{
				tab_index = 0;
			}
			data_num_cache = data_list.Count;
			List<KeyValuePair<int, RoyalStoreData>> list = new List<KeyValuePair<int, RoyalStoreData>>(data_list);
			// Orders stores by the minimum level of their records, falling back to record id when
			// either record is missing, then renumbers the keys from 0.
			list.Sort(delegate(KeyValuePair<int, RoyalStoreData> a, KeyValuePair<int, RoyalStoreData> b)
			{
				var astore = TableManager.Instance.royal_store_.GetRecord(a.Value.NowID);
				var bstore = TableManager.Instance.royal_store_.GetRecord(b.Value.NowID);
				if (astore != null && bstore != null)
				{
					return astore.level_min.CompareTo(bstore.level_min);
				}

				return a.Value.NowID.CompareTo(b.Value.NowID);
			}
				);
			data_list.Clear();
			for (int i = 0; i < list.Count; i++)
			{
				data_list[i] = list[i].Value;
			}
			
			if (data_list.Count == 0 || activity.ActivityState() == ActivityStateFlag.FINISH)
			{
				for (int i = 0; i < toggles_.Length; i++)
				{
					toggles_[i].gameObject.SetActive(i==0);
				}
				// With nothing open, the day's record drives the single tab label; if it is
				// missing, the previous day's items are drawn as already bought and the method
				// returns before the toggle grid, countdown and open or unopen state are touched.
				var table_data = TableManager.Instance.royal_store_.GetRecord(day);
				if (table_data == null)
				{
					int num_day = day - 1;
					var table_data2 = TableManager.Instance.royal_store_.GetRecord(num_day);
					if (table_data2 == null)
					{
						return;
					}

					// 显示最终商品
					List<table.RoyalStoreStruct.Items> items_list = table_data2.items;

					scroll_view.HideAll();
					for (int i = 0; i < items_list.Count; i++)
					{
						ActivityRoyalStoreItem slot = scroll_view.GetElement<ActivityRoyalStoreItem>(i.ToString());
						if (slot == null)
						{
							slot = scroll_view.NewElement<ActivityRoyalStoreItem>(i.ToString());
							slot.SetAwardTemplate(grid_award);

						}
						slot.Index = i;
						slot.Record = table_data2;
						slot.HaveBuy = true;
						slot.BindData(items_list[i]);

						slot.name = i.ToString();
					}

					scroll_view.Reposition(true, true);



					// 设置标签
					lb_fg[0].text = string.Format(Locale.Text.s_LevelString, table_data2.level_min);
					lb_bg[0].text = string.Format(Locale.Text.s_LevelString, table_data2.level_min);
					return;
				}

				lb_fg[0].text = string.Format(Locale.Text.s_LevelString, table_data.level_min);
				lb_bg[0].text = string.Format(Locale.Text.s_LevelString, table_data.level_min);
			}
			else
			{
				// 刷新标签
				for (int i = 0; i < toggles_.Length; i++)
				{
					// Only as many tabs as open stores are shown; a tab whose record is missing
					// keeps its old label text.
					toggles_[i].gameObject.SetActive(i < data_list.Count);
					if (i < data_list.Count)
					{
						table.RoyalStoreRecord table_record = TableManager.Instance.royal_store_.GetRecord(data_list[i].NowID);
						if (table_record == null)
						{
							continue;
						}
						lb_fg[i].text = string.Format(Locale.Text.s_LevelString, table_record.level_min);
						lb_bg[i].text = string.Format(Locale.Text.s_LevelString, table_record.level_min);
					}
				}
			}
			
			// 重新排序
			ui_grid_toggle.Reposition();

			// 选择标签
			tab_show_list_.SelectTabByID(tab_index);
			// 重新读取数据
			StopAllCoroutines();
			// Any earlier countdown has just been stopped, so the open branch starts the only
			// running WaitingTime and the closed branch starts none.
			if (activity.ActivityState() == ActivityStateFlag.FINISH || data_list.Count == 0)
			{
				var table_data = TableManager.Instance.royal_store_.GetRecord(day);
				if (table_data == null)
				{
					return;
				}

				obj_unopen.SetActive(true);
				obj_open_state.SetActive(false);

				SetUnOpenData(table_data);
			}
			else
			{
				// Returns without redrawing items if the selected tab has no store behind it.
				if (tab_index >= data_list.Count)
				{
					return;
				}
				var data = data_list[tab_index];

				obj_unopen.SetActive(false);
				obj_open_state.SetActive(true);

				var table_data = TableManager.Instance.royal_store_.GetRecord(data.NowID);
				if (table_data == null)
				{
					return;
				}
				// 显示商品
				List<table.RoyalStoreStruct.Items> items_list = table_data.items;

				scroll_view.HideAll();
				int max_num = 0;
				for (int i = 0; i < items_list.Count; i++)
				{
					ActivityRoyalStoreItem slot = scroll_view.GetElement<ActivityRoyalStoreItem>(i.ToString());
					if (slot == null)
					{
						slot = scroll_view.NewElement<ActivityRoyalStoreItem>(i.ToString());
						slot.SetAwardTemplate(grid_award);
					}
					slot.Index = i;
					slot.Record = table_data;
					// HaveBuy is looked up by item position, the same Index the slot sends when
					// buying.
					slot.HaveBuy = ActivityManager.Instance.RoyalBuyGoodFlag(i, data.BuyFlag);
					slot.BindData(items_list[i]);

					slot.name = i.ToString();
					max_num++;
				}
				// Two or fewer items use the plain bottom background, more use the side
				// background.
				obj_bottom_bg.SetActive(max_num <= 2);
				obj_bottom_side_bg.SetActive(max_num > 2);

				scroll_view.Reposition(true, true);
				// Counts down to the same close time the filter above compares against.
				StartCoroutine(WaitingTime(data.OpenTimes + activity.Record.last_time * 60));
			}
		}

		/// <summary>
		/// Updates the close-time label every frame with whole minutes and seconds left, e.g. 125
		/// seconds shows 2 and 5; once the time is reached it waits one second and then calls
		/// FreshData to rebuild the page.
		/// </summary>
		System.Collections.IEnumerator WaitingTime(int close_time)
		{
			int next_time = close_time;
			// A close time of 0 or below, or one already passed, ends the coroutine without a
			// label update or rebuild.
			if (next_time <= 0)
			{
				yield break;
			}
			DateTime next_date_time = DorneLix.Util.TimeHelper.ConvertIntDateTime(next_time);
			var span = next_date_time - NetworkManager.Instance.ServerTime;
			if (span.TotalSeconds <= 0)
			{
				yield break;
			}
			while (span.TotalSeconds > 0)
			{
				span = next_date_time - NetworkManager.Instance.ServerTime;
				int tatal_seconds = (int)span.TotalSeconds;
				lb_close_time.text = string.Format(Locale.Text.activity_royal_store_close_time, tatal_seconds / 60, tatal_seconds % 60);
				yield return null;
			}

			if (span.TotalSeconds <= 0)
			{
				yield return new WaitForSeconds(1.0f);
				FreshData(true);
			}
		}

		void RechargeClick(GameObject go)
		{
			UserManager.Instance.OpenChangePanel();
		}

		/// <summary>
		/// Returns true only when the store's record exists and at least one of its items is not
		/// yet bought; a missing record, an empty item list or all items bought hide the store.
		/// </summary>
		bool CheckDataValid(RoyalStoreData data)
		{
			// 检查是否有未购买的物品
			int now_id = data.NowID;
			var record = TableManager.Instance.royal_store_.GetRecord(now_id);
			if (record == null)
			{
				return false;
			}
			List<table.RoyalStoreStruct.Items> items_list = record.items;
			for (int i = 0; i < items_list.Count; ++i)
			{
				bool result = ActivityManager.Instance.RoyalBuyGoodFlag(i, data.BuyFlag); ;
				if (result == false)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Shows the unlock level and up to four items of the given record in the preview slots;
		/// slots past the record's items are hidden with their name labels, so
		/// lb_award_preview_names needs four entries.
		/// </summary>
		void SetUnOpenData(table.RoyalStoreRecord royal_store_record_)
		{
			lb_adv_level.text = royal_store_record_.level_min.ToString();
			
			if(!fisrt_show_preview_award)
			{
				for(int i =0 ;i < 4;i++)
				{
					GridAward award = UICommon.InstantiatePrefabComponent<GridAward>(grid_award, ui_grid.transform);
					preview_award_list.Add(award);
				}
				fisrt_show_preview_award = true;
			}

			int award_index = 0;
			for (int i = 0; i < preview_award_list.Count; i++)
			{
				if (award_index < royal_store_record_.items.Count)
				{
					GridAward.AwardInfo award = new GridAward.AwardInfo(royal_store_record_.items[award_index].type,
					royal_store_record_.items[award_index].id, royal_store_record_.items[award_index].cnt);
					preview_award_list[i].BindData(award);
					preview_award_list[i].SetDetailClick();
					preview_award_list[i].SetAwardName(lb_award_preview_names[i], true);
					preview_award_list[i].gameObject.SetActive(true);
				}
				else
				{
					preview_award_list[i].gameObject.SetActive(false);
					lb_award_preview_names[i].gameObject.SetActive(false);
				}

				award_index++;
			}
		}

	}
}
