/*
 * Builds and drives the scrollable list of refine materials for the equipment refine panel, and
 * tracks how many of each material the player has picked. ShowMaterialList gathers props,
 * equipment and fragments from ItemManager, filters them for holy or normal mode, pads and sorts
 * them, and packs them into rows of four for the infinite ContainerScrollView that
 * OpenMaterialList sets up. Taps and holds on a cell's icon go through OnCheckSelect, the panel's
 * refine-value checks and optional confirmation popups before OnIconClick adds one to the
 * selection; the minus button takes one away. Both selection dictionaries are public because each
 * EquipRefineMaterialItem reads them when it refreshes, and every change ends in RefreshNumAddGold
 * updating the panel's gold, count and slider.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
    public class EquipRefineList : MonoBehaviour
    {
        /// <summary>
        /// Passed to innerCheckSelect as check_level; a level of at least this value makes
        /// equipment and fragment picks go through the confirmation rules.
        /// </summary>
        const int EQUIP_SELECT_CHECK_LEVEL_CHECK = 1;

        const int EQUIP_SELECT_CHECK_LEVEL_NO_CHECK = 0;

        /// <summary>
        /// Selected count per prop stack, from 1 up to the stack's overlap; a prop with no entry is
        /// unselected, because entries are removed rather than kept at zero.
        /// EquipRefineMaterialItem.Refresh and GetRefineValue read it.
        /// </summary>
        public Dictionary<PropItemAdapter, int> select_material_prop_is = new Dictionary<PropItemAdapter, int>();

        /// <summary>
        /// Selected equipment; OnCheckSelect turns away a pick once the count is above zero, and
        /// OnMinusClick removes the entry when the count reaches zero.
        /// </summary>
        public Dictionary<EquipItemAdapter, int> select_material_equip_is = new Dictionary<EquipItemAdapter, int>();

        public ContainerScrollView container_scroll_view;
        /// <summary>
        /// Row template; OpenMaterialList copies grid_award_temp into its items before handing it
        /// to the scroll view.
        /// </summary>
        public EquipRefineMaterialItemRoot material_root;
        public EquipRefinePanel refine_panel;

        /// <summary>
        /// Icon prefab that material items instantiate in GetGridAward; it has to be assigned
        /// before OpenMaterialList runs.
        /// </summary>
        [HideInInspector]
        public GridAward grid_award_temp;

        /// <summary>
        /// Flat list of every cell for the current tab, padding included; each ShowMaterialList
        /// call rebuilds it from scratch.
        /// </summary>
        private List<EquipRefineMaterialAdapter> adapters = new List<EquipRefineMaterialAdapter>();

        /// <summary>
        /// Hold time in seconds, added to by PressTime in steps of 0.01; reset to its start value
        /// whenever a press is released.
        /// </summary>
        private float on_press_time = 0.001f;

        /// <summary>
        /// Hold time before the first repeat burst. OnIconPress and OnMinusPress overwrite this
        /// field, need_press_time_second and minus_num on every press, and the start values match
        /// the minus-button setting.
        /// </summary>
        private float need_press_time_first = 5f;

        /// <summary>
        /// Interval in seconds between later bursts, which PressTime2 runs.
        /// </summary>
        private float need_press_time_second = 2f;

        /// <summary>
        /// Number of add or remove steps in each burst.
        /// </summary>
        private int minus_num = 5;

        //转生
        public UnityEngine.Transform flag;

        /// <summary>
        /// Holy mode flag read from the panel adapter at the start of ShowMaterialList and used by
        /// its filters.
        /// </summary>
        bool is_holy = false;

        /// <summary>
        /// Object under the current press, which PressTime and PressTime2 replay.
        /// </summary>
        GameObject now_onPress;

        /// <summary>
        /// True while the held control is an item icon, so repeats add through OnCheckSelect; false
        /// for the minus button, so repeats go through OnMinusClick.
        /// </summary>
        bool is_icon = false;

        /// <summary>
        /// Sets up the infinite scroll view. Run it before ShowMaterialList so that new row
        /// elements get their tap and press handlers and rows are ordered by SortMaterial.
        /// </summary>
        public void OpenMaterialList()
        {
            // Each template item needs grid_award_temp before the template is handed to Init,
            // because GetGridAward instantiates that prefab.
            for(int i = 0; i < material_root.items.Count; i++)
            {
                material_root.items[i].grid_award_temp = this.grid_award_temp;
            }
            container_scroll_view.Init(material_root.gameObject, 1f, 0f, 0f);
            //转生
            container_scroll_view.SetCanScrollFlag(flag);
            // Wires handlers on each row element the scroll view creates.
            container_scroll_view.InfiniteElementNewCallbackEvent = new ContainerScrollView.InfiniteElementNewCallback(InfiniteElementNewCallbackAward);
            container_scroll_view.InfiniteElemenetSortFunc = SortMaterial;
            container_scroll_view.SetInfiniteMode();
        }

        /// <summary>
        /// Runs for each new row element: it hooks the minus button to OnMinusClick and
        /// OnMinusPress, makes sure the icon exists, then routes icon taps into OnCheckSelect and
        /// icon holds into OnIconPress.
        /// </summary>
        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            EquipRefineMaterialItemRoot equipRefineMaterialItemRoot = (EquipRefineMaterialItemRoot)(object)element;
            if (null != equipRefineMaterialItemRoot)
            {
                for(int i = 0; i < equipRefineMaterialItemRoot.items.Count; i++)
                {
                    equipRefineMaterialItemRoot.items[i].MinusOnClick = OnMinusClick;
                    equipRefineMaterialItemRoot.items[i].MinusOnPress = OnMinusPress;
                    equipRefineMaterialItemRoot.items[i].GetGridAward();
                    // Handlers are attached only when an icon exists.
                    if(null != equipRefineMaterialItemRoot.items[i].grid_award)
                    {
                        equipRefineMaterialItemRoot.items[i].grid_award.IconClick = OnCheckSelect;

                        equipRefineMaterialItemRoot.items[i].grid_award.IconOnPress = OnIconPress;
                    }
                }
            }
        }

        /// <summary>
        /// Orders rows for the scroll view by the string form of each row's summed material index,
        /// compared with string.CompareTo.
        /// </summary>
        private int SortMaterial(object left, object right)
        {
            string left_name = GetMaterialName(left);
            string right_name = GetMaterialName(right);
            return left_name.CompareTo(right_name);
        }

        /// <summary>
        /// Adds GetMaterialIndex over every cell in a row; anything that is not a
        /// List&lt;EquipRefineMaterialAdapter&gt; yields "0". Example: a row holding one fragment
        /// keyed 93000001234 and three padding cells keyed 99999999999 sums to 393000001231.
        /// </summary>
        private string GetMaterialName(object go)
        {
            ulong num = 0uL;
            List<EquipRefineMaterialAdapter> list = go as List<EquipRefineMaterialAdapter>;
            if (null != list)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    num += (ulong)GetMaterialIndex(list[i]);
                }
            }
            return num.ToString();
        }
        
        //转生
        long GetMaterialIndex(EquipRefineMaterialAdapter material)
        {
            long num = 0L;
            if (null != material.prop_data)
            {
                PropItemAdapter prop_data = material.prop_data;
                if (prop_data.IsRefineFrag)
                {
                    num = 90000000000L + prop_data.Record.quality * 1000000000L + prop_data.Record.id;
                }
                else
                {
                    num = 70000000000L + prop_data.Record.quality * 1000000000L + prop_data.Record.id;
                }
            }
            else if (null != material.equip_data)
            {
                EquipItemAdapter equip_data = material.equip_data;
                if (refine_panel._adapter.IsHoly)
                {
                }
                else
                {
                    num = 80000000000L + equip_data.Record.quality * 1000000000L  + equip_data.Record.quality_level * 10000000L + equip_data.Record.id;
                }
            }
            else
            {
                // Padding cells carry neither a prop nor equipment. This key places them after any
                // fragment whose quality times 1000000000 plus id stays below 9999999999.
                num = 99999999999L;
            }
            return num;
        }

        /// <summary>
        /// Rebuilds the list for a tab: 0 shows everything, 1 props, 2 equipment and 3 fragments.
        /// The visible rows are replaced through SetDataList, and the panel's empty hint is shown
        /// or hidden at the end.
        /// </summary>
        public void ShowMaterialList(int tab_index)
        {
            // Read once here so that every filter below agrees with the panel's current mode.
            is_holy = refine_panel._adapter.IsHoly;
            adapters.Clear();
            container_scroll_view.HideAll();
            List<object> list = new List<object>();
            if (tab_index == 1 || tab_index == 0)
            {
                foreach (PropItemAdapter prop_item in ItemManager.Instance.Props.Values)
                {
                    // Only valid, not-removed props flagged as refine materials pass. In holy mode
                    // only the holy_cream prop passes, and in normal mode it is the one prop left
                    // out.
                    if (prop_item.Valid && !prop_item.Info.remove_flag && prop_item.IsRefineMaterial)
                    {
                        if (is_holy && prop_item.Record.id != ItemManager.holy_cream)
                            continue;
                        else
                        {
                            if (!is_holy && prop_item.Record.id == ItemManager.holy_cream)
                                continue;
                        }
                        EquipRefineMaterialAdapter equipRefineMaterialAdapter = new EquipRefineMaterialAdapter();
                        equipRefineMaterialAdapter.prop_data = prop_item;
                        equipRefineMaterialAdapter.is_none = false;
                        adapters.Add(equipRefineMaterialAdapter);
                    }
                }
            }
            if (tab_index == 2 || tab_index == 0)
            {
                // Equipment must pass the All bag filter, be refinable and match the mode: type 4
                // only in holy mode, anything but type 4 otherwise. It must also not be the item
                // being refined and not be worn by a hero in any lineup.
                BagEquipFilter bagEquipFilter = new BagEquipFilter();
                bagEquipFilter.FilterType = BagEquipFilter.BagEquipFilterType.All;
                foreach (EquipItemAdapter equip_item in ItemManager.Instance.Equips.Values)
                {
                    if (bagEquipFilter.IsFilterOut(equip_item))
                    {
                        continue;
                    }
                    if (!equip_item.CanBeRefined)
                    {
                        continue;
                    }
                    if (is_holy && equip_item.Record.type != 4)
                        continue;
                    else
                    {
                        if (!is_holy && equip_item.Record.type == 4)
                            continue;
                    }
                    // Skipping the equipment in the refine slot keeps it from being offered as its
                    // own material.
                    if (equip_item.Info.grid_index == refine_panel.CurRefineEquipGrid)
                    {
                        continue;
                    }
                    // A non-negative hero index means the equipment is equipped in a lineup, so it
                    // is left out.
                    if (LineUpManager.Instance.getHeroIndexByEquipIndex(proto.LineUpType.LT_ALL, equip_item.Info.grid_index) >= 0)
                    {
                        continue;
                    }
                    EquipRefineMaterialAdapter equipRefineMaterialAdapter = new EquipRefineMaterialAdapter();
                    equipRefineMaterialAdapter.equip_data = equip_item;
                    equipRefineMaterialAdapter.is_none = false;
                    adapters.Add(equipRefineMaterialAdapter);
                }
            }
            if (tab_index == 3 || tab_index == 0)
            {
                foreach (PropItemAdapter frag_item in ItemManager.Instance.Props.Values)
                {
                    // In holy mode only fragments of type 4 and sub_type 0 are kept, and then only
                    // when the equipment they generate is type 4 or has no record. In normal mode
                    // those fragments are dropped when their generated equipment is type 4, and
                    // every other fragment stays.
                    if (frag_item.Valid && !frag_item.Info.remove_flag && frag_item.IsRefineFrag)
                    {
                        if (is_holy)
                        {
                            if (frag_item.Record.type == 4 && frag_item.Record.sub_type == 0)
                            {
                                // The first use_gen_param entry names the equipment record that
                                // the fragment makes.
                                table.EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(frag_item.Record.use_gen_param[0].id);
                                if (null != record && record.type != 4)
                                    continue;
                            }
                            else
                                continue;
                        }
                        else
                        {
                            if (frag_item.Record.type == 4 && frag_item.Record.sub_type == 0)
                            {
                                table.EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(frag_item.Record.use_gen_param[0].id);
                                if (null != record && record.type == 4)
                                    continue;
                            }
                        }
                        EquipRefineMaterialAdapter equipRefineMaterialAdapter = new EquipRefineMaterialAdapter();
                        equipRefineMaterialAdapter.prop_data = frag_item;
                        equipRefineMaterialAdapter.is_none = false;
                        adapters.Add(equipRefineMaterialAdapter);
                    }
                }
            }
            // Pads with empty cells up to a multiple of four so every row is full. For example, 6
            // materials leave 6 % 4 = 2, so 2 padding cells are added, giving 8 cells and two
            // rows.
            int num = adapters.Count % 4;
            if (num != 0)
            {
                for (int i = 0; i < 4 - num; i++)
                {
                    EquipRefineMaterialAdapter equipRefineMaterialAdapter = new EquipRefineMaterialAdapter();
                    equipRefineMaterialAdapter.is_none = true;
                    adapters.Add(equipRefineMaterialAdapter);
                }
            }
            // Sorts ascending by GetMaterialIndex, which groups props, then equipment, then
            // fragments.
            adapters.Sort(CompareMaterial);
            List<EquipRefineMaterialAdapter> row = null;
            // Cuts the sorted cells into rows of four. A row is added when its fourth cell
            // arrives, and no cells are lost because the count is a multiple of four.
            for (int j = 0; j < adapters.Count; j++)
            {
                if (j % 4 == 0)
                {
                    row = new List<EquipRefineMaterialAdapter>();
                }
                row.Add(adapters[j]);
                if (j % 4 == 3)
                {
                    list.Add(row);
                }
            }
            container_scroll_view.SetDataList(list);
            //多转
            if (refine_panel._adapter.IsHoly)
            {
                // The hint shows when there is at most one row. Holy tabs 0 and 1 get the prop
                // text, and tabs 2 and 3 get the material text.
                refine_panel.has_none_prop.gameObject.SetActive(list.Count <= 1);
                if (tab_index == 0 || tab_index == 1)
                {
                    refine_panel.has_none_prop_text.text = Text.none_holy_refine_prop_tips;
                }
                else
                {
                    refine_panel.has_none_prop_text.text = Text.none_holy_refine_material_tips;
                }
            }
            else
            {
                // In normal mode the hint can stay visible only on tab 1; every other tab hides it
                // again right after.
                refine_panel.has_none_prop.gameObject.SetActive(list.Count <= 1);
                if (tab_index == 1)
                {
                    refine_panel.has_none_prop_text.text = Text.none_equip_refine_prop_tips;
                }
                else
                {
                    refine_panel.has_none_prop.gameObject.SetActive(false);
                }
            }
        }

        //转生
        public int CompareMaterial(EquipRefineMaterialAdapter a,EquipRefineMaterialAdapter b)
        {
            long index_a = GetMaterialIndex(a);
            long index_b = GetMaterialIndex(b);

            if (index_a < index_b)
            {
                return -1;
            }
            else if (index_a == index_b)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Adds one of the item's material to the selection without further checks; callers run
        /// OnCheckSelect and any popup first. It shows the select effect, creating it on first use,
        /// and the minus button, raises the count and shows the new count for props. It then
        /// refreshes the cell and the panel totals.
        /// </summary>
        void OnIconClick(GameObject go)
        {
            EquipRefineMaterialItem itemid = go.GetComponentInParent<EquipRefineMaterialItem>();
            if (null != itemid)
            {
                itemid.has_select = true;
                if(itemid.effect_select == null)
                {
                    itemid.effect_select = UICommon.InstantiatePrefabToHolder(itemid.material_select_effect_temp.gameObject, itemid.award_hoder, 1f, 0f, 0f);
                }
                itemid.effect_select.gameObject.SetActive(true);
                itemid.minus_btn.gameObject.SetActive(true);
                if (null != itemid.prop_data)
                {
                    if (select_material_prop_is.ContainsKey(itemid.prop_data))
                    {
                        select_material_prop_is[itemid.prop_data] = select_material_prop_is[itemid.prop_data] + 1;
                    }
                    else
                    {
                        select_material_prop_is.Add(itemid.prop_data, 1);
                    }
                    // Props show the chosen count in place of the stack size.
                    itemid.has_num.text = select_material_prop_is[itemid.prop_data].ToString();
                }
                if (null != itemid.equip_data)
                {
                    if (select_material_equip_is.ContainsKey(itemid.equip_data))
                    {
                        select_material_equip_is[itemid.equip_data] = select_material_equip_is[itemid.equip_data] + 1;
                    }
                    else
                    {
                        select_material_equip_is.Add(itemid.equip_data, 1);
                    }
                }
                container_scroll_view.EffectShowOrHide();
                itemid.Refresh();
                RefreshNumAddGold();
            }
        }

        /// <summary>
        /// Removes one of the item's material from the selection. A prop with two or more chosen
        /// drops by one; at one, the entry is removed and the label returns to the stack size.
        /// Equipment is decremented and removed at zero. A removal hides the effect and the minus
        /// button and points the icon tap back at OnCheckSelect.
        /// </summary>
        void OnMinusClick(GameObject go)
        {
            EquipRefineMaterialItem itemid = go.GetComponentInParent<EquipRefineMaterialItem>();
            if (null != itemid)
            {
                if (null != itemid.prop_data)
                {
                    if (select_material_prop_is.ContainsKey(itemid.prop_data))
                    {
                        if (select_material_prop_is[itemid.prop_data] >= 2)
                        {
                            select_material_prop_is[itemid.prop_data] = select_material_prop_is[itemid.prop_data] - 1;
                            itemid.select_num = select_material_prop_is[itemid.prop_data];
                            itemid.has_num.text = itemid.select_num.ToString();
                        }
                        else
                        {
                            if (select_material_prop_is[itemid.prop_data] <= 1)
                            {
                                select_material_prop_is.Remove(itemid.prop_data);
                                itemid.has_select = false;
                                if (itemid.effect_select != null)
                                {
                                    itemid.effect_select.gameObject.SetActive(false);
                                }
                                itemid.minus_btn.gameObject.SetActive(false);
                                itemid.grid_award.IconClick = OnCheckSelect;//图标选择函数
                                itemid.has_num.text = itemid.prop_data.Info.overlap.ToString();
                            }
                        }
                    }
                }
                if (null != itemid.equip_data)
                {
                    if (select_material_equip_is.ContainsKey(itemid.equip_data))
                    {
                        // The guard keeps the count from going below zero before the zero check
                        // removes the entry.
                        if (select_material_equip_is[itemid.equip_data] >= 1)
                        {
                            select_material_equip_is[itemid.equip_data] = select_material_equip_is[itemid.equip_data] - 1;
                        }
                        if (select_material_equip_is[itemid.equip_data] == 0)
                        {
                            select_material_equip_is.Remove(itemid.equip_data);
                            itemid.has_select = false;
                            if (itemid.effect_select != null)
                            {
                                itemid.effect_select.gameObject.SetActive(false);
                            }
                            itemid.minus_btn.gameObject.SetActive(false);
                            itemid.grid_award.IconClick = OnCheckSelect;//图标选择函数
                        }
                    }
                }
            }
            // Re-reads the selection state and updates the panel totals after each removal.
            itemid.Refresh();
            RefreshNumAddGold();
        }

        /// <summary>
        /// Icon hold: after about 1 second one pick is attempted, and then one more every 0.3
        /// seconds until release. Release cancels both timers and resets the hold time.
        /// </summary>
        private void OnIconPress(GameObject go, bool b)
        {
            if (b)
            {
                is_icon = true;
                //一直按住的话，方法执行加速
                need_press_time_first = 1f;
                need_press_time_second = 0.3f;
                minus_num = 1;
                now_onPress = go;
                // PressTime runs every 0.01 seconds and adds 0.01 to on_press_time each run, so
                // about 100 runs reach the 1 second threshold.
                InvokeRepeating("PressTime", 0.001f, 0.01f);

            }
            else
            {
                CancelInvoke("PressTime");         //停止一个指定的方法。
                CancelInvoke("PressTime2");         //停止一个指定的方法。
                on_press_time = 0.001f;
            }
        }

        /// <summary>
        /// Minus-button hold: after about 5 seconds one burst of 5 removals runs, and then another
        /// 5 run every 2 seconds until release.
        /// </summary>
        private void OnMinusPress(GameObject go, bool b)
        {
            if (b)
            {
                is_icon = false;
                //一直按住的话，方法执行加速
                need_press_time_first = 5f;
                need_press_time_second = 2f;
                minus_num = 5;
                now_onPress = go;
                InvokeRepeating("PressTime", 0.001f, 0.01f);

            }
            else
            {
                CancelInvoke("PressTime");         //停止一个指定的方法。
                CancelInvoke("PressTime2");         //停止一个指定的方法。
                on_press_time = 0.001f;
            }
        }

        /// <summary>
        /// Counts the hold time. Once it reaches need_press_time_first, it stops itself, runs one
        /// burst of minus_num actions at once and starts PressTime2 if that is not already running.
        /// </summary>
        private void PressTime()
        {
            on_press_time += 0.01f;
            if (on_press_time >= need_press_time_first)
            {
                CancelInvoke("PressTime");         //停止一个指定的方法。
                for (int i = 0; i < minus_num; i++)
                {
                    if (!is_icon)
                    {
                        OnMinusClick(now_onPress);
                    }
                    else
                    {
                        OnCheckSelect(now_onPress);
                    }
                    
                }
                // The IsInvoking check avoids starting a second repeating PressTime2.
                if (!IsInvoking("PressTime2"))
                {
                    InvokeRepeating("PressTime2", need_press_time_second, need_press_time_second);
                }
            }
        }

        /// <summary>
        /// Repeat burst: minus_num actions on the held object at each interval. The select path
        /// cancels it when it refuses a pick or opens a popup.
        /// </summary>
        private void PressTime2()
        {
            for (int i = 0; i < minus_num; i++)
            {
                if (!is_icon)
                {
                    OnMinusClick(now_onPress);
                }
                else
                {
                    OnCheckSelect(now_onPress);
                }
            }
        }

        /// <summary>
        /// Refine value that one more unit of this item would add. Only props carry one here, so
        /// equipment gives 0.
        /// </summary>
        private int OnCheckNewRefineValue(GameObject go)
        {
            EquipRefineMaterialItem itemid = go.GetComponentInParent<EquipRefineMaterialItem>();
            if (null != itemid)
            {
                //道具精炼值
                if (null != itemid.prop_data)
                {
                    return itemid.prop_data.RefineMaterialValue;
                }
            }
            return 0;
        }

        /// <summary>
        /// Entry point for every icon tap and icon-hold repeat. It turns the pick away when a prop
        /// is already selected up to its stack size, when equipment is already selected, or when
        /// the panel's exceed check fails. Otherwise the panel decides from the current and new
        /// refine values whether a manual add is allowed. Each refusal cancels the hold timers so
        /// that a held icon stops repeating.
        /// </summary>
        private void OnCheckSelect(GameObject go)
        {
            if (null != go)
            {
                EquipRefineMaterialItem itemid = go.GetComponentInParent<EquipRefineMaterialItem>();
                if (null == itemid)
                {
                    return;
                }
                // Example: a stack with overlap 3 that is already selected 3 times cannot be
                // picked again.
                if (null != itemid.prop_data && select_material_prop_is.ContainsKey(itemid.prop_data) && select_material_prop_is[itemid.prop_data] == itemid.prop_data.Info.overlap)
                {
                    CancelInvoke("PressTime");         //停止一个指定的方法。
                    CancelInvoke("PressTime2");         //停止一个指定的方法。
                    return;
                }
                if (null != itemid.equip_data && select_material_equip_is.ContainsKey(itemid.equip_data) && select_material_equip_is[itemid.equip_data] > 0)
                {
                    CancelInvoke("PressTime");         //停止一个指定的方法。
                    CancelInvoke("PressTime2");         //停止一个指定的方法。
                    return;
                }
            }
            //精炼值超过上限
            if (!refine_panel.CheckCurrentRefineValueExceedStatus())
            {
                CancelInvoke("PressTime");         //停止一个指定的方法。
                CancelInvoke("PressTime2");         //停止一个指定的方法。

                return;
            }
            // Example: props worth 20 in total are already chosen, and tapping another worth 10
            // gives a new value of 30, which is passed to the panel.
            int current_refine_value = GetRefineValue();
            int new_refine_value = OnCheckNewRefineValue(go) + current_refine_value;
            bool is_manual_add = false;
            bool is_enough = true;

            // CheckManualAddState fills both flags. is_enough is forwarded to innerCheckSelect,
            // where it decides whether the generic confirmation popup opens.
            refine_panel.CheckManualAddState(current_refine_value, new_refine_value, ref is_manual_add, ref is_enough);

            if (is_manual_add)
            {
                innerCheckSelect(go, EQUIP_SELECT_CHECK_LEVEL_CHECK, is_enough);
                return;
            }
            
            CancelInvoke("PressTime");         //停止一个指定的方法。
            CancelInvoke("PressTime2");         //停止一个指定的方法。

            // The add is not allowed, so repeats stop and a notice is shown instead.
            UIManager.Instance.Notice(StringTable.getValue("D_EQUIP_JLTIPS008"));
        }

        #region 第二次点击 检测勾选道具或装备条件是否足够 相关代码
        /// <summary>
        /// Item waiting for the player's answer in an open confirmation popup;
        /// OnSelectConfirmButtonClick adds it.
        /// </summary>
        GameObject m_cur_check;
        int m_cur_refine_value;
        //检测勾选道具或装备条件是否足够
        private void innerCheckSelect(GameObject go, int check_level, bool is_enough)
        {
            // Decides whether a pick needs confirmation. With is_enough set, a confirmation popup
            // opens. Otherwise, equipment with any matching reason and fragments above quality 2
            // prompt, while other props and props already in the selection are added directly.
            // Each popup stores the item in m_cur_check and stops hold repeats.
            if (null != go)
            {
                EquipRefineMaterialItem itemid = go.GetComponentInParent<EquipRefineMaterialItem>();
                if (null == itemid)
                {
                    return;
                }

                if (is_enough)
                {
                    List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
                    btns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnSelectConfirmButtonClick));
                    btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnSelectCancelButtonClick));
                    // The same mode label is passed twice, filling both placeholders in the format
                    // text.
                    UIManager.Instance.PopupWindow(string.Empty, string.Format(Text.equip_refine_value_progress_desc_6, refine_panel._adapter.IsHoly ? Text.holy_refine : Text.refine_label, refine_panel._adapter.IsHoly ? Text.holy_refine : Text.refine_label), btns, true, OnSelectCancelButtonClick);
                    
                    m_cur_check = go;
                    CancelInvoke("PressTime");         //停止一个指定的方法。
                    CancelInvoke("PressTime2");         //停止一个指定的方法。
                    return;
                }

                //检测是否选择了装备
                if (check_level > 0 && null != itemid.equip_data)
                {
                    EquipItemAdapter equip = itemid.equip_data;

                    if (null == equip)
                    {
                        return;
                    }

                    List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
                    btns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnSelectConfirmButtonClick));
                    btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnSelectCancelButtonClick));
                    string message = string.Empty;
                    //检测是否需要弹提示框
                    int prompt_pass = 0;
                    // prompt_pass starts at 0, so this block runs whenever check_level is at least
                    // EQUIP_SELECT_CHECK_LEVEL_CHECK.
                    if (0 == prompt_pass && check_level >= EQUIP_SELECT_CHECK_LEVEL_CHECK)
                    {
                        // Normal mode collects every matching reason: a solid level above 0,
                        // quality above 2 and a refine level above 0. Each one appends its text,
                        // and the result is wrapped in the confirm format.
                        if (refine_panel._adapter.IsHoly == false)
                        {
                            if (equip.Info.solid_level > 0)
                            {
                                message += string.Format(Text.equip_refine_material_confirm_reason_0, equip.Info.solid_level);
                                prompt_pass = 1;
                            }

                            if (equip.Record.quality > 2)
                            {
                                message += string.Format(Text.equip_refine_material_confirm_reason_1, equip.QualityString);
                                prompt_pass = 1;
                            }

                            if (equip.Info.refine_level > 0)
                            {
                                message += string.Format(Text.equip_refine_material_confirm_reason_2, equip.Info.refine_level);
                                prompt_pass = 1;
                            }

                            // The wrapping happens even with no reason, but the popup opens only
                            // when a reason has set prompt_pass.
                            message = string.Format(Text.equip_refine_material_confirm, message);
                        }
                        else
                        {
                            //熔武根据品质或者是转生装备相关值判断
                            int holy_num = 0;
                            // Holy mode keeps a single message. Quality 3 or above, quality 2 when
                            // the panel's holy score is 4, and a solid level above 0 each
                            // overwrite it in turn, and when two or more match, a combined message
                            // replaces them.
                            if (equip.Record.quality >= 3)
                            {
                                // Text.melt_select_tab is indexed by quality.
                                message = string.Format(StringTable.getValue("D_EQUIP_SWGZTIPS02"), Text.melt_select_tab[equip.Record.quality]);
                                prompt_pass = 1;
                                holy_num++;
                            }

                            if (equip.Record.quality == 2 && refine_panel._adapter.GetHolyScore() == 4)
                            {
                                message = StringTable.getValue("D_EQUIP_SWGZTIPS03");
                                prompt_pass = 1;
                                holy_num++;
                            }

                            if (equip.Info.solid_level > 0)
                            {
                                message = string.Format(StringTable.getValue("D_EQUIP_SWGZTIPS05"), equip.Info.solid_level);
                                prompt_pass = 1;
                                holy_num++;
                            }

                            if(holy_num >= 2)
                            {
                                message = StringTable.getValue("D_EQUIP_SWGZTIPS06");
                                prompt_pass = 1;
                            }
                        }

                    }
                    if (0 != prompt_pass)
                    {
                        UIManager.Instance.PopupWindow(string.Empty, message, btns, true, OnSelectCancelButtonClick);

                        m_cur_check = go;
                        CancelInvoke("PressTime");         //停止一个指定的方法。
                        CancelInvoke("PressTime2");         //停止一个指定的方法。
                        return;
                    }
                    // No reason matched, so the equipment is added without a popup.
                    OnIconClick(go);
                }

                //检测是否选择了道具
                if (check_level > 0 && null != itemid.prop_data)
                {
                    PropItemAdapter prop = itemid.prop_data;
                    if (null == prop)
                    {
                        return;
                    }
                    // A prop already in the selection has passed this check before, so later picks
                    // skip the prompt.
                    if (select_material_prop_is.ContainsKey(prop) && select_material_prop_is[prop] > 0)
                    {
                        OnIconClick(go);
                        return;
                    }
                    List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
                    btns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnSelectConfirmButtonClick));
                    btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnSelectCancelButtonClick));
                    string message = string.Empty;
                    //检测是否需要弹提示框
                    int prompt_pass = 0;
                    if (0 == prompt_pass && check_level >= EQUIP_SELECT_CHECK_LEVEL_CHECK)
                    {
                        // Only refine fragments above quality 2 prompt, and the text differs
                        // between holy and normal mode.
                        if (prop.Record.quality > 2 && prop.IsRefineFrag)
                        {
                            if (refine_panel._adapter.IsHoly == true)
                            {
                                message = string.Format(Text.equip_refine_material_confirm_reason_4, Text.quality_string[prop.Record.quality]);
                            }
                            else
                            {
                                message = string.Format(Text.equip_refine_material_confirm_reason_3, Text.quality_string[prop.Record.quality]);
                            }
                            prompt_pass = 1;
                        }
                    }
                    if (0 != prompt_pass)
                    {
                        UIManager.Instance.PopupWindow(string.Empty, message, btns, true, OnSelectCancelButtonClick);

                        m_cur_check = go;
                        CancelInvoke("PressTime");         //停止一个指定的方法。
                        CancelInvoke("PressTime2");         //停止一个指定的方法。
                        return;
                    }
                    // Ordinary props and fragments of quality 2 or below are added directly.
                    OnIconClick(go);
                }
            }
        }

        /// <summary>
        /// OK button: adds the item stored in m_cur_check.
        /// </summary>
        public void OnSelectConfirmButtonClick(GameObject go)
        {
            OnIconClick(m_cur_check);
        }

        /// <summary>
        /// Cancel button, also given to PopupWindow as its last argument: it closes the popup and
        /// leaves the selection unchanged.
        /// </summary>
        public void OnSelectCancelButtonClick(GameObject go)
        {
            UIManager.Instance.ClosePopupWindow();
        }
        #endregion

        #region 计算精炼数量相关代码
        /// <summary>
        /// Total count picked across props and equipment. Example: 3 of one prop, 2 of another and
        /// one piece of equipment give 6.
        /// </summary>
        public int GetAddNum()
        {
            int num = 0;
            foreach (KeyValuePair<PropItemAdapter, int> item in select_material_prop_is)
            {
                num += item.Value;
            }
            foreach (KeyValuePair<EquipItemAdapter, int> item2 in select_material_equip_is)
            {
                num += item2.Value;
            }
            return num;
        }

        /// <summary>
        /// Sum of count times RefineMaterialValue over selected props only; equipment adds nothing
        /// here. Example: 3 of value 10 plus 2 of value 50 give 130.
        /// </summary>
        public int GetRefineValue()
        {
            int value = 0;
            foreach (KeyValuePair<PropItemAdapter, int> item in select_material_prop_is)
            {
                value += item.Value * item.Key.RefineMaterialValue;
            }
            return value;
        }
        /// <summary>
        /// Updates the panel after a selection change. It shows the gold cost for the refine value
        /// the materials can add, in one color markup when the cost exceeds the player's gold and
        /// in another otherwise, then the material count and the slider.
        /// </summary>
        private void RefreshNumAddGold()
        {
            int value = refine_panel.CalculateMaterialsRefineGold(refine_panel.CalculateMaterialsCanAddRefineValue());

            //精炼总消耗的金币超过玩家持有的金币时，高亮
            if (UserManager.Instance.DynamicInfo.gold < value)
            {
                // The bracketed prefix and "[-]" are NGUI color markup wrapped around the clipped
                // value.
                refine_panel.script_gold_need.text = "[d50c0c]" + UICommon.FormatClipValueString(value) + "[-]";
            }
            else
            {
                refine_panel.script_gold_need.text = "[803615]" + UICommon.FormatClipValueString(value) + "[-]";
            }
            refine_panel.script_material_num.text = string.Format(Text.equip_refine_material_num, GetAddNum());
            refine_panel.RefreshSliderValue();
        }
        #endregion
    }
}
