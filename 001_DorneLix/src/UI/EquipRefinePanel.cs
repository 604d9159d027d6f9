/*
 * Drives an equipment refining panel. It shows the chosen equipment's current and next refine
 * level and its stat gains, and lets the player select material items, equipment and fragments by
 * hand or automatically. The summed refine value and gold cost are checked before a refine request
 * is sent or a return-material confirmation panel is opened. Open stores the target grid, shows
 * the panel and calls ResetGrids, whose OnItemUpdate reloads _adapter and rebuilds
 * _refine_value_calculator. Every cost and limit check after that reads those two fields. Selected
 * materials live in the two dictionaries of equip_refine_material_select_list. Every add, reset
 * and confirm path reads or changes them and then redraws through OnItemUpdate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using table;
using DorneLix;
using DorneLix.Locale;

namespace DorneLix.UI
{
    /// <summary>
    /// Relies on the Panel base for resource loading through AddLoadRes/GetLoadRes, for the Show
    /// flag checked by OnItemUpdate, and for the OnInvisible hook.
    /// </summary>
    public class EquipRefinePanel : Panel
    {
        /// <summary>
        /// 初始空格子 4个
        /// </summary>
        private const int INIT_REFINE_EMPTY_CELL_NUM = 4;

        private const int REFINE_SOLIOD_LEVEL_MULTIPLE = 20; 

        /// <summary>
        /// Parent transform under which OnEventSetup instantiates the equipment icon grid.
        /// </summary>
        public Transform script_grid_item_equip_holder;
        /// <summary>
        /// Created once in OnEventSetup and rebound to the current _adapter on each OnItemUpdate.
        /// </summary>
        GridItemEquip script_grid_item_equip;
        public UILabel script_title_name;
        public UILabel script_toggle_equip_name_1;
        public UILabel script_toggle_equip_name_2;
       
        public UILabel script_item_name;
        public UILabel script_item_quality_level;
        public UILabel script_refine_level_value;
        public UILabel script_next_refine_level_value;
        /// <summary>
        /// Markers for holy level. OnItemUpdate activates at most one of them, counting from the
        /// end of the list.
        /// </summary>
        public List<GameObject> script_holy_levels;
        /// <summary>
        /// Fixed pool of stat rows. Normal equipment fills them with positive stat deltas and marks
        /// the leftovers Empty. Holy equipment hides them all and then shows one row per supported
        /// holy slot.
        /// </summary>
        public List<PropertyLevelUp> script_up_properties;
        public UILabel script_progress_refine_level;
        public UILabel script_progress_refine_value;
        public UISlider script_progress;

        public UILabel script_material_num;
        public UILabel script_gold_need;
        public UIButton script_refine_btn;
        public UILabel script_refine_btn_name;
        public UIButton script_auto_add_btn;
        public UIButton script_close_btn;

        /// <summary>
        /// Bag grid index of the equipment being refined. It is set by Open, and the material add
        /// and auto-collect paths also use it to keep this equipment out of its own material list.
        /// </summary>
        public uint _grid_id = 0;
        [HideInInspector]
        public EquipItemAdapter _adapter;

        /// <summary>
        /// Classification returned by the calculator for a refine value. The button, auto-add and
        /// manual-add checks all branch on it.
        /// </summary>
        public enum RefineValueExceedType
        {
            NotExceed, //最终合成后，未超过上限，正常合成
            CanNotRefine, //不能合成装备
            MaxConfigExceed, //合成最大值已超过阶级上线
            MaxLevelHighExceed, //最大可合成等级已满足新一阶，可突破,,可能是会佩戴等级导致的
        };

        public uint CurRefineEquipGrid { get { return _grid_id; } }
        /// <summary>
        /// The four typed lists are cleared and read in HasReturnMaterial, which flattens them into
        /// return_materials. That combined list is handed to EquipRefineReturnPanel.
        /// </summary>
        List<RETURN_MATERIAL> return_materials_solid = new List<RETURN_MATERIAL>();
        List<RETURN_MATERIAL> return_materials_refine = new List<RETURN_MATERIAL>();
        List<RETURN_MATERIAL> return_materials_melt = new List<RETURN_MATERIAL>();
        List<RETURN_MATERIAL> return_materials_magic = new List<RETURN_MATERIAL>();
        List<EquipRefineReturnMaterialAdapte> return_materials = new List<EquipRefineReturnMaterialAdapte>();

        /// <summary>
        /// Registers prefabs for the base class to load. OnEventSetup later fetches them with
        /// GetLoadRes using the same path strings.
        /// </summary>
        protected override void OnLoadRes()
        {
            this.AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
            this.AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);            
        }

        /// <summary>
        /// Runs after resources are loaded. It builds the equipment icon, passes the award template
        /// to the material list and wires all click handlers.
        /// </summary>
        protected override void OnEventSetup()
        {
            // grid_award_temp must be fetched first, because its GridAward component is handed to
            // the material list on the next line.
            grid_award_temp = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;
            equip_refine_material_select_list.grid_award_temp = grid_award_temp.GetComponent<GridAward>();

            script_grid_item_equip = UICommon.InstantiatePrefabGameObjectComponent<GridItemEquip>(GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject, script_grid_item_equip_holder, 1f, 0f, 0f);

            grid_item_template = GetLoadRes("Prefabs_UI/Common/grid_item") as GameObject;
            grid_item_prop_template = GetLoadRes("Prefabs_UI/Common/grid_item_prop") as GameObject;
            grid_item_equip_template = GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;

            // The icon is drawn a few depths above its parent. Its level and holy icon are
            // switched off, while the panel shows refine level and holy level through its own
            // labels.
            script_grid_item_equip.DeltaDepth = 3;
            script_grid_item_equip.DisplayLevel = false;
            script_grid_item_equip.DisPlayHolyIcon = false;

            UIEventListener.Get(script_refine_btn.gameObject).onClick += OnRefineButtonClick;
            UIEventListener.Get(script_auto_add_btn.gameObject).onClick += OnAutoAddMaterialsButtonClick;


            // Giving all tab toggles the same NGUI group value makes them mutually exclusive. The
            // next lines index tabs 0 to 3, so the array needs at least four entries.
            int gv = GenTabGroupValue ();
            for (int i = 0; i < tab_toggles.Length; i++)
            {
                tab_toggles [i].group = gv;
            }
            // Plain assignment replaces any earlier click handler on these tabs, unlike the +=
            // used for the two buttons above.
            UIEventListener.Get (tab_toggles [0].gameObject).onClick = OnTabAllClick;
            UIEventListener.Get(tab_toggles[1].gameObject).onClick = OnTabPropClick;
            UIEventListener.Get(tab_toggles[2].gameObject).onClick = OnTabEquipClick;
            UIEventListener.Get(tab_toggles[3].gameObject).onClick = OnTabChipClick;


            UIEventListener.Get(has_none_prop_text.gameObject).onClick = OnPropNoneClick;
        }

        /// <summary>
        /// Handles a tap on the "no material" hint by sending the player to a source of materials.
        /// For holy equipment, tabs 0 and 1 publish an activity hyperlink and tabs 2 and 3 jump to
        /// the holy equipment shop. For normal equipment, it opens ExchangeShopPanel with argument
        /// 1.
        /// </summary>
        void OnPropNoneClick(GameObject go)
        {
            if (_adapter.IsHoly)
            {
                if (now_tab_index == 0 || now_tab_index == 1)
                {
                    HyperlinkSystem.Instance.Publish(HyperlinkSystem.FuncJump.FormatActivityUrl((int)table.FunctionID.RELIC_ACTIVITY));
                }
                else
                {
                    HyperlinkSystem.FuncJump.DoJumpFunctionTable(table.FunctionID.HOLY_EQUIP_SHOP, null);
                }

            }
            else
            {
                StartCoroutine(UIManager.Instance.AsyncGetPanel<ExchangeShopPanel>(delegate(Panel p)
                {
                    ((ExchangeShopPanel)p).Open(1);
                }));
            }      
        }

        


        /// <summary>
        /// Each tab handler stores its index (0 all, 1 props, 2 equipment, 3 chips) and redraws the
        /// list. OnPropNoneClick also reads that index later.
        /// </summary>
        void OnTabAllClick(GameObject go)
        {
            now_tab_index = 0;
            RefreshRefineMaterialList();
        }

        void OnTabPropClick(GameObject go)
        {
            now_tab_index = 1;
            RefreshRefineMaterialList();
        }

        void OnTabEquipClick(GameObject go)
        {
            now_tab_index = 2;
            RefreshRefineMaterialList();
        }

        void OnTabChipClick(GameObject go)
        {
            now_tab_index = 3;
            RefreshRefineMaterialList();
        }

        /// <summary>
        /// The list control filters its contents by now_tab_index. This panel only supplies the
        /// index.
        /// </summary>
        void RefreshRefineMaterialList()
        {
            equip_refine_material_select_list.ShowMaterialList(now_tab_index);
        }

        /// <summary>
        /// Sums the value of the currently selected materials and lets the calculator built in
        /// OnItemUpdate classify it. It must not run before OnItemUpdate has created
        /// _refine_value_calculator.
        /// </summary>
        RefineValueExceedType GetCurrentRefineValueExceedType()
        {
            int refine_value = CalculateMaterialsRefineValue();

            return _refine_value_calculator.CheckRefineValueExceedType(refine_value);
        }

        /// <summary>
        /// Linear level requirement read from the global table: r_int[1] * refine_level + r_int[0].
        /// For example, r_int = [10, 5] and refine_level 3 give 5 * 3 + 10 = 25. A missing record
        /// yields 0.
        /// </summary>
        private int CanBeRefineHeroLevel(int refine_level)
        {
            int result = 0;
            table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_REFINE_USER_LEVEL_LIMIT");
            if (record != null)
            {
                result = record.r_int[1] * refine_level + record.r_int[0];
            }

            return result;
        }

        /// <summary>
        /// Returns true only for NotExceed. Every other state returns false, and all of them show a
        /// notice except CanNotRefine on holy equipment, which returns false silently. Auto-add
        /// uses this as a gate before collecting anything.
        /// </summary>
        public bool CheckCurrentRefineValueExceedStatus()
        {
            RefineValueExceedType refine_value_exceed_type = GetCurrentRefineValueExceedType();

            if (refine_value_exceed_type == RefineValueExceedType.MaxConfigExceed)
            {
                int refine_value = CalculateMaterialsRefineValue();

                // A positive value means the selected materials already reach the cap. Zero means
                // the equipment itself has no room left.
                if (refine_value > 0)
                {
                    UIManager.Instance.Notice(string.Format(Text.refine_max_material, _adapter.IsHoly ? Text.holy_refine : Text.refine_label));
                }
                else
                {
                    UIManager.Instance.Notice(_adapter.IsHoly ? Text.holy_refine_level_up : Table.StringTable.getValue("D_EQUIP_JLTIPS001"));
                }

                return false;
            }
            else if (refine_value_exceed_type == RefineValueExceedType.MaxLevelHighExceed)
            {
                if (_adapter.IsHoly)
                {
                    UIManager.Instance.Notice(string.Format(Text.holy_refine_need_level_up, _refine_value_calculator.solid_level_limit));
                }
                else
                {
                    UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_EQUIP_JLTIPS007"), _refine_value_calculator.solid_level_limit));
                }
                return false;
            }
            else if (refine_value_exceed_type == RefineValueExceedType.CanNotRefine)
            {
                if (!_adapter.IsHoly)
                {
                    UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_EQUIP_JLTIPS003"), TableManager.Instance.GetGlobalInt("G_REFINE_MIN_EQUIP_LEVEL", 0)));
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Total refine value of everything currently selected, as computed by the material list
        /// control.
        /// </summary>
        int CalculateMaterialsRefineValue( )
        {
                      
            int total_refine_value = equip_refine_material_select_list.GetRefineValue();

            return total_refine_value;
        }
        /// <summary>
        /// Caps the selected value at the sum of the calculator's refine_values entries. For
        /// example, entries [30, 50] sum to 80, so 100 points of material count as 80 and 60 points
        /// count as 60.
        /// </summary>
        public int CalculateMaterialsCanAddRefineValue()
        {

            int can_add = 0;
            for (int i = 0; i < _refine_value_calculator.refine_values.Count; i++)
            {
                can_add += _refine_value_calculator.refine_values[i];
            }
            can_add = Math.Min(can_add, equip_refine_material_select_list.GetRefineValue());

            return can_add;
        }

        /// <summary>
        /// Charges gold entry by entry, at a percentage scale read from the holy or normal global
        /// key. Integer division truncates each entry separately. With entries [3, 5], a total of 8
        /// and scale 50, the cost is 3*50/100 = 1 plus 5*50/100 = 2, giving 3 rather than 8*50/100
        /// = 4. Value beyond the last entry is never charged.
        /// </summary>
        public int CalculateMaterialsRefineGold(int total_refine_value)
        {
            int refine_gold_scale = TableManager.Instance.GetGlobalInt(_adapter.IsHoly ? "G_HOLY_REFINE_GOLD_SCALE" : "G_REFINE_GOLD_SCALE", 0);
            int total_refine_gold = 0;

            for (int i = 0; total_refine_value > 0 && i < _refine_value_calculator.refine_values.Count; i++)
            {
                int cur_refine_value = Math.Min(_refine_value_calculator.refine_values[i], total_refine_value);

                total_refine_gold += cur_refine_value * refine_gold_scale / 100;

                total_refine_value -= cur_refine_value;
            }
            return total_refine_gold;

        }
        
        /// <summary>
        /// Drops all selected materials and pending return entries, then redraws so labels, cost
        /// and the list match an empty selection.
        /// </summary>
        public void ResetGrids()
        {
            equip_refine_material_select_list.select_material_prop_is.Clear();
            equip_refine_material_select_list.select_material_equip_is.Clear();
            return_materials.Clear();

            OnItemUpdate();                       
        }
        GameObject grid_item_template;
        GameObject grid_item_prop_template;
        GameObject grid_item_equip_template;

        bool is_grid_material  = false;
        bool auto_add_material = false;

        public EquipRefineList equip_refine_material_select_list;


        public UIToggle[] tab_toggles;
        public UIGrid  tab_grid;
        GameObject grid_award_temp;

        [HideInInspector]
        public int now_tab_index = 0;
        
        

        
        /// <summary>
        /// The success popup coroutine runs on UIManager, so it is not tied to this panel. The
        /// level-up coroutine runs on this MonoBehaviour and stops if the panel's GameObject is
        /// deactivated.
        /// </summary>
        public void PlaySuccessTips()
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SuccessTips>(delegate(Panel p)
            {
                ((SuccessTips)p).Open(string.Empty, true , _adapter.IsHoly ? "holy_refining_success" : "refining_success");
            }));
            StartCoroutine(ShowLevelUpTips());
        }

        /// <summary>
        /// Waits two seconds so the success tip shows first, then plays the award animations queued
        /// in SystemAwardManager, such as those registered in OnRefineConfirm.
        /// </summary>
        IEnumerator ShowLevelUpTips()
        {
            yield return new WaitForSeconds(2f);
            SystemAwardManager.Instance.PlayAnimations();
            yield return null;
        }

        public GameObject has_none_prop;
        public UILabel has_none_prop_text;

        /// <summary>
        /// Main redraw. It does nothing while the panel is hidden or when no equipment exists at
        /// _grid_id; in those cases the previous labels stay. Otherwise it reloads the adapter,
        /// rebuilds the value calculator, fills labels, cost, slider and stat rows, and finally
        /// refreshes the material list.
        /// </summary>
        public void OnItemUpdate()
        {
            if (!Show)
            {
                return;
            }

            _adapter = ItemManager.Instance.GetEquipItem(_grid_id);

            if (_adapter == null)
            {
                return;
            }


            script_refine_btn_name.text = _adapter.IsHoly ? Text.holy_refine : Text.refine_label;


            // Rebuilt on every redraw, so exceed checks and costs follow the equipment's current
            // refine and solid level. It must exist before the cost calculation below.
            _refine_value_calculator = new EquipRefineValueCalculate(_adapter);

            script_title_name.text = _adapter.IsHoly ? Text.holy + Text.holy_refine : Text.lineup_change_equip + Text.refine_label;

            script_toggle_equip_name_1.text = _adapter.IsHoly ? Text.holy : Text.lineup_change_equip;
            script_toggle_equip_name_2.text = _adapter.IsHoly ? Text.holy : Text.lineup_change_equip;
            script_grid_item_equip.BindData(_adapter);

            script_item_name.text = Table.StringTable.getValue(_adapter.Record.name);

            UICommon.NewSetLabelColorHasEffect(_adapter.Record.quality, script_item_name);

            script_item_quality_level.text = _adapter.EquipQuilityLevel.ToString();
            script_item_quality_level.gameObject.SetActive(!_adapter.IsHoly);

            script_refine_level_value.text = string.Format(_adapter.IsHoly ? Text.holy_refine_level : Text.equip_refine_level_desc, _adapter.Info.refine_level);

            script_progress_refine_level.text = string.Format(_adapter.IsHoly ? Text.holy_refine_level : Text.equip_refine_level_desc, _adapter.Info.refine_level);

            // The markers are laid out in reverse. With 5 markers and HolyLevel 1, index 5 - 1 - 1
            // = 3 is shown. Non-holy equipment, or a HolyLevel outside the range, shows none.
            for (int i = 0; i < script_holy_levels.Count; i++)
            {
                if (_adapter.IsHoly && i == (script_holy_levels.Count - 1 - _adapter.HolyLevel))
                {
                    script_holy_levels[i].gameObject.SetActive(true);
                }
                else
                {
                    script_holy_levels[i].gameObject.SetActive(false);
                }
            }

            // Gold is based only on the value the equipment can absorb, not on the full value of
            // the selected materials.
            int can_add_value = CalculateMaterialsCanAddRefineValue();
            int total_refine_gold = CalculateMaterialsRefineGold(can_add_value);

            // The NGUI colour tags give the cost one colour when the player holds less gold than
            // needed and another otherwise.
            if (UserManager.Instance.DynamicInfo.gold < total_refine_gold)
            {
                script_gold_need.text = string.Format("[d50c0c]{0}[-]", UICommon.FormatClipValueString(total_refine_gold));
            }
            else
            {
                script_gold_need.text = string.Format("[803615]{0}[-]", UICommon.FormatClipValueString(total_refine_gold));
            }

            script_material_num.text = string.Format(Text.equip_refine_material_num, equip_refine_material_select_list.GetAddNum());

            RefreshSliderValue();

            //属性加成计算
            EquipRefinePropertyCalculate equip_refine_calculator = new EquipRefinePropertyCalculate();

            // The stat gain for each BasicPropType is the next value minus the current value,
            // truncated to int. Only positive gains produce rows for normal equipment.
            equip_refine_calculator.Init(_adapter.Info.equip_item_id, _adapter.Info.solid_level, _adapter.Info.refine_level ,_adapter);

            Dictionary<BasicPropType, int> delta_basic_props = new Dictionary<BasicPropType, int>();
            foreach (BasicPropType type in Enum.GetValues(typeof(BasicPropType)))
            {
                delta_basic_props[type] = (int)(equip_refine_calculator.GetNextValue(type) - equip_refine_calculator.GetValue(type));
            }


            if (_adapter.IsHoly)
            {
                OnHolyAttrUpdae();
            }
            else
            {
                // Fills rows in dictionary order. Each positive gain beyond the row count raises a
                // notice naming that stat type. The remaining rows are marked Empty so they show
                // nothing.
                int index = 0;

                foreach (var kv in delta_basic_props)
                {
                    if (kv.Value > 0)
                    {
                        if (index < script_up_properties.Count)
                        {
                            script_up_properties[index++].Init(kv.Key, equip_refine_calculator);
                        }
                        else
                        {
                            UIManager.Instance.Notice(string.Format(Text.equip_basic_up_prop_num_exceed, kv.Key.ToString()));
                        }
                    }
                }

                while (index < script_up_properties.Count)
                {
                    script_up_properties[index++].Empty = true;
                }
            }


            // Runs last, so the list reflects the selections and adapter set above.
            RefreshRefineMaterialList();
        }

        /// <summary>
        /// Hides every row, then shows one row per holy slot whose stype is 0 (basic stat name
        /// table) or 2 (element name table). Null slots and other stypes get no row, and the loop
        /// stops when the rows run out. The next value uses refine_level + 1 only if a refine rule
        /// exists for that level. Otherwise both columns show the current level's value.
        /// </summary>
        public void OnHolyAttrUpdae()
        {
            EquipRefinePropertyCalculate equip_refine_calculator = new EquipRefinePropertyCalculate();
            equip_refine_calculator.Init(_adapter.Info.equip_item_id, _adapter.Info.solid_level, _adapter.Info.refine_level, _adapter);

            int index = 0;

            for (int i = 0; i < script_up_properties.Count; i++)
            {
                script_up_properties[i].gameObject.SetActive(false);
            }

            for (int slot_index = 0; slot_index < _adapter.Info.holy_extra.slots.Count; slot_index++)
            {
                HolySlotRecord holy_slot = _adapter.GetHolySlot(slot_index);
                if (holy_slot == null)
                {
                    continue;
                }
                if (index >= script_up_properties.Count)
                {
                    break;
                }

                if (holy_slot.stype == 0)
                {
                    float base_value = _adapter.GetHolySlotValue(slot_index, _adapter.Info.solid_level, _adapter.Info.refine_level);

                    float next_base_value = 0;

                    EquipRefineRuleRecord rule = TableManager.Instance.equip_refine_rule_.GetRecord(TableMetaInfo.EquipRefineRuleMeta.get_map_key(_adapter.Record.refine_rule_id, _adapter.Info.refine_level + 1));

                    next_base_value = _adapter.GetHolySlotValue(slot_index, _adapter.Info.solid_level, rule == null?_adapter.Info.refine_level:(_adapter.Info.refine_level + 1));

                    script_up_properties[index].gameObject.SetActive(true);
                    script_up_properties[index].desc_label.text = Text.basic_property_up_names[holy_slot.sid] + ":";
                    script_up_properties[index].value_label.text = "+" + ((int)base_value);
                    script_up_properties[index].next_value_label.text = "+" + ((int)next_base_value);
                    script_up_properties[index].value_add.gameObject.SetActive(false);
                    index++;
                }
                else if (holy_slot.stype == 2)
                {
                    float base_value = _adapter.GetHolySlotValue(slot_index, _adapter.Info.solid_level, _adapter.Info.refine_level);

                    float next_base_value = 0;

                    EquipRefineRuleRecord rule = TableManager.Instance.equip_refine_rule_.GetRecord(TableMetaInfo.EquipRefineRuleMeta.get_map_key(_adapter.Record.refine_rule_id, _adapter.Info.refine_level + 1));

                    next_base_value = _adapter.GetHolySlotValue(slot_index, _adapter.Info.solid_level, rule == null ? _adapter.Info.refine_level : (_adapter.Info.refine_level + 1));

                    script_up_properties[index].gameObject.SetActive(true);
                    script_up_properties[index].desc_label.text = Text.element_property_name[holy_slot.sid] + ":";
                    script_up_properties[index].value_label.text = "+" + ((int)base_value);
                    script_up_properties[index].next_value_label.text = "+" + ((int)next_base_value);
                    script_up_properties[index].value_add.gameObject.SetActive(false);
                    index++;
                }
            }
        }
        /// <summary>
        /// A missing rule for refine_level + 1 means no further level exists. In that case the next
        /// label repeats the current level, the slider is set to 0 and a "maxed" text is shown. A
        /// next level with a cost of 0 fills the slider.
        /// </summary>
        public void RefreshSliderValue()
        {
            EquipRefineRuleRecord current_refine_record = TableManager.Instance.equip_refine_rule_.GetRecord(TableMetaInfo.EquipRefineRuleMeta.get_map_key(_adapter.Record.refine_rule_id, _adapter.Info.refine_level + 1));


            if (current_refine_record == null)
            {
                script_next_refine_level_value.text = string.Format(_adapter.IsHoly ? Text.holy_refine_level : Text.equip_refine_level_desc, _adapter.Info.refine_level);
                script_progress.value = 0;
                script_progress_refine_value.text = _adapter.IsHoly ? Text.holy_refine_level_up : Table.StringTable.getValue("D_EQUIP_JLTIPS001");
            }
            else
            {
                script_next_refine_level_value.text = string.Format(_adapter.IsHoly ? Text.holy_refine_level : Text.equip_refine_level_desc, _adapter.Info.refine_level + 1);

                if (current_refine_record.cost_refine_value == 0)
                {
                    script_progress.value = 1.0F;
                }
            }
        }


        #region UI Action

        /// <summary>
        /// Order matters. The grid id and Show must be set before ResetGrids, because its
        /// OnItemUpdate returns early while hidden and looks the equipment up by _grid_id. The
        /// guide check passes 1 for holy and 0 for normal equipment, and runs only when the
        /// equipment was found.
        /// </summary>
        public void Open(uint grid)
        {
            _grid_id = grid;
            Show = true;
            equip_refine_material_select_list.OpenMaterialList();
           
            ResetGrids();

            if (_adapter != null)
            {
                GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, new List<int> { _adapter.IsHoly ? 1 : 0 }, true,false, true);
            }
        }
        /// <summary>
        /// Built in OnItemUpdate from the current adapter. It supplies refine_values,
        /// solid_level_limit and the exceed classification.
        /// </summary>
        EquipRefineValueCalculate _refine_value_calculator;

        /// <summary>
        /// On hiding, it refreshes the lineup equipment panel if visible, so it picks up the
        /// refined stats, and hides any visible RewardControlPanel before running the base cleanup.
        /// </summary>
        protected override void OnInvisible()
        {
            
            if (UIManager.Instance.IsPanelVisible<LineupSelectEquipPanel>())
            {
                UIManager.Instance.GetPanel<LineupSelectEquipPanel>(null).FreshEquipData();
            }

            if (UIManager.Instance.IsPanelVisible<RewardControlPanel>())
            {
                UIManager.Instance.GetPanel<RewardControlPanel>().Show = false;
            }

            base.OnInvisible();
        }

        #endregion


        #region location logic
        public bool hasAddExist(bool is_equip, uint grid)
        {
            return findAddedMaterial(is_equip, grid);
        }

        /// <summary>
        /// Matches on bag grid index rather than object identity, so the same bag slot cannot be
        /// selected twice even through a different adapter instance.
        /// </summary>
        public bool findAddedMaterial(bool is_equip, uint grid)
        {
            if (is_equip)
            {
                foreach (EquipItemAdapter temp in equip_refine_material_select_list.select_material_equip_is.Keys)
                {
                    if (temp.Info.grid_index == grid)
                    {
                        return true;
                    }
                }
            }
            else
            {
                foreach (PropItemAdapter temp in equip_refine_material_select_list.select_material_prop_is.Keys)
                {
                    if (temp.Info.grid_index == grid)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// grids and grid_cnts are parallel lists. Entries that fail the material filter or are not
        /// refine materials are skipped, and already-selected slots are ignored by addPropMaterial.
        /// A redraw follows whenever grids is non-empty, even if nothing was added.
        /// </summary>
        public void AddPropSelectMaterial(List<uint> grids, List<uint> grid_cnts)
        {
            //过滤基础材料
            BagPropFilter filter = new BagPropFilter();
            filter.FilterType = BagPropFilter.BagPropFilterType.Material;
            for (int i = 0; i < grids.Count; i++)
            {
                PropItemAdapter adapter = ItemManager.Instance.GetPropItem(grids[i]);
                if (filter.IsFilterOut(adapter)) continue;

                if (adapter.IsRefineMaterial == false) continue;

                addPropMaterial(adapter, grid_cnts[i]);
            }
            if (grids.Count > 0)
            {
                OnItemUpdate();
            }
        }

        /// <summary>
        /// Same flow as AddPropSelectMaterial, but it filters for equipment fragments and requires
        /// IsRefineFrag.
        /// </summary>
        public void AddFragSelectMaterial(List<uint> grids, List<uint> grid_cnts)
        {
            //过滤碎片类型
            BagFragFilter filter = new BagFragFilter();
            filter.FilterType = BagFragFilter.BagFragFilterType.Equip;
            for (int i = 0; i < grids.Count; i++)
            {
                PropItemAdapter adapter = ItemManager.Instance.GetPropItem(grids[i]);
                if (filter.IsFilterOut(adapter)) continue;

                if (adapter.IsRefineFrag == false) continue;

                addPropMaterial(adapter, grid_cnts[i]);
            }
            if (grids.Count > 0)
            {
                OnItemUpdate();
            }
        }

        /// <summary>
        /// Equipment is always added with count 1. The equipment being refined is skipped so it
        /// cannot consume itself.
        /// </summary>
        public void AddEquipSelectMaterial(List<uint> grids)
        {
            BagEquipFilter filter = new BagEquipFilter();
            filter.FilterType = BagEquipFilter.BagEquipFilterType.All;
            for (int i = 0; i < grids.Count; i++)
            {
                EquipItemAdapter adapter = ItemManager.Instance.GetEquipItem(grids[i]);

                if (filter.IsFilterOut(adapter)) continue;

                if (adapter.CanBeRefined == false) continue;

                if (adapter.Info.grid_index == _grid_id) continue;

                addEquipMaterial(adapter);
            }
            if (grids.Count > 0)
            {
                OnItemUpdate();
            }
        }

        /// <summary>
        /// Returns false without changing the selection when this bag slot is already selected.
        /// Otherwise it records the equipment with count 1.
        /// </summary>
        bool addEquipMaterial(EquipItemAdapter adapter)
        {
            if (hasAddExist(true, adapter.Info.grid_index))
            {
                return false;
            }
            equip_refine_material_select_list.select_material_equip_is.Add(adapter, 1);
            return true;
        }

        /// <summary>
        /// Same duplicate rule as addEquipMaterial. The uint stack count is stored as int.
        /// </summary>
        bool addPropMaterial(PropItemAdapter adapter, uint overlap)
        {
            if (hasAddExist(false, adapter.Info.grid_index))
            {
                return false;
            }
            equip_refine_material_select_list.select_material_prop_is.Add(adapter, (int)overlap);

            return true;
        }

        /// <summary>
        /// These four flags are reset by HasReturnMaterial and passed unchanged to
        /// EquipRefineReturnPanel.Open.
        /// </summary>
        private bool has_solid_add_money = false;
        private bool has_refine_add_money = false;

        private bool has_holy_solid_add_money = false;
        private bool has_holy_refine_add_money = false;

        /// <summary>
        /// Resets the flags and typed lists, then rebuilds return_materials in a fixed order:
        /// refine, solid, melt and magic entries, followed by one gold entry when add_money is
        /// positive. It returns false when the G_BAG_SCALE global record is missing, and otherwise
        /// reports whether any entry was produced.
        /// </summary>
        private bool HasReturnMaterial(EquipRefineList equip_refine_material_list)
        {
            has_solid_add_money = false;
            has_refine_add_money = false;

            has_holy_solid_add_money = false;
            has_holy_refine_add_money = false;

            return_materials_solid.Clear();
            return_materials_refine.Clear();
            return_materials_melt.Clear();
            return_materials_magic.Clear();
            return_materials.Clear ();

            
            table.GlobalRecord global_refine_scale = TableManager.Instance.global_.GetRecord("G_BAG_SCALE");
            if (global_refine_scale == null)
            {
                return false;
            }
            float add_money = 0.0f;

            for (int i = 0; i < return_materials_refine.Count; i++)
            {
                EquipRefineReturnMaterialAdapte temp = new EquipRefineReturnMaterialAdapte();

                temp.return_type = ReturnMaterialType.refine;
                temp.material_id = return_materials_refine[i].id;
                temp.return_cnt = return_materials_refine[i].cnt;

                return_materials.Add(temp);
            }
            for (int i = 0; i < return_materials_solid.Count; i++)
            {
                EquipRefineReturnMaterialAdapte temp = new EquipRefineReturnMaterialAdapte();

                temp.return_type = ReturnMaterialType.solid;
                temp.material_id = return_materials_solid[i].id;
                temp.return_cnt = return_materials_solid[i].cnt;

                return_materials.Add(temp);
            }
            for (int i = 0; i < return_materials_melt.Count; i++)
            {
                EquipRefineReturnMaterialAdapte temp = new EquipRefineReturnMaterialAdapte();

                temp.return_type = ReturnMaterialType.melt;
                temp.material_id = return_materials_melt[i].id;
                temp.return_cnt = return_materials_melt[i].cnt;

                return_materials.Add(temp);
            }
            for (int i = 0; i < return_materials_magic.Count; i++)
            {
                EquipRefineReturnMaterialAdapte temp = new EquipRefineReturnMaterialAdapte();

                temp.return_type = ReturnMaterialType.magic;
                temp.material_id = return_materials_magic[i].id;
                temp.return_cnt = return_materials_magic[i].cnt;

                return_materials.Add(temp);
            }

            if (add_money > 0f)
            {
                EquipRefineReturnMaterialAdapte g_add = new EquipRefineReturnMaterialAdapte();
                g_add.return_type = ReturnMaterialType.gold;
                g_add.return_cnt = (int)add_money;
                return_materials.Add(g_add);
            }

            return return_materials.Count > 0;
        }

        /// <summary>
        /// Builds the request data. grids holds the target equipment, and the prop and equipment
        /// lists hold the selected materials, with one count per prop. With no materials it either
        /// sends the refine operation or shows a notice. Otherwise it checks gold, then either
        /// opens the return confirmation panel with all lists and flags or queues the award
        /// animations and sends the refine operation.
        /// </summary>
        private void OnRefineConfirm(GameObject go)
        {

            List<uint> grids = new List<uint>();

            grids.Add(_adapter.Info.grid_index);
            List<uint> refine_prop_grids = new List<uint>();
            List<uint> refine_prop_grid_cnts = new List<uint>();
            List<uint> refine_equip_grids = new List<uint>();

            // Called before the request lists are built, because it also resets the four flags
            // that are handed to the return panel below.
            bool has_return_material = HasReturnMaterial(equip_refine_material_select_list);

            foreach (KeyValuePair<EquipItemAdapter, int> temp in equip_refine_material_select_list.select_material_equip_is)
            {
                refine_equip_grids.Add(temp.Key.Info.grid_index);
            }


            foreach (KeyValuePair<PropItemAdapter, int> temp in equip_refine_material_select_list.select_material_prop_is)
            {
                refine_prop_grids.Add(temp.Key.Info.grid_index);
                refine_prop_grid_cnts.Add((uint)temp.Value);
            }

            // With nothing selected, the refine is sent only if a rule exists for the next level.
            // Otherwise the equipment is at its last level and only a notice is shown.
            if (refine_prop_grids.Count == 0 && refine_equip_grids.Count == 0)
            {
                EquipRefineRuleRecord next_refine_record = TableManager.Instance.equip_refine_rule_.GetRecord(TableMetaInfo.EquipRefineRuleMeta.get_map_key(_adapter.Record.refine_rule_id, _adapter.Info.refine_level + 1));
                if (next_refine_record != null)
                {
                    ItemManager.Send_MSG_CS_EquipItemOper(proto.EquipItemOperType.EQUIPIO_REFINE, grids, false);
                }
                else
                {
                    UIManager.Instance.Notice(_adapter.IsHoly ? Table.StringTable.getValue("D_EQUIP_JLTIPS001") : Table.StringTable.getValue("D_EQUIP_JLTIPS002")); //"请添加合成材料。"
                }
                return;
            }

            int can_add_value = CalculateMaterialsCanAddRefineValue();
            int total_refine_gold = CalculateMaterialsRefineGold(can_add_value);

            int role_gold = UserManager.Instance.DynamicInfo.gold;

            // The same gold check as in OnRefineButtonClick, repeated because this method is also
            // reached from the popup's OK button. IsGoldEnough handles the shortage.
            if (total_refine_gold > role_gold)
            {
                UserManager.Instance.IsGoldEnough(total_refine_gold, true);
                return;
            }

            if (has_return_material)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipRefineReturnPanel>(delegate(Panel p)
                            {
                    ((EquipRefineReturnPanel)p)._adapter = this._adapter;
                    ((EquipRefineReturnPanel)p).Open(return_materials, grids, refine_prop_grids, refine_prop_grid_cnts, refine_equip_grids, _adapter.IsHoly, has_solid_add_money, has_refine_add_money, has_holy_solid_add_money, has_holy_refine_add_money, true);
                }));

                return;
            }
            else
            {
                // The animation types are registered before the request is sent. ShowLevelUpTips
                // later plays them through PlayAnimations.
                SystemAwardManager.Instance.Register(new Type[]{
                    typeof(PowerUpgradeAnimationPlay)
                    , typeof(TipsAwardAnimationPlay)
                });

                ItemManager.Send_MSG_CS_EquipItemOper(proto.EquipItemOperType.EQUIPIO_REFINE, grids, false);
                return;
            }

            
        }

        /// <summary>
        /// Cancel button of the over-cap confirmation popup. It only closes the popup and keeps the
        /// selection.
        /// </summary>
        private void OnRefineCancel(GameObject go)
        {
            UIManager.Instance.ClosePopupWindow();
        }

        /// <summary>
        /// Checks gold first, then the exceed state. NotExceed refines at once. An over-cap
        /// selection with materials asks for confirmation, since value past the cap is not used.
        /// Over-cap with nothing selected shows a level-limit notice or, when no next rule exists,
        /// a "maxed" notice, and otherwise still confirms. CanNotRefine shows a level requirement
        /// for normal equipment only.
        /// </summary>
        private void OnRefineButtonClick(GameObject go)
        {
            int can_add_value = CalculateMaterialsCanAddRefineValue();
            int total_refine_gold = CalculateMaterialsRefineGold(can_add_value);

            int role_gold = UserManager.Instance.DynamicInfo.gold;

            if (total_refine_gold > role_gold)
            {
                UserManager.Instance.IsGoldEnough(total_refine_gold, true);
                return;
            }

            RefineValueExceedType refine_value_exceed_type = GetCurrentRefineValueExceedType();

            if (refine_value_exceed_type == RefineValueExceedType.NotExceed)
            {
                OnRefineConfirm(go);
            }
            else if (refine_value_exceed_type == RefineValueExceedType.MaxConfigExceed || refine_value_exceed_type == RefineValueExceedType.MaxLevelHighExceed)
            {
                int refine_value = CalculateMaterialsRefineValue();

                if (refine_value > 0)
                {
                    List<PopupWindowPanel.BtnSetup> btn_setup_list = new List<PopupWindowPanel.BtnSetup>();

                    btn_setup_list.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnRefineConfirm));
                    btn_setup_list.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnRefineCancel));
                    UIManager.Instance.PopupWindow(null, string.Format(Text.equip_refine_value_progress_desc_5, _adapter.IsHoly ? Text.holy_refine : Text.refine_label),
                        btn_setup_list
                     );
                }
                else if (refine_value_exceed_type == RefineValueExceedType.MaxLevelHighExceed)
                {
                    if (!_adapter.IsHoly)
                    {
                        UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_EQUIP_JLTIPS007"), _refine_value_calculator.solid_level_limit));
                    }
                    else
                    {
                        UIManager.Instance.Notice(Table.StringTable.getValue("D_EQUIP_SWGZTIPS01"));
                    }
                }
                else
                {
                    EquipRefineRuleRecord next_refine_record = TableManager.Instance.equip_refine_rule_.GetRecord(TableMetaInfo.EquipRefineRuleMeta.get_map_key(_adapter.Record.refine_rule_id, _adapter.Info.refine_level + 1));
                    if (next_refine_record == null)
                    {
                        UIManager.Instance.Notice(_adapter.IsHoly ? Table.StringTable.getValue("D_EQUIP_SWGZTIPS07") : Table.StringTable.getValue("D_EQUIP_JLTIPS001"));  //装备合成值已满
                    }
                    else
                    {
                        OnRefineConfirm(go);
                    }

                }
            }
            else if (refine_value_exceed_type == RefineValueExceedType.CanNotRefine)
            {
                if (!_adapter.IsHoly)
                {
                    // The required level shown is the smaller of the global minimum equipment
                    // level and the formula in CanBeRefineHeroLevel for the next refine level.
                    UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_EQUIP_JLTIPS003"), Mathf.Min(TableManager.Instance.GetGlobalInt("G_REFINE_MIN_EQUIP_LEVEL", 0), CanBeRefineHeroLevel(_adapter.Info.refine_level + 1))));
                }
            }
        }

        /// <summary>
        /// 整合一键添加材料
        /// </summary>
        /// <returns></returns>
        private List<RefineItem> CollectAutoMaterials()
        {

            // Collects three groups of candidates not yet selected, then sorts them with
            // RefineItem's own ordering. Material props: a holy target accepts only holy_cream, a
            // normal target never accepts it, and a normal target skips item fragments above
            // quality 2. Equipment: quality 2 or lower, not holy level 4, unrefined, unsolidified,
            // not on a lineup, and holy only for a holy target. Fragments are covered by the next
            // region.
            List<RefineItem> temp_list = new List<RefineItem>();

            #region 收集物品材料

            BagPropFilter prop_filter = new BagPropFilter();
            prop_filter.FilterType = BagPropFilter.BagPropFilterType.Material;

            foreach (PropItemAdapter adapter in ItemManager.Instance.Props.Values)
            {

                if (prop_filter.IsFilterOut(adapter)) continue;

                if (adapter.IsRefineMaterial == false) continue;


                if (adapter.Record.quality > 2 && adapter.IsItemFrag && !_adapter.IsHoly) continue;

                if (hasAddExist(false, adapter.Info.grid_index)) continue;

                //圣纹
                if (_adapter.IsHoly && adapter.Record.id != ItemManager.holy_cream) continue;

                if (!_adapter.IsHoly && adapter.Record.id == ItemManager.holy_cream) continue;

                RefineItem temp = new RefineItem();

                temp.prop_ = adapter;
                temp.is_equip_ = false;

                temp.is_frag = false;

                temp.overlap_ = adapter.Info.overlap;

                temp_list.Add(temp);
            }

            #endregion


            #region 收集装备材料
            BagEquipFilter equip_filter = new BagEquipFilter();

            equip_filter.FilterType = BagEquipFilter.BagEquipFilterType.All;

            foreach (EquipItemAdapter adapter in ItemManager.Instance.Equips.Values)
            {
                if (equip_filter.IsFilterOut(adapter)) continue;

                if (adapter.CanBeRefined == false) continue;


                // Excluding the target itself keeps the equipment from being offered as its own
                // material.
                if (adapter.Info.grid_index == _grid_id) continue;
                if (adapter.Record.quality > 2) continue;

                

                if (adapter.IsHoly && adapter.HolyLevel == 4) continue;

                if (adapter.Info.solid_level > 0 || adapter.Info.refine_level > 0) continue;

                // Equipment in use on a lineup is never offered automatically.
                if (LineUpManager.Instance.isEquipOnLineUp(adapter.Info.grid_index)) continue;


                if (hasAddExist(true, adapter.Info.grid_index)) continue;

                //圣纹
                if (_adapter.IsHoly && !adapter.IsHoly) continue;

                if (!_adapter.IsHoly && adapter.IsHoly) continue;

                RefineItem temp = new RefineItem();

                temp.equip_ = adapter;
                temp.is_equip_ = true;

                temp.is_frag = false;

                temp_list.Add(temp);
            }


            #region 碎片
            BagFragFilter frag_fitler = new BagFragFilter();

            frag_fitler.FilterType = BagFragFilter.BagFragFilterType.Equip;

            foreach (PropItemAdapter adapter in ItemManager.Instance.Props.Values)
            {

                if (frag_fitler.IsFilterOut(adapter)) continue;


                if (adapter.IsRefineFrag == false) continue;

                if (adapter.Record.quality > 2) continue;
                if (hasAddExist(false, adapter.Info.grid_index)) continue;

                // Fragments of type 4 and sub_type 0 are looked up through the equipment record
                // they generate. A holy target keeps them only when that record has type 4 or is
                // missing, and rejects every other fragment. A normal target drops them when the
                // generated record has type 4.
                if (_adapter.IsHoly)
                {
                    if(adapter.Record.type == 4 && adapter.Record.sub_type == 0)
                    {
                        table.EquipItemRecord _record = TableManager.Instance.equip_item_.GetRecord(adapter.Record.use_gen_param[0].id);
                        if(_record != null)
                        {
                            if(_record.type != 4) continue;

                        }
                    }
                    else
                    {
                        continue;
                    }

                }
                else
                {
                    if (adapter.Record.type == 4 && adapter.Record.sub_type == 0)
                    {
                        table.EquipItemRecord _record = TableManager.Instance.equip_item_.GetRecord(adapter.Record.use_gen_param[0].id);
                        if (_record != null && _record.type == 4) continue;

                    }
                }

                RefineItem temp = new RefineItem();

                temp.prop_ = adapter;
                temp.is_equip_ = false;
                temp.is_frag = true;
                temp.overlap_ = adapter.Info.overlap;

                temp_list.Add(temp);
            }
            #endregion
            #endregion



            // Sorting fixes the order in which OnAutoAddMaterialsButtonClick consumes candidates,
            // and that order decides which items fill the available room first.
            temp_list.Sort();

            return temp_list;
        }

        /// <summary>
        /// Rule for adding one manual selection. A new total still NotExceed adds and continues. A
        /// new total over the cap stops further adding, but still adds this item if the old total
        /// was NotExceed, so one item may cross the cap. For example, old 70 NotExceed and new 110
        /// MaxConfigExceed gives is_add true and is_break true. CanNotRefine adds nothing.
        /// </summary>
        public void CheckManualAddState(int old_value, int new_value, ref bool is_add, ref bool is_break)
        {
            RefineValueExceedType state = _refine_value_calculator.CheckRefineValueExceedType(new_value);
            switch (state)
            {
                case RefineValueExceedType.NotExceed:
                    is_add = true;
                    is_break = false;
                    break;
                case RefineValueExceedType.MaxConfigExceed:
                case RefineValueExceedType.MaxLevelHighExceed:
                    //check弹出
                    if (_refine_value_calculator.CheckRefineValueExceedType(old_value) != RefineValueExceedType.NotExceed)
                    {
                        is_add = false;
                    }
                    else
                    {
                        is_add = true;
                    }
                    is_break = true;
                    break;
                case RefineValueExceedType.CanNotRefine:
                default:
                    is_add = false;
                    is_break = true;
                    break;
            }
        }

        /// <summary>
        /// Stricter than the manual rule: any total that leaves NotExceed is refused.
        /// MaxConfigExceed also sets add_enough. The initial true values are overwritten in every
        /// branch.
        /// </summary>
        void CheckAutoAddState(int add_total_value, ref bool is_add, ref bool is_break, ref bool add_enough)
        {
            is_add = is_break = true;

            RefineValueExceedType state = _refine_value_calculator.CheckRefineValueExceedType(add_total_value);

            switch (state)
            {
                case RefineValueExceedType.NotExceed:
                    is_add = true;
                    is_break = false;
                    break;
                case RefineValueExceedType.MaxConfigExceed:
                    is_add = false;
                    is_break = true;
                    add_enough = true;
                    break;
                case RefineValueExceedType.MaxLevelHighExceed:
                    is_add = false;
                    is_break = true;
                    break;
                case RefineValueExceedType.CanNotRefine:
                default:
                    is_add = false;
                    is_break = true;
                    break;
            }
        }

        /// <summary>
        /// Gates on the current state, collects and sorts candidates, then adds them in order. Each
        /// equipment item is tested against the running total. For a stack, single units are tested
        /// one by one. For example, with total 40, unit value 10 and overlap 5, if the calculator
        /// reports NotExceed up to 70, the tests at 50, 60 and 70 pass and 80 fails twice, so 3
        /// units are added and the total becomes 70.
        /// </summary>
        private void OnAutoAddMaterialsButtonClick(GameObject go)
        {
            auto_add_material = true;
            if (!CheckCurrentRefineValueExceedStatus())
            {
                return;
            }


            List<RefineItem> temp_list = CollectAutoMaterials();

            int total_refine_value = CalculateMaterialsRefineValue();

            // no_more starts true and becomes false only if add_enough is false after a candidate.
            // It chooses which notice appears when nothing was added.
            bool is_add = false, is_break = false,add_enough = true, is_add_material = false;
            bool no_more = true;

            int material_num = temp_list.Count;
            for (int i = 0; i < material_num; i++)
            {
                RefineItem temp = temp_list[i];
                if (temp.is_equip_)
                {
                    int add_total_value = total_refine_value;
                            
                    CheckAutoAddState(add_total_value, ref is_add, ref is_break,ref add_enough);

                    if (is_add && addEquipMaterial(temp.equip_))
                    {
                        is_add_material = true;
                        total_refine_value = add_total_value;
                    }


                    if(!add_enough)
                    {
                        if (no_more)
                        {
                            no_more = false;
                        }
                    }

                }
                else
                {
                    int add_num = 0;

                    int add_total_value = total_refine_value;
                    for (int j = 0; j < temp.overlap_; j++)
                    {
                        // Each test uses add_num + 1 units on top of the running total, so a
                        // refused unit is tested again at the same total on the next pass.
                        add_total_value = total_refine_value + ((temp.prop_.RefineMaterialValue) * (add_num + 1));
                        CheckAutoAddState(add_total_value, ref is_add, ref is_break,ref add_enough);
                        if (is_add)
                        {
                            add_num++;
                        }
                    }

                    if (add_num > 0 && addPropMaterial(temp.prop_, (uint)add_num))
                    {
                        is_add_material = true;
                        total_refine_value = total_refine_value + ((temp.prop_.RefineMaterialValue) * add_num);
                    }

                    if (!add_enough)
                    {
                        if (no_more)
                        {
                            no_more = false;
                        }
                    }
                }
            }

            // The redraw runs only when something was added. Otherwise one of two notices explains
            // why nothing happened: the limit notice if candidates existed and no_more is still
            // true, and the generic notice otherwise.
            if (is_add_material)
            {

                OnItemUpdate();
                is_grid_material = false;
            }

            else
            {
                if (no_more && temp_list.Count > 0)
                {        
                    UIManager.Instance.Notice(Text.equip_refine_will_out_limit);
                }
                else
                {
                    UIManager.Instance.Notice(Table.StringTable.getValue("D_EQUIP_JLTIPS004"));
                }
            }
        }
        #endregion
    }
}
