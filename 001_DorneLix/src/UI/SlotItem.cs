/*
 * Shows one bag item in a list row: icon, name in its quality colour, a shortened description,
 * use, get or none markers, and a red point. SetupPrefabGameObject creates the GridPropSquare
 * first. BindData then fills the row only when the data is a PropItemAdapter and Valid holds.
 */
using System;
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
    public class SlotItem : SlotTypeBase
    {		
		//UI Component
		public UILabel script_name;
		public UILabel script_desc;
        public Transform script_holder_grid_item;
        public UIWidget script_slot_bg ;
        public GameObject btn_use;
		public UILabel lb_btn_name;
		public GameObject btn_get;
		public GameObject obj_red_point;
		public GameObject obj_none;

		
		//Attribute
		[HideInInspector]
		public GridPropSquare script_grid_item;

		public GridPropSquare SetupPrefabGameObject(GameObject template_grid_item)
		{
            script_grid_item = UICommon.InstantiatePrefabToHolder(template_grid_item, script_holder_grid_item, 1f, 0f, 0f).GetComponent<GridPropSquare>();
			
			return script_grid_item;
		}
		
		public override UIWidget ElementBG
		{
			get
			{
				return script_slot_bg;
			}
		}

		public UIEventListener.VoidDelegate BtnClick
		{
			set
			{
				UIEventListener.Get(btn_use).onClick = value;
			}
		}
		
		public UIEventListener.VoidDelegate GetClick
		{
			set
			{
				UIEventListener.Get(btn_get).onClick = value;
			}
		}
		
		public PropItemAdapter PropAdapter
		{
			get
			{
				return GridData as PropItemAdapter;
			}
		}

		public override bool Valid
		{
			get
			{
				return GridData != null && script_grid_item != null;
			}
		}

		/// <summary>
		/// Any value that is not a PropItemAdapter, including null, is still stored in GridData,
		/// and the call returns false.
		/// </summary>
		public override bool BindData(object grid_data)
		{
			GridData = grid_data;

			if (PropAdapter != null)
			{
				Refresh();

				return true;
			}

			return false;
		}

		private void Refresh()
		{
			if (Valid)
			{
				gameObject.SetActive(true);
				
				script_grid_item.BindData(PropAdapter);
				
				// Names the row by a 12-digit sort_id and then a 10-digit id, so sort_id 5 and id
				// 42 give slot_item000000000005_0000000042.
				gameObject.name = string.Format("slot_item{0:D12}_{1:D10}",PropAdapter.Record.sort_id, PropAdapter.Record.id);

				PropItemAdapter prop = (GridData as PropItemAdapter);

				script_name.text = prop.Name;
                UICommon.NewSetLabelColorHasEffect(PropAdapter.Record.quality, script_name);

                script_desc.text = DorneLix.Table.StringTable.getValue(prop.Record.desc);

                // Text over 27 characters is cut to 26 and given three dots, 29 characters in all.
                // Text of exactly 27 characters is kept whole.
                if (script_desc.text.Length > 27)
                {
                    script_desc.text = script_desc.text.Remove(26);
                    script_desc.text += "...";
                }
				
				// The get button takes precedence over the other two. Use shows only when can_use
				// is 1 and get is hidden; none shows only when can_use is 0 and get is hidden.
				btn_get.SetActive(PropAdapter.Record.type == 4 && !PropAdapter.CanCompond);
				btn_use.SetActive(PropAdapter.Record.can_use == 1 && !btn_get.activeSelf);
				lb_btn_name.text = prop.Record.use_type != null ? DorneLix.Table.StringTable.getValue(prop.Record.use_type) : Text.s_ItemUse;
				obj_none.SetActive(PropAdapter.Record.can_use == 0 && !btn_get.activeSelf);
				
				var self_can_compond = (GridData as PropItemAdapter).CanCompond;
				var self_fragment = (GridData as PropItemAdapter).Record.type == 3;
                var self_box_key = (GridData as PropItemAdapter).Record.use_gen_type == 5;
				var is_level_match = (GridData as PropItemAdapter).Record.use_level <= UserManager.Instance.DynamicInfo.level;

                // The conditional operator binds looser than ||, so this means level_match and
                // (compond or fragment or box_key). For example, a box key above the player's
                // level shows no red point.
                obj_red_point.SetActive(is_level_match && (self_can_compond || self_fragment ? true : self_box_key));
			}
		}
	}
}
