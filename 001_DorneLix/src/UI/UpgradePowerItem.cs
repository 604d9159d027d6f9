/*
 * UpgradePowerFunctionItem is one function shortcut: bound to a function config record it shows
 * name and icon and, on click, jumps to that function and closes the upgrade power panel if
 * visible; bound to null it stays active but blank, as a grid filler. UpgradePowerItem is one
 * category row: bound to a list of function ids, it rebuilds its grid with a shortcut per known
 * id, pads to full rows of four with blanks, and sizes its background to the row count.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Table;
using DorneLix.Network;
using DorneLix.UI;

namespace DorneLix.UI
{
	public class UpgradePowerFunctionItem : SlotTypeBase
	{
		public UILabel                                lb_function_name;
		public TexturePoint                           tx_function_jump;
		
		public table.FunctionConfigRecord record{
			get{return GridData as table.FunctionConfigRecord;}
		}

		public override bool Valid{
			get {return GridData != null && record != null;}
		}

		public void SetupPrefabGameObject()
		{
			// Removing before adding keeps one handler attached however often this runs.
			UIEventListener.Get (tx_function_jump.gameObject).onClick -= OnJumpClick;
			UIEventListener.Get (tx_function_jump.gameObject).onClick += OnJumpClick;
		}

		void OnJumpClick(GameObject go)
		{
			HyperlinkSystem.FuncJump.DoJumpFunctionTable((table.FunctionID)(record.id), null);
			if(UIManager.Instance.IsPanelVisible<UpgradePowerPanel>())
			{
				UIManager.Instance.GetPanel<UpgradePowerPanel>().Close();
			}
		}

		public override bool BindData(object data)
		{
			GridData = data;
			gameObject.SetActive(true);
			if(Valid)
			{
				lb_function_name.text = StringTable.getValue (record.name);
				tx_function_jump.SetIcon(record.icon, false, true);
			}
			tx_function_jump.gameObject.SetActive(Valid);
			lb_function_name.gameObject.SetActive(Valid);
			return Valid;
		}

	}

	public class UpgradePowerItem : SlotTypeBase
	{
		public UISprite                               icon;
		public UILabel                                upgrade_way;
		public UILabel                                upgrade_way_2;
		public UISprite                               bg_sprite;
		public UIToggle                               up_down_toggle;
		public UIGrid                                 grid;
		public UpgradePowerFunctionItem               function_normal_temp;

		public int 									  upgrade_power_type;
		public UIEventListener.VoidDelegate           ToggleClick
		{
			// Assigns rather than adds, so the panel's handler replaces any earlier one.
			set { UIEventListener.Get(up_down_toggle.gameObject).onClick = value; }
		}

		private List<int> functions {
			get {return GridData as List<int>;}
		}
		public override bool BindData(object data)
		{
			GridData = data;
			if(Valid)
			{
				gameObject.SetActive (true);
			}
			ShowFunctions();
			return Valid;
		}

		void ShowFunctions()
		{
			// 总个数
			int count = 4;
			// Each bind starts the row collapsed.
			up_down_toggle.value = false;
			table.UpgradePowerRecord record = TableManager.Instance.upgrade_power_.GetRecord(upgrade_power_type);
			if(record != null)
			{
				icon.spriteName = record.icon;
				string name = StringTable.getValue(record.name);
				upgrade_way.text = name;
				upgrade_way_2.text = name;
				// Children are detached before Destroy, which only takes effect at the end of the
				// frame, so they leave the grid's child list at once.
				for(int c = grid.transform.childCount - 1; c >= 0; c --)
				{
					Transform child = grid.transform.GetChild(c);
					child.parent = null;
					Destroy(child.gameObject);
				}
				for(int i = 0; i < functions.Count; i ++)
				{
					table.FunctionConfigRecord function = TableManager.Instance.function_config_.GetRecord(functions[i]);
					if(function != null)
					{
						UpgradePowerFunctionItem item = UICommon.InstantiatePrefabToHolder(function_normal_temp.gameObject, grid.transform, 1f, 0f, 0f).GetComponent<UpgradePowerFunctionItem>();
						item.BindData(function);
						// Named by zero-padded open level, so level 25 becomes "025".
						item.name = string.Format("{0:D3}", function.open_level);
						item.SetupPrefabGameObject();
					}
				}
				// 补全空白占用
				if(functions.Count % count != 0)
				{
					// Six ids fill one row of four and two of the next, so two blanks are added;
					// padding counts ids, not created items.
					for(int j = 0; j < count - functions.Count % count; j ++)
					{
						UpgradePowerFunctionItem item = UICommon.InstantiatePrefabToHolder(function_normal_temp.gameObject, grid.transform, 1f, 0f, 0f).GetComponent<UpgradePowerFunctionItem>();
						item.BindData(null);
					}
				}
				// 200 per row: 6 ids give 2 rows and height 400, 8 ids exactly 2 rows.
				bg_sprite.height = 200 * (functions.Count % count != 0 ? functions.Count / count + 1 : functions.Count / count);
			}
			else
			{
				gameObject.SetActive(false);
				return;
			}
		}
	}
}
