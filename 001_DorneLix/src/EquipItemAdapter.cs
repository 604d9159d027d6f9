/*
 * Wraps one equipment entry, pairing the server-side item info with its static table record and an
 * EquipAttrs that computes its battle attributes. Attributes are initialised only when the info
 * exists, is not removed and has a record, which are the same three conditions Valid reports.
 * Other members read table data for display, red-point checks on solid and refine upgrades,
 * holy-item slot values and scores, and the gold and materials returned on selling. Many members
 * dereference Record or Info directly and so expect a valid adapter.
 */
using System.Collections.Generic;
using DorneLix.TableMetaInfo;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix
{
    public class EquipItemAdapter
    {
        DorneLix.UI.EquipRefineValueCalculate _refine_value_calculator;
        private proto.EquipItemInfo _info;
        private table.EquipItemRecord _record;
        private EquipAttrs attrs_ = new EquipAttrs();
        public class FateSuitHeroData
        {
            public UserHero user_hero;
            public int fate_equip_id;
            public FateSuitHeroData(UserHero hero,int fate_id)
            {
                user_hero = hero;
                fate_equip_id = fate_id;
            }
        }

        /// <summary>
        /// Looks up the info by grid index in the item data builder. A missing info or record is
        /// logged rather than thrown, which leaves the adapter invalid. A removed item keeps its
        /// info but gets no record.
        /// </summary>
        public EquipItemAdapter(int grid)
        {
            _info = null;
            _record = null;
            _info = ItemManager.Instance.DataBuilder.equip_items[grid];
            if (null == _info)
            {
                Debug.LogError(string.Format("equip adapter db null, index = {0}", grid));
            }
            else
            {
                if (!_info.remove_flag)
                {
                    _record = TableManager.Instance.equip_item_.GetRecord(_info.equip_item_id);
                    if (null == _record)
                    {
                        Debug.LogError(string.Format("equip adapter record null, id = {0}", _info.equip_item_id));
                    }
                    else
                    {
                        attrs_.Init(this);
                    }
                }
            }
        }

        /// <summary>
        /// Takes both pieces directly. A null record leaves the adapter invalid and EquipAttrs
        /// uninitialised without logging, and a removed item discards the given record.
        /// </summary>
        public EquipItemAdapter(proto.EquipItemInfo info, table.EquipItemRecord record)
        {
            _info = info;
            if (null != _info)
            {
                if (!_info.remove_flag)
                {
                    _record = record;
                    if (null != _record)
                    {
                        attrs_.Init(this);
                    }
                }
            }
        }

        public static int CustomPriorityFactor = 100000000;

        /// <summary>
        /// Adds to return_money and return_materials instead of resetting them, so several items
        /// can be totalled into one list and counter. Invalid or unsellable items add nothing. The
        /// payout is sold_price, plus solid_money scaled by G_BAG_SCALE index 0, plus each refine
        /// level's gold and materials scaled by indices 2 and 3.
        /// </summary>
        public static void GetReturnMaterial(EquipItemAdapter equip_item, List<RETURN_MATERIAL> return_materials, ref int return_money)
        {
            if (false == equip_item.Valid)
                return;

            if (false == equip_item.CanSold)
                return;

            // The global values are percentages: 50 becomes 0.5, so 1000 solid_money refunds 500.
            var return_scale_equip = TableManager.Instance.GetGlobalInt("G_BAG_SCALE", 0) / 100.0f;
            var return_scale_refine = TableManager.Instance.GetGlobalInt("G_BAG_SCALE", 2) / 100.0f;
            var return_scale_material = TableManager.Instance.GetGlobalInt("G_BAG_SCALE", 3) / 100.0f;

            // 获得金币
            return_money += equip_item.Record.sold_price;

            // 退还金币
            return_money += (int)(equip_item.Info.solid_money * return_scale_equip);

            // 退还洗练材料
            int refine_level = equip_item.Info.refine_level;
            int refine_group_id = equip_item.Record.refine_rule_id;
            // Walks from refine_level down to 1, so level 0 is excluded here although EquipAttrs
            // includes it in the attribute sum. Stops at the first missing rule.
            while (refine_level > 0)
            {
                var rule_record = TableManager.Instance.equip_refine_rule_new_.GetRecord(EquipRefineRuleNewMeta.get_map_key(refine_group_id, refine_level));
                if (rule_record == null)
                    break;
                if (rule_record.gold_consume > 0)
                    return_money += (int)(rule_record.gold_consume * return_scale_refine);
                for (int i = 0; i < rule_record.materials.Count; ++i)
                {
                    var r = rule_record.materials[i];
                    var id = r.id;
                    // Scaled counts are truncated; for example, cnt 3 at 0.5 gives 1, and a result
                    // of 0 is not added.
                    var cnt = (int)(r.cnt * return_scale_material);
                    if (id >= 0 && cnt > 0)
                        add_return_materials(return_materials, (table.AwardType)r.type, id, cnt);
                }

                refine_level--;
            }
        }

        /// <summary>
        /// Merges by (type, id). An existing entry gets its count increased and its holy flag
        /// overwritten by the latest call; otherwise a new entry is appended. A non-positive id or
        /// count is ignored. The changed entry is written back by index, which is what keeps the
        /// change if RETURN_MATERIAL is a struct.
        /// </summary>
        static void add_return_materials(List<RETURN_MATERIAL> return_materials, table.AwardType type, int id, int cnt, bool is_holy = false)
        {
            if (id <= 0 || cnt <= 0) return;
            bool found = false;
            for (int idx = 0; idx < return_materials.Count; ++idx)
            {
                var ret = return_materials[idx];
                if (ret.type == type && ret.id == id)
                {
                    ret.cnt += cnt;
                    ret.equip_is_holy = is_holy;
                    return_materials[idx] = ret;
                    found = true;
                    break;
                }
            }
            if (false == found)
            {
                var ret = new RETURN_MATERIAL();
                ret.type = type;
                ret.id = id;
                ret.cnt = cnt;
                ret.equip_is_holy = is_holy;

                return_materials.Add(ret);
            }
        }

        public table.EquipItemRecord Record
        {
            get { return _record; }
        }

        public proto.EquipItemInfo Info
        {
            get { return _info; }
        }

        public bool Valid
        {
            // True only when info and record are both present and the item is not removed.
            get { return (null != _info) && (null != _record) && (false == _info.remove_flag); }
        }

        public string QualitySpriteName
        {
            get { return ItemManager.Instance.EquipBgSpriteName(Record); }
        }

        public string QualityString
        {
            get { return DorneLix.Locale.Text.quality_string[Record.quality]; }
        }

        public string Name
        {
            get { return DorneLix.Table.StringTable.getValue(Record.name); }
        }

        /// <summary>
        /// Sort key where quality outranks quality_level; for example, quality 3 with level 2 gives
        /// 300200. Qualities stay separated only while quality_level * 100 stays below 100000.
        /// </summary>
        public int DefaultPriority
        {
            get { return Record.quality * 100000 + Record.quality_level * 100; }
        }

        public bool CanBeRefined
        {
            get { return false; }
        }

        /// <summary>
        /// Holy items take their quality from the holy_random row for their quality, chosen by
        /// factor_random_index; a missing row or an index past the list gives 0. Other items use
        /// the table's quality_level.
        /// </summary>
        public int EquipQuilityLevel {
            get {
                if (IsHoly) {
                    var r = TableManager.Instance.holy_random_.GetRecord(this._record.quality);
                    if ((null != r) && (r.factor.Count > this.Info.holy_extra.factor_random_index))
                        return r.factor[this.Info.holy_extra.factor_random_index].quality;
                    return 0;
                }
                return this.Record.quality_level;
            }
        }

        public bool IsHoly
        {
            get { return ((int)equip_type_def.equip_type_holy == this.Record.type); }
        }

        public string holy_sprite_name
        {
            get {
                int hl = this.HolyLevel;
                // The sprite index counts down from level 4, so level 4 picks index 0 and level 1
                // picks index 3; an index beyond the array yields "_".
                if (Atlas.Sprite.holy_name.Length > (4 - hl))
                    return Atlas.Sprite.holy_name[4 - hl];
                return "_";
            }
        }

        /// <summary>
        /// Maps GetHolyScore to a level through G_HOLY_SCORE_LEVEL rows of [min, max, level], with
        /// min inclusive and max exclusive. If several ranges match the last one wins, and no match
        /// gives 0. For example, rows [0,100,1] and [100,200,2] with score 150 give 2.
        /// </summary>
        public int HolyLevel
        {
            get
            {
                if (null == _info)
                    return 0;
                if (null == _info.holy_extra)
                    return 0;
                int lvl = 0;
                int score = this.GetHolyScore();
                var r = TableManager.Instance.global_.GetRecord("G_HOLY_SCORE_LEVEL");
                if (null != r)
                {
                    for (int i = 0; i < r.rst_int.Count; ++i)
                    {
                        if (score >= r.rst_int[i].value[0] && score < r.rst_int[i].value[1])
                            lvl = r.rst_int[i].value[2];
                    }
                }
                return lvl;
            }
        }

        public bool CanSold
        {
            get
            {
                if (false == Valid)
                    return false;
                if (null == Record)
                    return false;
                if (Record.sold_price < 0)
                    return false;
                return true;
            }
        }

        public int SoldPrice
        {
            get { return 0;  }
        }

        /// <summary>
        /// True only when solid is unlocked, the item is in the line-up, a next solid level exists,
        /// the current level is below the player-level cap from FindCanSolidMaxLevel, and any cost
        /// item is held in enough quantity.
        /// </summary>
        public bool RedPointCanSolid
        {
            get
            {
                if (!UserManager.Instance.IsFuncOpen(table.FunctionID.FunctionID_Solid))
                    return false;

                if (!LineUpManager.Instance.isEquipOnLineUp(this.Info.grid_index))
                    return false;

                var r = TableManager.Instance.equip_solid_.GetRecord(EquipSolidMeta.get_map_key(Record.solid_curve_id, Info.solid_level + 1));
                if (null == r)
                    return false;
                int can_make_solid_level = FindCanSolidMaxLevel(Info.solid_level, UserManager.Instance.DynamicInfo.level);
                if (Info.solid_level >= can_make_solid_level)
                    return false;
                if (r.cost_id > 0 && r.cost_cnt > 0)
                {
                    int count = ItemManager.Instance.GetPropItemCountByID(r.cost_id);
                    if (count < r.cost_cnt)
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Returns the highest level in start..end that has an equip_solid row on this item's
        /// curve, scanning upward until end or the first gap. For example, with rows for levels 1-5
        /// and start 2, end 10 gives 5 and end 3 gives 3. If start exceeds end, end is returned; if
        /// start has no row, the result is start - 1.
        /// </summary>
        public int FindCanSolidMaxLevel(int start_solid_level, int end_solid_level)
        {
            if (start_solid_level > end_solid_level)
                return end_solid_level;

            var r = TableManager.Instance.equip_solid_.GetRecord(EquipSolidMeta.get_map_key(Record.solid_curve_id, start_solid_level));
            if (null == r)
                return start_solid_level - 1;

            int level = start_solid_level;
            while (null != r)
            {
                if (level >= end_solid_level)
                    return level;

                r = TableManager.Instance.equip_solid_.GetRecord(EquipSolidMeta.get_map_key(Record.solid_curve_id, level + 1));
                level += 1;
            }

            return level - 1;
        }

        /// <summary>
        /// Follows the curve upward from solid_level until the first missing row. Returns the last
        /// level with a row, or solid_level - 1 when the starting level has none.
        /// </summary>
        public int MaxSolidLevel(int solid_level)
        {
            var curve_id = Record.solid_curve_id;

            var r = TableManager.Instance.equip_solid_.GetRecord(EquipSolidMeta.get_map_key(curve_id, solid_level));
            while (null != r)
            {
                r = TableManager.Instance.equip_solid_.GetRecord(EquipSolidMeta.get_map_key(curve_id, solid_level + 1));
                solid_level += 1;
            }

            return solid_level - 1;
        }


        public void RecalcRefineValueCalculator()
        {
            _refine_value_calculator = new DorneLix.UI.EquipRefineValueCalculate(this);
        }

        /// <summary>
        /// Checks the next refine level's rule, and at max level falls back to the current level's
        /// rule. Requires the rule's level_required to be no higher than the solid level and every
        /// material count to be held.
        /// </summary>
        public bool RedPointCanRefine
        {
            get
            {
                if (!UserManager.Instance.IsFuncOpen(table.FunctionID.FunctionID_Refine))
                    return false;
                if (!LineUpManager.Instance.isEquipOnLineUp(this.Info.grid_index))
                    return false;

                var r_key = EquipRefineRuleNewMeta.get_map_key(Record.refine_rule_id, Info.refine_level + 1);
                var r = TableManager.Instance.equip_refine_rule_new_.GetRecord(r_key);
                if (null == r)
                {
                    var r_key_1 = EquipRefineRuleNewMeta.get_map_key(Record.refine_rule_id, Info.refine_level);
                    r = TableManager.Instance.equip_refine_rule_new_.GetRecord(r_key_1);
                }

                if (null == r)
                    return false;
                if (r.level_required > Info.solid_level)
                    return false;
                var materials = r.materials;
                for (int i = 0; i < materials.Count; ++i)
                {
                    if (materials[i].cnt > ItemManager.Instance.GetPropItemCountByID(materials[i].id))
                        return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Unlike the red-point check, this shows a localized notice with the limit when the solid
        /// level is below G_REFINE_MIN_EQUIP_LEVEL.
        /// </summary>
        public bool CheckEquipRefineOpen()
        {
            if (!UserManager.Instance.IsFuncOpen(table.FunctionID.FunctionID_Refine, true))
                return false;
            var level = Info.solid_level;
            var level_limit = TableManager.Instance.GetGlobalInt("G_REFINE_MIN_EQUIP_LEVEL", 0);
            if (level < level_limit)
            {
                UI.UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_EQUIP_JLTIPS003"), level_limit));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Truncates the float final attribute from EquipAttrs toward zero.
        /// </summary>
        public int BattleAttr(proto.HeroBattleAttrType type)
        {
            return (int)attrs_.BattleAttr(type);
        }

        /// <summary>
        /// Returns null when there is no holy data or the index is out of range.
        /// </summary>
        public table.HolySlotRecord GetHolySlot(int index)
        {
            if (null == _info.holy_extra)
                return null;
            if (index < 0 || index >= this._info.holy_extra.slots.Count)
                return null;
            return TableManager.Instance.holy_slot_.GetRecord(this._info.holy_extra.slots[index].random_id);
        }

        /// <summary>
        /// Takes the slot's per-solid-level addition; a level equal to the list length reuses the
        /// last entry, and higher levels give 0. The holy quality factor, stored per mille (1200
        /// becomes 1.2), applies only when fix equals 1.
        /// </summary>
        public float GetHolySlotAddValue(int slot_index, int solid_level)
        {
            //圣器上每一个词条都是额外的加成        
            float factor = 1f;
            var r_h = TableManager.Instance.holy_random_.GetRecord(this.Record.quality);
            if ((null != r_h) && (r_h.factor.Count > this.Info.holy_extra.factor_random_index))
                factor = r_h.factor[this.Info.holy_extra.factor_random_index].attr / 1000f;

            var slot_info = TableManager.Instance.holy_slot_.GetRecord(Info.holy_extra.slots[slot_index].random_id);
            if (null != slot_info)
            {
                if (solid_level < slot_info.solid_level_add.Count)
                    return slot_info.solid_level_add[solid_level] * (slot_info.fix != 1 ? 1 : factor);
                else if (solid_level == slot_info.solid_level_add.Count)
                    return slot_info.solid_level_add[solid_level - 1] * (slot_info.fix != 1 ? 1 : factor);
                else
                    return 0;
            }
            else
                return 0;
        }

        /// <summary>
        /// Computes the value by slot type. Types 0 and 2 are numeric: base_value plus growth per
        /// refine level plus the solid-level addition, all scaled by the per-mille factor when fix
        /// is non-zero. Type 1 is a passive skill whose value is the skill level from
        /// solid_level_add if that skill row exists, otherwise 1. Other types and missing data give
        /// 0. For example, base 100, growth 10, refine 3, addition 20 and factor 1.5 give 150 + 45
        /// + 30 = 225.
        /// </summary>
        public float GetHolySlotValue(int index, int solid_level, int refine_level)
        {
            if (null == _info.holy_extra)
                return 0;
            if (index < 0 || index >= _info.holy_extra.slots.Count)
                return 0;
            var slot_info = TableManager.Instance.holy_slot_.GetRecord(_info.holy_extra.slots[index].random_id);
            if (null == slot_info)
                return 0;
            var r_h = TableManager.Instance.holy_random_.GetRecord(this._record.quality);
            if (null == r_h)
                return 0;
            if (_info.holy_extra.factor_random_index < 0 || _info.holy_extra.factor_random_index >= r_h.factor.Count)
                return 0;
            var factor_info = r_h.factor[_info.holy_extra.factor_random_index];
            //基础属性
            float value = 0;
            if (slot_info.stype == 0 || slot_info.stype == 2)
            {
                //factor_info.attr是千分比 || 1
                double factor = slot_info.fix != 0 ? (factor_info.attr / 1000.0) : 1.0;

                //基础值
                double value_raw = slot_info.base_value * factor;
                //修炼值
                value_raw = value_raw + slot_info.growth * factor * refine_level;
                if (solid_level >= 0 && solid_level < slot_info.solid_level_add.Count)
                {
                    //升级值
                    double sl = (int)((double)slot_info.solid_level_add[solid_level] * factor);
                    value_raw = value_raw + sl;
                }
                value = (float)value_raw;
            }
            else if (slot_info.stype == 1)
            {
                //被动技能
                value = 1;
                if (solid_level >= 0 && solid_level < slot_info.solid_level_add.Count)
                {
                    int lvl = slot_info.solid_level_add[solid_level];
                    if (null != TableManager.Instance.battle_passive_skill_.GetRecord(BattlePassiveSkillMeta.get_map_key(slot_info.sid, lvl)))
                        //被动技能成功，增加基础属性
                        value = lvl;
                }
            }
            return value;
        }
        //圣器评分
        public int GetHolyScore()
        {
            if (null == _info.holy_extra)
                return 0;
            var r_h = TableManager.Instance.holy_random_.GetRecord(this._record.quality);
            if (null == r_h)
                return 0;
            if (_info.holy_extra.factor_random_index < 0 || _info.holy_extra.factor_random_index >= r_h.factor.Count)
                return 0;
            var factor_info = r_h.factor[_info.holy_extra.factor_random_index];
            int score = 0;
            for (int i = 0; i < _info.holy_extra.slots.Count; ++i)
            {
                var slot = TableManager.Instance.holy_slot_.GetRecord(_info.holy_extra.slots[i].random_id);
                if (null == slot)
                    continue;
                double factor = slot.fix != 0 ? (factor_info.score / 1000.0) : 1.0;
                score += (int)(slot.score * factor);
            }
            return score;
        }

        /// <summary>
        /// Preview for a hypothetical level. It needs EquipAttrs to have been initialised, which
        /// the constructors do only for a valid adapter.
        /// </summary>
        public void CalcBattleAttrBySolidLevel(int solid_level, List<int> list)
        {
            attrs_.CalcBattleAttrBySolidLevel(solid_level, list);
        }

        public void CalcBattleAttrByRefineLevel(int refine_level, List<int> list)
        {
            attrs_.CalcBattleAttrByRefineLevel(refine_level, list);
        }

        public EquipAttrs attrs
        {
            get { return attrs_; }
        }
    }
}
