/*
 * Shows one bag entry in a sale-selection list, as either equipment or a prop depending on which
 * setup method was called; the icon of either kind goes under script_holder_grid_prop. Both setups
 * also create a check box and a number selector. Refresh reads the current selection from
 * bag_sale_panel's select_equips or select_props. It uses it to mark the check box and, for props,
 * to preset the count, then renames the object with DefaultSortName so the rows can be ordered by
 * name.
 */
using UnityEngine;
using proto;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class SlotItemSelect : SlotTypeBase 
	{
		
		//UI Component
		public Transform script_name_area;
		public UILabel script_name;

		public Transform script_desc_area_equip;
		public UILabel script_desc_item_and_frag;

		public UILabel lb_refine;
		public UILabel lb_solid;
		public UILabel lb_quality;

		public Transform script_holder_grid_prop;
		[HideInInspector]
		public GridPropSquare script_grid_prop;
		[HideInInspector]
		public GridEquipSquare script_grid_equip;
		
		public Transform script_holder_btn_check_box;
		[HideInInspector]
		public BtnCheckBox script_btn_check_box;

		public Transform script_holder_number_selector;
		[HideInInspector]
		public NumberSelector script_number_selector;
		
		public UIWidget script_slot_bg;

		public BagSalePanel bag_sale_panel;
		
		public override UIWidget ElementBG
		{
			get
			{
				return script_slot_bg;
			}
		}
		
		/// <summary>
		/// Only the icon created by the setup is wired; the other one is null.
		/// </summary>
		public UIEventListener.VoidDelegate IconClick
		{
			set
			{
                if (script_grid_equip != null)
    				script_grid_equip.IconClick = value;
                if (script_grid_prop != null)
                    script_grid_prop.IconClick = value;
			}
		}
		
		public UIEventListener.VoidDelegate SelectClick
		{
			set
			{
				UIEventListener.Get(script_btn_check_box.gameObject).onClick = value;
			}
		}

		/// <summary>
		/// Setting the handler also refreshes the row.
		/// </summary>
		public UIEventListener.VoidDelegate SelectedValueChange
		{
			set
			{
				script_number_selector.SelectedValueChanged = value;
				Refresh();
			}
		}

		public int SelectedValue
		{
            get
            {
                return script_number_selector.SelectValue;
            }
			set
			{
				script_number_selector.SelectValue = value;
			}
		}

		/// <summary>
		/// Equipment fields are subtracted from 99 or 999 so that higher values sort first: quality
		/// 5 gives 94 and quality 3 gives 96. Props sort by sort_id and then id, ascending.
		/// </summary>
		public string DefaultSortName
		{
			get
			{
				if (script_grid_equip != null)
				{
					EquipItemAdapter equip = script_grid_equip.EquipItemData;
					return string.Format("{0}{1:D2}_{2:D2}_{3:D3}_{4:D3}_{5:D10}_{6:D3}",
						"slot_item_select",
					                     99 - equip.Record.quality,
						                 99 - equip.Record.quality_level,
						                 999 - equip.Info.solid_level,
						                 999 - equip.Info.refine_level,
						                 equip.Record.id,
						equip.Info.grid_index);
				}
				else
				{
					PropItemAdapter prop = script_grid_prop.PropItemData;
					return string.Format("{0}{1:D12}_{2:D10}",
						"slot_item_select",
                        prop.Record.sort_id, prop.Record.id);
				}
			}
		}
		
		public string SortName
		{
			set
			{
				gameObject.name = value;
			}
		}

		/// <summary>
		/// Call either this or the prop setup, not both, because Valid and Refresh take the equip
		/// path whenever script_grid_equip exists.
		/// </summary>
		public void SetupPrefabGameObjectEquip(GameObject template_grid_item_equip, GameObject template_btn_check_box, GameObject template_number_selector)
		{
            script_grid_equip = UICommon.InstantiatePrefabGameObjectComponent<GridEquipSquare>(template_grid_item_equip,
                    script_holder_grid_prop, 1f, 0f, 0f);

            script_btn_check_box = UICommon.InstantiatePrefabGameObjectComponent<BtnCheckBox>(template_btn_check_box,
                    script_holder_btn_check_box, 1f, 0f, 0f);

            script_number_selector = UICommon.InstantiatePrefabGameObjectComponent<NumberSelector>(template_number_selector,
                    script_holder_number_selector, 1f, 0f, 0f);
		}

		public void SetupPrefabGameObjectProp(GameObject template_grid_item_prop, GameObject template_btn_check_box, GameObject template_number_selector)
		{
			script_grid_prop = UICommon.InstantiatePrefabGameObjectComponent<GridPropSquare>(template_grid_item_prop,
                    script_holder_grid_prop, 1f, 0f, 0f);
			script_btn_check_box = UICommon.InstantiatePrefabGameObjectComponent<BtnCheckBox>(template_btn_check_box,
                    script_holder_btn_check_box, 1f, 0f, 0f);
			script_number_selector = UICommon.InstantiatePrefabGameObjectComponent<NumberSelector>(template_number_selector,
                    script_holder_number_selector, 1f, 0f, 0f);
		}

        public override bool Valid
        {
            get
            {
                return GridData != null && (script_grid_prop != null || script_grid_equip != null);
            }
        }

        /// <summary>
        /// Always returns true, even for null data, in which case Refresh does nothing because
        /// Valid fails.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
			Refresh();
            return true;
        }

        public void Refresh()
        {
			if (Valid)
			{
				gameObject.SetActive(true);

				if (script_grid_equip != null)
				{
					// In equip mode GridData is expected to be an EquipItemAdapter.
					EquipItemAdapter equip = GridData as EquipItemAdapter;

					script_grid_equip.DisplayLevel = false;
					script_grid_equip.BindData(equip);
					script_btn_check_box.Selected = bag_sale_panel.select_equips.ContainsKey(equip);
					script_name.text = equip.Name;
					// The name gets the refine level appended, so refine 3 adds a trailing +3.
					script_name.text += "+" + equip.Info.refine_level;

					equip.Record.SetEquipNameColor(script_name);
					script_desc_area_equip.gameObject.SetActive(true);
					script_desc_item_and_frag.gameObject.SetActive(true);
					lb_refine.gameObject.SetActive(false);
					lb_solid.gameObject.SetActive(false);
					script_desc_item_and_frag.text = DorneLix.Table.StringTable.getValue(equip.Record.desc);
					lb_quality.transform.parent.gameObject.SetActive(true);
					// Shows the solid level over the maximum from MaxSolidLevel. Equipment never
					// uses the number selector.
					lb_quality.text = equip.Info.solid_level.ToString() + "/" + equip.MaxSolidLevel(equip.Info.solid_level);

                    script_holder_number_selector.gameObject.SetActive(false);
				}
				else
				{
					PropItemAdapter prop = GridData as PropItemAdapter;

					// Invalid or removed props return before the row is renamed.
					if (prop == null || !prop.Valid || prop.Info.remove_flag)
						return;

					script_grid_prop.BindData(prop);
					script_grid_prop.Overlap = prop.Info.overlap;
                    // The count runs from 1. For a selected prop the upper limit and the value are
                    // both set to the stored count, while an unselected prop keeps its previous
                    // upper limit.
                    script_number_selector.limit.x = 1;
					
					if (bag_sale_panel.select_props.ContainsKey(prop))
					{
                        script_number_selector.limit.y =  bag_sale_panel.select_props[prop];
						script_number_selector.SelectValue = bag_sale_panel.select_props[prop];
					}
					script_btn_check_box.Selected = bag_sale_panel.select_props.ContainsKey(prop);
					script_desc_area_equip.gameObject.SetActive(false);
					script_desc_item_and_frag.gameObject.SetActive(true);
					script_desc_item_and_frag.text = DorneLix.Table.StringTable.getValue(prop.Record.desc);
					script_name.text = prop.Name;
                    UICommon.NewSetLabelColorHasEffect(prop.Record.quality, script_name);
					lb_quality.transform.parent.gameObject.SetActive(false);
					// This later call decides the description: it is hidden while the prop is
					// selected, and the number selector shows only then.
					script_desc_item_and_frag.gameObject.SetActive(!script_btn_check_box.Selected);
					script_holder_number_selector.gameObject.SetActive(bag_sale_panel.select_props.ContainsKey(prop));
				}
				// Reapplies the default name after every refresh, replacing any name set through
				// SortName.
				gameObject.name = DefaultSortName;
			}
        }
    }
}
