/*
 * Runs the equipment strengthening (solid) screen. Open stores the grid id, shows the panel and
 * calls OnItemUpdate. OnItemUpdate re-reads the equipment from ItemManager and fills its icon,
 * name, quality level, current and next solid level, the reachable level cap, and the next level's
 * gold and prop cost with the owned count. Holy items also get their slot values at the current
 * and next solid level. The two buttons send EQUIP_SOLID for the equipment's grid, with the auto
 * flag false or true. EquipPropCalculate separately resolves the table records behind an item's
 * solid and refine levels.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using proto;

using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    /// <summary>
    /// Init must succeed before the getters mean anything. GetValue returns 0 for any type not
    /// stored in _values, and GetNextValue falls back to the current value when there is no next
    /// solid record.
    /// </summary>
    internal class EquipPropCalculate
    {
        table.EquipItemRecord _record;
        table.EquipSolidRecord _solid;
        table.EquipSolidRecord _next_solid;
        table.EquipRefineRuleRecord _refine;
        table.EquipSolidRuleRecord _solid_rule;
        public int next_level_limit = 0;//下一强化等级
        

        Dictionary<BasicPropType, int> _values = new Dictionary<BasicPropType, int>();
        Dictionary<BasicPropType, int> _next_values = new Dictionary<BasicPropType, int>();
        Dictionary<BasicPropType, int> s_next_values = new Dictionary<BasicPropType, int>();

        /// <summary>
        /// Records are loaded in order, and the first missing one returns false. A missing next
        /// solid record does not fail, because it marks the top level.
        /// </summary>
        public bool Init(int item_id, int solid_level, int refine_level,  EquipItemAdapter equip_adaper)
        {
            _record = TableManager.Instance.equip_item_.GetRecord(item_id);
            if (_record == null)
            {
                return false;
            }

            _solid = TableManager.Instance.equip_solid_.GetRecord(EquipSolidMeta.get_map_key(_record.solid_curve_id, solid_level));
            if (_solid == null)
            {
                return false;
            }

            _next_solid = TableManager.Instance.equip_solid_.GetRecord(EquipSolidMeta.get_map_key(_record.solid_curve_id, solid_level + 1));
            
            // With a null adapter, _refine keeps whatever value it already had, so a first call
            // with a null adapter returns false.
            if (equip_adaper != null)
            {
                _refine = TableManager.Instance.equip_refine_rule_.GetRecord(EquipRefineRuleMeta.get_map_key(equip_adaper.Record.refine_rule_id, refine_level));
            }

            if (_refine == null)
            {
                return false;
            }

            _solid_rule = TableManager.Instance.equip_solid_rule_.GetRecord(_record.solid_rule_id);
            if (_solid_rule == null)
            {
                return false;
            }

            return true;
        }

        public int GetValue(BasicPropType type)
        {
            if (_values.ContainsKey(type))
            {
                return _values[type];
            }

            return 0;
        }

        /// <summary>
        /// When _next_solid is null the item is at its top solid level, so the next value equals
        /// the current one.
        /// </summary>
        public int GetNextValue(BasicPropType type)
        {
            if (_next_solid != null)
            {
                if (_next_values.ContainsKey(type))
                {
                    return _next_values[type];
                }

                return 0;
            }

            return GetValue(type);
        }
    }

    /// <summary>
    /// 装备强化面板
    /// </summary>
    public class EquipSolidPanel : Panel
    {
        //图标
        public UISprite script_item_frame;
        public TexturePoint script_item_icon;


        

        //名字
        public UILabel script_item_name;

        //等级
        public UILabel script_item_quality_level;

        //持续加成属性
        public List<Transform> script_equip_basic_trans_pos;
        public List<UILabel> script_equip_attribute_value;
        public List<UILabel> script_equip_attribute_next_value;
        public List<UILabel> script_equip_attribute_name;
        public List<UILabel> script_equip_attribute_leveup_tips;

        public UIGrid attribute_grid;

        //装备技能

        public Transform script_detail;
        public UILabel script_equip_skill_name;

        //品质
        QualityValues script_quality_name_values;


        /// <summary>
        /// 强化等级
        /// </summary>
        public UILabel script_solid_level_value;

        /// <summary>
        /// 下一级
        /// </summary>
        public UILabel script_next_solid_level_value;

        //额外数值
        public UILabel script_max_solid_desc;

        //强化金币
        public UILabel script_gold_need;

        //道具
        public Transform script_prop_hoder;
        /// <summary>
        /// A value of -1 means the next level needs no prop; OnNeedPropClick acts only when the id
        /// is positive.
        /// </summary>
        int need_prop_id = -1;
        public UILabel script_prop_name;
        public UILabel script_prop_need;

        //是否有道具
        public UILabel script_details;

        //按钮
        public UIButton script_solid_btn;
        public UIButton script_auto_solid_btn;

        public bool IsPlayLevelUp = false;
        public bool IsSkillLevelUp = false;
        

        /// <summary>
        /// Gives each basic prop type an index from 0 to 5.
        /// </summary>
        Dictionary<BasicPropType, int> PropSpriteNameIndex = new Dictionary<BasicPropType, int>()
        {
            { BasicPropType.Health, 0 },
            { BasicPropType.Energy, 1 },
            { BasicPropType.Attack, 2 },
            { BasicPropType.Defence, 3 },
            { BasicPropType.Critical, 4 },
            { BasicPropType.Tough, 5 },
        };

        string attribute_name;
        int equip_solid_add_attribute_level;
        string skill_name;


        /// <summary>
        /// Every level-up tip label starts hidden.
        /// </summary>
        protected override void OnEventSetup()
        {
            UIEventListener.Get(script_solid_btn.gameObject).onClick += this.OnSolidButtonClick;
            UIEventListener.Get(script_auto_solid_btn.gameObject).onClick += this.OnAutoSolidButtonClick;
            UIEventListener.Get(script_prop_name.gameObject).onClick += this.OnNeedPropClick;
            for (int i = 0; i < script_equip_attribute_leveup_tips.Count; i++)
            {
                script_equip_attribute_leveup_tips[i].gameObject.SetActive(false);
            }

        }


        private EquipItemAdapter _adapter;
        void OnNeedPropClick(UnityEngine.GameObject go)
        {
            if (need_prop_id > 0)
            {
                // The detail panel is fetched through a coroutine on UIManager and opened in drop
                // mode once the fetch completes.
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>((Panel p) =>
                {
                    (p as ItemDetailPanel).Open((uint)need_prop_id, ItemDetailPanelType.Drop);
                }));
            }
        }

        private uint _grid_id;
        /// <summary>
        /// Keeps row 0 and hides the other rows. Each slot with a record and stype 0 then fills the
        /// next row: the transform list is indexed one ahead of the label lists because row 0 is
        /// kept. So script_equip_basic_trans_pos needs one more entry than the label lists. The
        /// loop stops once the name labels run out.
        /// </summary>
        public void OnHolyItemUpdae()
        {
            int attribute_num = 0;
            for (int i = 0; i < script_equip_basic_trans_pos.Count; i++)
            {
                if (i != 0)
                {
                    script_equip_basic_trans_pos[i].gameObject.SetActive(false);
                }
            }

            for (int i = 0; i < _adapter.Info.holy_extra.slots.Count; i++)
            {
                table.HolySlotRecord holy_slot_r = _adapter.GetHolySlot(i);
                if (holy_slot_r == null)
                    continue;
                if (attribute_num >= script_equip_attribute_name.Count)
                    break;
                if (holy_slot_r.stype == 0)
                {
                    // The current and next solid level are evaluated at the same refine level, and
                    // the cast to int drops any fraction.
                    int cur_val = (int)_adapter.GetHolySlotValue(i, _adapter.Info.solid_level, _adapter.Info.refine_level);
                    int next_val = (int)_adapter.GetHolySlotValue(i, _adapter.Info.solid_level + 1, _adapter.Info.refine_level);
                    script_equip_basic_trans_pos[attribute_num + 1].gameObject.SetActive(true);
                    script_equip_attribute_name[attribute_num].text = Text.basic_property_up_names[holy_slot_r.sid];
                    script_equip_attribute_value[attribute_num].text = "+" + cur_val.ToString();
                    script_equip_attribute_next_value[attribute_num].text = "+" + next_val.ToString();
                    script_equip_attribute_leveup_tips[attribute_num].text = string.Empty;
                    attribute_num++;
                }

                attribute_grid.repositionNow = true;
                attribute_grid.Reposition();
            }
        }

        public void OnItemUpdate()
        {
            // Does nothing while the panel is hidden, so callers can invoke it after any item
            // change.
            if (!Show)
            {
                return;
            }

            GuideManager.Instance.GuideResumeCheck(this.GetType().Name, new List<int>());
            // The adapter is fetched again on every update, so values reflect the latest item
            // state; an unknown grid leaves the display unchanged.
            _adapter = ItemManager.Instance.GetEquipItem(_grid_id);
            if (_adapter == null)
            {
                return;
            }

            script_item_frame.spriteName = _adapter.QualitySpriteName;
            script_item_icon.spriteName = _adapter.Record.icon;
            script_item_name.text = _adapter.Name;
            _adapter.Record.quality.NewSetLabelColorHasEffect(script_item_name);

            script_item_quality_level.text = _adapter.EquipQuilityLevel.ToString();

            script_solid_level_value.text = String.Format(Text.s_LevelString, _adapter.Info.solid_level);

            //最大等级
            int can_solid_level = _adapter.FindCanSolidMaxLevel(_adapter.Info.solid_level, UserManager.Instance.DynamicInfo.level * 2);

            //下一级消耗
            table.EquipSolidRecord cost_record = TableManager.Instance.equip_solid_.GetRecord(EquipSolidMeta.get_map_key(_adapter.Record.solid_curve_id, _adapter.Info.solid_level + 1));
            // A missing record for the next solid level means the item is at its top level, so the
            // cost shows 0, the next level repeats the current one, and the prop row is hidden.
            script_max_solid_desc.text = string.Format(Text.equip_solid_level_limit, can_solid_level);
            //满级，无下一级消耗
            if (cost_record == null)
            {
                script_gold_need.text = "0";

                script_next_solid_level_value.text = String.Format(Text.s_LevelString, (_adapter.Info.solid_level));

                script_prop_hoder.gameObject.SetActive(false);
            }
            else
            {
                if (cost_record.cost_id > 0)
                {
                    need_prop_id = cost_record.cost_id;
                    script_prop_hoder.gameObject.SetActive(true);
                    //片断
                    table.PropItemRecord rRecord = TableManager.Instance.prop_item_.GetRecord(cost_record.cost_id);
                    // When the prop record is missing, the name and count labels keep their
                    // earlier text, while the holder stays visible.
                    if (rRecord != null)
                    {
                        script_prop_name.text = "[u]" + StringTable.getValue(rRecord.name) + "[/u]";

                        int count = ItemManager.Instance.GetPropItemCountByID(cost_record.cost_id);
                        // When the owned count is below the cost, the count gets its own color: 3
                        // owned of 5 needed shows a colored "3" followed by "/5".
                        if (count < cost_record.cost_cnt)
                        {
                            script_prop_need.text = string.Format("[{0}]{1}[-][{2}]/{3}[-]", "d50c0c", count, "803615", cost_record.cost_cnt);
                        }
                        else
                        {
                            script_prop_need.text = string.Format("[{0}]{1}/{2}[-]", "803615", count, cost_record.cost_cnt);
                        }
                    }
                }
                else
                {
                    need_prop_id = -1;
                    script_prop_hoder.gameObject.SetActive(false);
                    script_prop_need.text = string.Empty;
                }

                script_gold_need.text = cost_record.cost_money.FormatClipValueString();


                script_next_solid_level_value.text = String.Format(Text.s_LevelString, (_adapter.Info.solid_level + 1));
                if (cost_record.cost_id > 0)
                {
                    //global表
                    table.GlobalRecord global = TableManager.Instance.global_.GetRecord("G_BAG_SCALE");
                    if (global != null)
                    {
                        // The detail text is filled with r_int index 1 of the "G_BAG_SCALE"
                        // record; a missing record leaves the previous text.
                        script_details.text = String.Format(Text.equip_solid_have_prop_detail, global.r_int[1]);
                    }
                }
                else
                {
                    script_details.text = Text.equip_solid_not_have_prop_detail;
                }
            }

            // Plain items only reposition the grid, while holy items rebuild their slot rows
            // first.
            if (_adapter.IsHoly)
            {
                OnHolyItemUpdae();
            }
            else
            {
                attribute_grid.repositionNow = true;
                attribute_grid.Reposition();
            }
        }

        public void Open(uint grid)
        {
            _grid_id = grid;
            // Resets the level-up flag before the refresh, so each opening starts without it.
            IsPlayLevelUp = false;
            Show = true;
            this.OnItemUpdate();
        }

        protected override void OnInvisible()
        {
            // On hide, the lineup equip panel is refreshed if it is visible, and any visible
            // reward panel is closed before the base handling runs.
            if (UIManager.Instance.IsPanelVisible<LineupSelectEquipPanel>())
            {
                UIManager.Instance.GetPanel<LineupSelectEquipPanel>().FreshEquipData();
            }

            if (UIManager.Instance.IsPanelVisible<RewardControlPanel>())
            {
                UIManager.Instance.GetPanel<RewardControlPanel>().Show = false;
            }

            base.OnInvisible();
        }

        private void OnSolidButtonClick(UnityEngine.GameObject go)
        {
            List<uint> grid_ids = new List<uint>();
            // Only the current equipment's grid index is sent, and false turns off auto
            // strengthening.
            grid_ids.Add(_adapter.Info.grid_index);

            ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.EQUIP_SOLID, grid_ids, false);
        }

        private void OnAutoSolidButtonClick(UnityEngine.GameObject go)
        {
            List<uint> grid_ids = new List<uint>();
            grid_ids.Add(_adapter.Info.grid_index);

            // The same request as a single strengthen, but with the auto flag set to true.
            ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.EQUIP_SOLID, grid_ids, true);

        }
    }
}
