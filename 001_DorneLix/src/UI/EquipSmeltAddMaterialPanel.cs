/*
 * Lets the player choose up to two extra materials for an equipment melt and shows the success
 * bonus they add. The current melt record comes from the exchange panel's melt page. Shared
 * choices come from EquipMeltManager: the base element index, the auto-add flag and the required
 * quality and element. When auto-add is on, FreshAddedList picks materials from the player's
 * stock. FreshPropList then lists the materials still usable, which SwitchPage shows four at a
 * time. Open should run before the panel is shown, and on hide the exchange page recomputes its
 * extra rate.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
    internal sealed class EquipSmeltAddMaterialPanel : Panel
    {
        /// <summary>
        /// Page size for the material list. It matches the four slots in grid_extra_item_prop_.
        /// </summary>
        private const int SHOW_ITEM_NUM = 4;

        public GameObject obj_close_btn_;
        public GameObject obj_left_btn_;
        public GameObject obj_right_btn_;
        public Transform[] tf_item_pos;
        public Transform[] tf_added_item_pos;
        public UILabel lb_success_rate_;
        public UIToggle toggle_;
        public UIPopupList quality_popup_list_;
        public UIPopupList element_popup_list_;

        /// <summary>
        /// Open replaces this list with the caller's list object, so additions and removals here
        /// change that same list.
        /// </summary>
        List<int> show_added_list_ = new List<int>();
        List<int> show_extra_list_ = new List<int>();
        /// <summary>
        /// Distinct item IDs of every base_item in every melt record. It is filled once during
        /// setup.
        /// </summary>
        List<int> material_list_all_ = new List<int>();

        GameObject obj_grid_prop_ ;

        EquipItemAdapter equip_adapter;
        int current_index_;

        /// <summary>
        /// The fixed sizes of 4 and 2 must cover the lengths of tf_item_pos and tf_added_item_pos,
        /// because the setup loops index these arrays by those lengths.
        /// </summary>
        GridItemProp[] grid_extra_item_prop_ = new GridItemProp[4];
        GridItemProp[] grid_added_item_prop_ = new GridItemProp[2];

        /// <summary>
        /// Index of the last entry in show_extra_list_. A value of -1 means the list is empty.
        /// </summary>
        int last_index_ = -1;

        public EquipSmeltAddMaterialPanel()
        {

        }


        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_item_prop", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            obj_grid_prop_ = GetLoadRes("Prefabs_UI/Common/grid_item_prop") as GameObject;

            // The close handler is assigned with "=", so it replaces any earlier click handler on
            // that button.
            UIEventListener.Get(obj_close_btn_).onClick = delegate(GameObject go) { this.Show = false; };
            UIEventListener.Get(obj_left_btn_).onClick += OnLeftClick;
            UIEventListener.Get(obj_right_btn_).onClick += OnRightClick;

            EventDelegate.Add(toggle_.onChange, OnToggleValueChange);
            EventDelegate.Add(quality_popup_list_.onChange, OnQualityListValueChange);
            EventDelegate.Add(element_popup_list_.onChange, OnElementListValueChange);

            foreach (table.EquipMeltRecord record in TableManager.Instance.equip_melt_.RecordList)
            {
                for (int i = 0; i < record.base_item.Count; i++)
                {
                    if (!material_list_all_.Contains(record.base_item[i].id))
                        material_list_all_.Add(record.base_item[i].id);
                }

            }


            for (int i = 0; i < tf_item_pos.Length; i++)
            {
                grid_extra_item_prop_[i] = UICommon.InstantiatePrefabToHolder(obj_grid_prop_, tf_item_pos[i], 1f).GetComponent<GridItemProp>();
                grid_extra_item_prop_[i].IconClick = OnAddItemClick;
                grid_extra_item_prop_[i].DisplayOverlap = true;
                grid_extra_item_prop_[i].DisplayOne = true;
                grid_extra_item_prop_[i].ClickParam = i;
            }
            for (int i = 0; i < tf_added_item_pos.Length; i++)
            {
                grid_added_item_prop_[i] = UICommon.InstantiatePrefabToHolder(obj_grid_prop_, tf_added_item_pos[i], 1f).GetComponent<GridItemProp>();
                grid_added_item_prop_[i].IconClick = OnDeleteItemClick;
                grid_added_item_prop_[i].ClickParam = i;
            }
        }

        /// <summary>
        /// Stores the position of the chosen label in item_color_string. The "no limit" entry
        /// matches no position and so leaves -1. Only the added list is rebuilt here, not the
        /// material list.
        /// </summary>
        void OnQualityListValueChange()
        {
            EquipMeltManager.Instance.RequirQuality = -1;
            for (int i = 0; i < Text.item_color_string.Length; i++)
            {
                if(quality_popup_list_.value.Equals(Text.item_color_string[i]))
                {
                    EquipMeltManager.Instance.RequirQuality = i;
                    break;
                }
            }

            if (toggle_.value)
            {
                FreshAddedList();
            }
        }

        /// <summary>
        /// The stored element index is later compared with a material's position inside a record's
        /// base_item list. The "no limit" entry leaves -1.
        /// </summary>
        void OnElementListValueChange()
        {
            EquipMeltManager.Instance.RequirElement = -1;
            for (int i = 0; i < Text.element_type_string.Length; i++)
            {
                if (element_popup_list_.value.Equals(Text.element_type_string[i]))
                {
                    EquipMeltManager.Instance.RequirElement = i;
                    break;
                }
            }

            if (toggle_.value)
            {
                FreshAddedList();
                FreshPropList();
            }
        }

        /// <summary>
        /// Saves the toggle in the manager so it is restored the next time the panel opens. The
        /// filter popups are visible only while auto-add is on.
        /// </summary>
        void OnToggleValueChange()
        {
            EquipMeltManager.Instance.AutoAddExtra = toggle_.value;
            if (toggle_.value)
            {
                FreshAddedList();
                FreshPropList();
            }


            quality_popup_list_.gameObject.SetActive(toggle_.value);
            element_popup_list_.gameObject.SetActive(toggle_.value);
        }

        /// <summary>
        /// The parameter is the ClickParam given at setup, 0 or 1. Auto-add is switched off first
        /// because FreshAddedList clears and rebuilds the list while the toggle is on, which would
        /// undo this removal.
        /// </summary>
        public void OnDeleteItemClick(GameObject go)
        {
            int extra_index = (int)UIEventListener.Get(go).parameter;
            if(show_added_list_.Count > extra_index)
            {
                toggle_.value = false;
                show_added_list_.RemoveAt(extra_index);
                FreshAddedList();
                FreshPropList();
            }
        }

        /// <summary>
        /// Expects records sorted by ascending melt_value. It returns the first record whose
        /// successor's melt_value is greater than the input. Example: with values 0, 100, 300, an
        /// input of 150 gives the second record, 50 gives the first, and 350 falls through to the
        /// last.
        /// </summary>
        public table.EquipMeltRecord GetEquipLimitRecord(int elementValue)
        {
            List<table.EquipMeltRecord> list_record = TableManager.Instance.equip_melt_.RecordList;
            if (list_record.Count == 0)
                return null;
            else if (list_record.Count == 1)
                return list_record[0];


            for (int i = 0; i < list_record.Count-1; i++)
            {
                if (list_record[i + 1].melt_value > elementValue)
                    return list_record[i];
            }
            return list_record[list_record.Count - 1];
        }

        /// <summary>
        /// At most two extra materials can be added. When both slots are full, a notice is shown.
        /// </summary>
        public void OnAddItemClick(GameObject go)
        {
            if(show_added_list_.Count >= 2)
            {
                UIManager.Instance.Notice(Table.StringTable.getValue("D_EQUIP_MELT01"));
                return;
            }
        }

        /// <summary>
        /// current_index_ is the list index of the first entry on the page and moves by whole
        /// pages. SwitchPage hides the arrow buttons at the ends of the list.
        /// </summary>
        void OnRightClick(GameObject go)
        {
            current_index_ += SHOW_ITEM_NUM;
            SwitchPage();
        }

        void OnLeftClick(GameObject go)
        {
            current_index_ -= SHOW_ITEM_NUM;
            SwitchPage();
        }

        /// <summary>
        /// Each show returns to the first page, restores the auto-add toggle and rebuilds both
        /// filter popups from the manager's stored choices.
        /// </summary>
        protected override void OnVisible()
        {
            base.OnVisible();

            current_index_ = 0;
            toggle_.value = EquipMeltManager.Instance.AutoAddExtra;

            quality_popup_list_.gameObject.SetActive(toggle_.value);
            element_popup_list_.gameObject.SetActive(toggle_.value);

            // "No limit" comes first, then the elements in order, so a stored element index i maps
            // to element_type_string[i].
            element_popup_list_.Clear();
            element_popup_list_.AddItem(Text.no_limit_to_element);
            for (int i = 0; i < Text.element_type_string.Length; i++)
            {
                element_popup_list_.AddItem(Text.element_type_string[i]);
            }
            if (toggle_.value)
            {
                if(EquipMeltManager.Instance.RequirElement < 0)
                {
                    element_popup_list_.value = Text.no_limit_to_element;
                }
                else
                {
                    element_popup_list_.value = Text.element_type_string[EquipMeltManager.Instance.RequirElement];
                }
            }


            quality_popup_list_.Clear();
            quality_popup_list_.AddItem(Text.no_limit_to_quality);
            table.EquipMeltRecord record = UIManager.Instance.GetPanel<SetExchangePanel>()._equip_melt_page.MeltRecord;

            // If the base element index is out of range, the quality popup keeps only its "no
            // limit" entry and neither list is refreshed.
            if (EquipMeltManager.Instance.MeltPotElement >= record.base_item.Count || EquipMeltManager.Instance.MeltPotElement < 0)
                return;


            table.PropItemRecord prop_record = TableManager.Instance.prop_item_.GetRecord(record.base_item[EquipMeltManager.Instance.MeltPotElement].id);
            // Offers colors from the base material's quality down to 1. For example, a base
            // quality of 3 lists colors 3, 2 and 1, so no extra material can be better than the
            // base.
            for (int i = prop_record.quality; i > 0; i--)
            {
                quality_popup_list_.AddItem(Text.item_color_string[i]);
            }
            
            if (toggle_.value)
            {
                if (EquipMeltManager.Instance.RequirQuality < 0)
                {
                    quality_popup_list_.value = Text.no_limit_to_quality;
                }
                else
                {
                    // A stored quality above the base quality is shown as the base quality, e.g.
                    // stored 4 with base 3 shows color 3.
                    if(EquipMeltManager.Instance.RequirQuality > prop_record.quality)
                    {
                        quality_popup_list_.value = Text.item_color_string[prop_record.quality];
                    }
                    else
                    {
                        quality_popup_list_.value = Text.item_color_string[EquipMeltManager.Instance.RequirQuality];
                    }
                }
            }

            FreshAddedList();
            FreshPropList();
        }

        

        /// <summary>
        /// Rebuilds the chosen extras when auto-add is on, then fills the two added slots and the
        /// bonus label in either case. Auto-selection walks every record's base items in order. It
        /// keeps an item the player can spare that meets the quality and element filters, and it
        /// stops after two picks.
        /// </summary>
        public void FreshAddedList()
        {
            table.EquipMeltRecord record = UIManager.Instance.GetPanel<SetExchangePanel>()._equip_melt_page.MeltRecord;
            if (record == null)
                return;


            if (toggle_.value)
            {
                int require_quality = EquipMeltManager.Instance.RequirQuality;
                int require_element = EquipMeltManager.Instance.RequirElement;
                int base_index = EquipMeltManager.Instance.MeltPotElement;
                // The list is cleared only in auto mode. With the toggle off, a manual selection
                // is kept as it is.
                show_added_list_.Clear();

                if (base_index >= record.base_item.Count || base_index < 0)
                    return;

                // min_quality takes the base material's quality and serves as the highest quality
                // an extra may have.
                table.PropItemRecord base_prop = TableManager.Instance.prop_item_.GetRecord(record.base_item[EquipMeltManager.Instance.MeltPotElement].id);
                int min_quality = 0;
                if (null != base_prop)
                {
                    min_quality = base_prop.quality;
                }
                int prob = 0;

                foreach (table.EquipMeltRecord base_record in TableManager.Instance.equip_melt_.RecordList)
                {
                    for (int i = 0; i < base_record.base_item.Count; i++)
                    {
                        // preChoose counts units of this item already reserved by earlier picks,
                        // extra_cost_cnt units per pick.
                        int preChoose = 0;
                        for (int k = 0; k < show_added_list_.Count; k++)
                        {
                            if (show_added_list_[k] == base_record.base_item[i].id)
                                preChoose += record.extra_cost_cnt;
                        }
                        int propItemCount = ItemManager.Instance.GetPropItemCountByID(base_record.base_item[i].id);
                        // Stock check. For the base item, its own cost is set aside as well.
                        // Example: cost 5, extra_cost_cnt 2 and 9 held gives 9-5-0=4 for the first
                        // pick and 9-5-2=2 for the second, so the same item can be picked twice.
                        if (!((record.base_item[base_index].id == base_record.base_item[i].id && propItemCount - record.base_item[base_index].cnt - preChoose >= record.extra_cost_cnt) 
                            || (record.base_item[base_index].id != base_record.base_item[i].id && propItemCount - preChoose >= record.extra_cost_cnt)))
                            continue;

                        table.PropItemRecord prop = TableManager.Instance.prop_item_.GetRecord(base_record.base_item[i].id);
                        if (null == prop || min_quality < prop.quality)
                            continue;
                        if (prop.quality != require_quality && require_quality != -1)
                            continue;
                        // i is the item's position within the record, so an element filter keeps
                        // only items in that position.
                        if (i != require_element && require_element != -1)
                            continue;

                        // Picking stops adding once base_prob plus the bonus so far reaches 100.
                        // extra_prob is indexed by quality minus 1. Example: base 70 and 20 per
                        // quality-3 item gives picks at 70 and 90, for a bonus of 40.
                        if(record.base_prob + prob < 100)
                        {
                            show_added_list_.Add(base_record.base_item[i].id);
                            prob += record.extra_prob[prop.quality - 1];
                        }

                        // This break only leaves the inner loop. The check after the loop ends the
                        // outer one.
                        if(show_added_list_.Count == 2)
                        {
                            break;
                        }
                    }
                    if (show_added_list_.Count == 2)
                        break;
                }

               
            }

            // The bonus is recomputed from whatever is in the list, picked automatically or by
            // hand. Two picks worth 20 each show "+40%".
            int prob_of_success = 0;
            for (int i = 0; i < 2; i++)
            {
                if (i < show_added_list_.Count)
                {
                    tf_added_item_pos[i].gameObject.SetActive(true);
                    // The adapter is built with an empty PropItemInfo for display only. The count
                    // shown is the cost per pick.
                    PropItemAdapter adapter = new PropItemAdapter(new PropItemInfo(), TableManager.Instance.prop_item_.GetRecord(show_added_list_[i]));
                    prob_of_success += record.extra_prob[adapter.Record.quality - 1];

                    grid_added_item_prop_[i].BindData(adapter);
                    grid_added_item_prop_[i].Overlap = record.extra_cost_cnt;
                    grid_added_item_prop_[i].DisplayOverlap = true;
                }
                else
                {
                    tf_added_item_pos[i].gameObject.SetActive(false);
                }
            }
            lb_success_rate_.text = "+" + prob_of_success + "%";
        }

        /// <summary>
        /// Collects held materials no better than the base material for the paged list. Materials
        /// whose whole stock is already reserved by the added list are dropped.
        /// </summary>
        public void FreshPropList()
        {
            show_extra_list_.Clear();
            table.EquipMeltRecord record = UIManager.Instance.GetPanel<SetExchangePanel>()._equip_melt_page.MeltRecord;
            int melt_value = 0;

            if (EquipMeltManager.Instance.MeltPotElement >= record.base_item.Count || EquipMeltManager.Instance.MeltPotElement < 0)
                return;

            table.PropItemRecord melt_record = TableManager.Instance.prop_item_.GetRecord(record.base_item[EquipMeltManager.Instance.MeltPotElement].id);
            if (null != melt_record)
            {
                melt_value = melt_record.quality;
            }

            for (int i = 0; i < material_list_all_.Count; i++)
            {
                int prop_num = ItemManager.Instance.GetPropItemCountByID(material_list_all_[i]);
                table.PropItemRecord prop_record = TableManager.Instance.prop_item_.GetRecord(material_list_all_[i]);
                if (null == prop_record)
                    continue;
                // Skips materials the player does not hold and any whose quality is above the
                // base's.
                if (prop_num == 0 || prop_record.quality > melt_value)
                {
                    continue;
                }
                // Drops an item when its entire stock is taken. That happens when it is picked
                // once and exactly extra_cost_cnt are held, or when it fills both picks and
                // exactly twice that many are held.
                if (show_added_list_.Contains(material_list_all_[i]) && prop_num == record.extra_cost_cnt
                    || (prop_num == (record.extra_cost_cnt * 2) && show_added_list_.Count == 2 && show_added_list_[0] == material_list_all_[i] && show_added_list_[1] == material_list_all_[i]))
                {
                    continue;
                }

                show_extra_list_.Add(material_list_all_[i]);
            }

            // The page is not reset here, so a refresh keeps the current page.
            last_index_ = show_extra_list_.Count - 1;
            SwitchPage();
        }

        void SwitchPage()
        {
            // The right arrow hides when the current page is the last one. Example: last_index_ 9
            // is page 2, so current_index_ 8 hides it. With an empty list, -1/4 truncates to 0, so
            // the arrow is hidden on the first page.
            obj_right_btn_.SetActive(!(current_index_ / SHOW_ITEM_NUM == last_index_ / SHOW_ITEM_NUM));
            obj_left_btn_.SetActive(!(current_index_ == 0));

            table.EquipMeltRecord record = UIManager.Instance.GetPanel<SetExchangePanel>()._equip_melt_page.MeltRecord;

            for (int i = 0; i < 4; i++)
            {
                // Slots past the last entry are hidden.
                if (current_index_ + i > last_index_)
                {
                    tf_item_pos[i].gameObject.SetActive(false);
                }
                else
                {
                    tf_item_pos[i].gameObject.SetActive(true);
                    if (current_index_ + i >= show_extra_list_.Count || current_index_ + i < 0)
                        return;

                    PropItemAdapter adapter = new PropItemAdapter(new PropItemInfo(), TableManager.Instance.prop_item_.GetRecord(show_extra_list_[current_index_ + i]));
                    grid_extra_item_prop_[i].BindData(adapter);

                    // The count shown subtracts the units reserved by each pick of this item.
                    // Example: 5 held and picked once at a cost of 2 shows 3.
                    int num = ItemManager.Instance.GetPropItemCountByID(show_extra_list_[current_index_ + i]);
                    if (show_added_list_.Count > 0 && show_added_list_[0] == show_extra_list_[current_index_ + i])
                    {
                        num -= record.extra_cost_cnt;
                    }
                    if (show_added_list_.Count > 1 && show_added_list_[1] == show_extra_list_[current_index_ + i])
                    {
                        num -= record.extra_cost_cnt;
                    }
                    grid_extra_item_prop_[i].Overlap = num;
                }
            }
        }

        public void Open(List<int> extra_item_added, EquipItemAdapter adapter)
        {
            show_added_list_ = extra_item_added;
            equip_adapter = adapter;
            Show = true;
        }

        /// <summary>
        /// When the panel closes, the exchange page, if visible, recalculates its extra rate from
        /// the list it shares with this panel.
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();
            if(UIManager.Instance.IsPanelVisible<SetExchangePanel>())
            {
                SetExchangePanel panel = UIManager.Instance.GetPanel<SetExchangePanel>();
                panel._equip_melt_page.FreshExtraRate();
            }
            
        }
    }
}
