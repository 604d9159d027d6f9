/*
 * Opening the panel fills two lists from the function config table. The system list has four fixed
 * slots for unlocked functions with lock_fail_panel set, those passing UICommon.IsOperable first,
 * each group in ascending lock_fail_panel order, with blanks filling unused slots. The normal list
 * groups unlocked functions under each positive upgrade_power_type, one expandable category row
 * per type. Toggle clicks route to Reposition, which tracks the one expanded row in open_index and
 * lays the list out again.
 */
using System.Collections.Generic;
using DorneLix;
using UnityEngine;
using DorneLix.Network;
namespace DorneLix.UI
{
	public class UpgradePowerPanel: Panel
	{

		public UpgradePowerFunctionItem               function_system_temp;
		public ContainerScrollView                    container_scroll_view_system;
		public UpgradePowerItem                       item_temp;
		public ContainerScrollView                    container_scroll_view_normal;
		public Transform                              flag;
		/// <summary>
		/// Upgrade power type of the expanded row, or -1 when none is expanded; it doubles as that
		/// row's element key.
		/// </summary>
		int                                           open_index     = -1;

		protected override void OnEventSetup () 
		{
			container_scroll_view_system.Init (function_system_temp.gameObject, 1f, 0f, 0f);
			container_scroll_view_normal.Init (item_temp.gameObject, 1f, 0f, 0f);
			container_scroll_view_normal.SetCanScrollFlag (flag);
		}
		public void Open()
		{
			Show = true;
			GetSystemFunction ();
			GetNormalFunction ();
		}
		void GetSystemFunction()
		{
			List<table.FunctionConfigRecord> roRecordList = TableManager.Instance.function_config_.RecordList;
			// 展示位
			int count = 4;
			List<table.FunctionConfigRecord> rsLimitRecord = new List<table.FunctionConfigRecord>();
			List<table.FunctionConfigRecord> rsRecord = new List<table.FunctionConfigRecord>();
			for(int i = 0; i < roRecordList.Count; i ++)
			{
				// Only unlocked functions with lock_fail_panel of at least 1 are shown here.
				if(roRecordList[i].lock_fail_panel >= 1 && UserManager.Instance.IsFuncOpen((table.FunctionID)roRecordList[i].id, false))
				{
					if(UICommon.IsOperable((table.FunctionID)roRecordList[i].id))
					{
						rsLimitRecord.Add(roRecordList[i]);
					}
					else
					{
						rsRecord.Add(roRecordList[i]);
					}
				}
			}
			// Bubble sort by ascending lock_fail_panel; swaps happen only on strict less-than, so
			// equal values keep table order.
			for(int i = 0; i < rsLimitRecord.Count; i ++)
			{
				// 优先不限制功能开启的靠前
				for(int j = rsLimitRecord.Count - 1; j > 0; j --)
				{
					if(rsLimitRecord[j].lock_fail_panel < rsLimitRecord[j - 1].lock_fail_panel)
					{
						table.FunctionConfigRecord record = rsLimitRecord[j];
						rsLimitRecord[j] = rsLimitRecord[j - 1];
						rsLimitRecord[j - 1] = record;
					}
				}
			}
			for(int i = 0; i < rsRecord.Count; i ++)
			{
				// 优先不限制功能开启的靠前
				for(int j = rsRecord.Count - 1; j > 0; j --)
				{
					if(rsRecord[j].lock_fail_panel < rsRecord[j - 1].lock_fail_panel)
					{
						table.FunctionConfigRecord record = rsRecord[j];
						rsRecord[j] = rsRecord[j - 1];
						rsRecord[j - 1] = record;
					}
				}
			}
			
			// 添加到展示位
			int index = 0;
			// 数量够
			if(rsLimitRecord.Count >= count)
			{
				// With four or more operable functions only the first four show and the rest are
				// dropped.
				for(int i = 0; i < count; i ++)
				{
					UpgradePowerFunctionItem item = container_scroll_view_system.GetElement<UpgradePowerFunctionItem>(i.ToString () );
					if (item == null) 
					{
						item = container_scroll_view_system.NewElement<UpgradePowerFunctionItem>(i.ToString());
					}
					item.BindData(rsLimitRecord[i]);
					item.SetupPrefabGameObject();
					// Ten-digit names by slot, so slot 2 becomes "0000000002".
					item.gameObject.name = string.Format("{0:D10}", i);
					index ++;
				}
			}
			else
			{
				// With fewer than four, operable ones take the first slots and others fill the
				// rest; 1 operable and 5 others show the operable one then the first 3 others.
				for(int i = 0; i < rsLimitRecord.Count; i ++)
				{
					UpgradePowerFunctionItem item = container_scroll_view_system.GetElement<UpgradePowerFunctionItem>(i.ToString () );
					if (item == null) 
					{
						item = container_scroll_view_system.NewElement<UpgradePowerFunctionItem>(i.ToString());
					}
					item.BindData(rsLimitRecord[i]);
					item.SetupPrefabGameObject();
					item.gameObject.name = string.Format("{0:D10}", i);
					index ++;
				}
				for(int i = 0; i < (count - rsLimitRecord.Count); i ++)
				{
					if(rsRecord.Count > i)
					{
						UpgradePowerFunctionItem item = container_scroll_view_system.GetElement<UpgradePowerFunctionItem>((i + rsLimitRecord.Count).ToString());
						if (item == null) 
						{
							item = container_scroll_view_system.NewElement<UpgradePowerFunctionItem>((i + rsLimitRecord.Count).ToString());
						}
						item.BindData(rsRecord[i]);
						item.SetupPrefabGameObject();
						item.gameObject.name = string.Format("{0:D10}", i + rsLimitRecord.Count);
						index ++;
					}
				}
			}
			// index counts the slots already filled, so each remaining slot gets a blank element
			// bound to null.
			for(;index < count; index ++)
			{
				UpgradePowerFunctionItem item = container_scroll_view_system.GetElement<UpgradePowerFunctionItem>(index.ToString () );
				if (item == null) 
				{
					item = container_scroll_view_system.NewElement<UpgradePowerFunctionItem>(index.ToString());
				}
				item.BindData(null);
				item.gameObject.name = string.Format("{0:D10}", index);
			}
			container_scroll_view_system.Reposition(true, true);
		}
		void GetNormalFunction()
		{
			List<table.FunctionConfigRecord> roRecordList = TableManager.Instance.function_config_.RecordList;
			// 分类
			Dictionary<int, List<int>> keyValuePairs = new Dictionary<int, List<int>>();
			for(int i = 0; i < roRecordList.Count; i ++)
			{
				// A function listing several types appears in each of those rows, in table order.
				if(roRecordList[i].upgrade_power_type.Count > 0 && UserManager.Instance.IsFuncOpen((table.FunctionID)roRecordList[i].id, false))
				{
					for(int j = 0; j < roRecordList[i].upgrade_power_type.Count; j++)
					{
						if(roRecordList[i].upgrade_power_type[j] > 0)
						{
							if(keyValuePairs.ContainsKey(roRecordList[i].upgrade_power_type[j]))
							{
								keyValuePairs [roRecordList[i].upgrade_power_type[j]].Add(roRecordList[i].id);
							}
							else
							{
								List<int> rsRecord = new List<int>();
								rsRecord.Add(roRecordList[i].id);
								keyValuePairs.Add(roRecordList[i].upgrade_power_type[j], rsRecord);
							}
						}
					}
				}
			}
			// Hides all rows first so types no longer present stay hidden; rows are keyed by type
			// and named padded, so type 7 becomes "007".
			container_scroll_view_normal.HideAll();
			foreach(KeyValuePair<int, List<int>> record in keyValuePairs)
			{
				UpgradePowerItem item = container_scroll_view_normal.GetElement<UpgradePowerItem>(record.Key.ToString () );
				if (item == null) 
				{
					item = container_scroll_view_normal.NewElement<UpgradePowerItem>(record.Key.ToString());
				}
				item.upgrade_power_type = record.Key;
				item.name = string.Format("{0:D3}", record.Key);
				item.BindData(record.Value);
				item.ToggleClick = Reposition;
			}
			container_scroll_view_normal.Reposition(true, true);
		}
		void Reposition(GameObject go)
		{
			UpgradePowerItem item = go.GetComponentInParent<UpgradePowerItem> ();
			if (item != null) 
			{
				// The old expanded row is collapsed by its type key before the clicked row is
				// recorded. If the clicked toggle then reads off, including when it is the same
				// row just reset, open_index returns to -1.
				if (open_index != -1) 
				{
					UpgradePowerItem oldItem = container_scroll_view_normal.GetElement<UpgradePowerItem>(open_index.ToString () );
					oldItem.up_down_toggle.value = false;

				}
				if (open_index != item.upgrade_power_type)
				{
					open_index = item.upgrade_power_type;
				}
				if (!item.up_down_toggle.value) {
					open_index= -1;
				}

			}
			container_scroll_view_normal.Reposition(true, true);
		}
		public void Close()
		{
			Show = false;
		}
	}
}
