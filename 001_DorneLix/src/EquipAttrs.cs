/*
 * Computes an equipment item's battle attributes from two level-driven sources. The first is a
 * solid-level rule that grows health, attack and defence linearly. The second is a set of
 * refine-level rules whose flat and percentage bonuses accumulate from level 0 upward. Init must
 * run first, because it stores the adapter the other public methods read and fills the cached
 * solid and refine arrays. The change handlers rebuild one source and then recompute the totals.
 * The preview methods build temporary arrays for a hypothetical level, combine them with the
 * cached other source, and write into a caller's list without touching cached state.
 */
using System;
using System.Collections.Generic;

using table;
using proto;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using DorneLix.UI;

namespace DorneLix
{
    public class EquipAttrs
    {
        /// <summary>
        /// Set only by Init and null until then, so every other public method needs Init to have
        /// run.
        /// </summary>
        private EquipItemAdapter equip_item_ = null;
        /// <summary>
        /// Flat health, attack and defence from the solid rule, indexed by attribute type below
        /// HBAT_END_OF_ITEM_ATTR.
        /// </summary>
        private BattleAttrFixFloat attr_inc_solid_ = new BattleAttrFixFloat((uint)proto.HeroBattleAttrType.HBAT_END_OF_ITEM_ATTR);
        /// <summary>
        /// Flat bonuses summed over refine levels 0 through the current refine level.
        /// </summary>
        private BattleAttrFixFloat attr_inc_refine_ = new BattleAttrFixFloat((uint)proto.HeroBattleAttrType.HBAT_END_OF_ITEM_ATTR);
        /// <summary>
        /// Percentage bonuses summed over refine levels, where 50 means +50%.
        /// </summary>
        private BattleAttrFixFloat attr_inc_scale_refine_ = new BattleAttrFixFloat((uint)proto.HeroBattleAttrType.HBAT_END_OF_ITEM_ATTR);

        /// <summary>
        /// Solid plus refine flat values, exposed through BattleAttrValue.
        /// </summary>
        private BattleAttrFixFloat attr_base_value_ = new BattleAttrFixFloat((uint)proto.HeroBattleAttrType.HBAT_END_OF_ITEM_ATTR);
        /// <summary>
        /// Refine percentage per attribute, exposed through BattleAttrScale.
        /// </summary>
        private BattleAttrFixFloat attr_base_scale_ = new BattleAttrFixFloat((uint)proto.HeroBattleAttrType.HBAT_END_OF_ITEM_ATTR);
        /// <summary>
        /// Final value, computed as base value * (1 + scale / 100) and read through BattleAttr.
        /// </summary>
        private BattleAttrFixFloat attr_base_all_ = new BattleAttrFixFloat((uint)proto.HeroBattleAttrType.HBAT_END_OF_ITEM_ATTR);

        public BattleAttrFixFloat BattleAttrValue { get { return attr_base_value_; } }
        public BattleAttrFixFloat BattleAttrScale { get { return attr_base_scale_; } }

        public EquipAttrs()
        {
        }

        /// <summary>
        /// Returns the cached final value, which is current only as of the last RecalcAll.
        /// </summary>
        public float BattleAttr(HeroBattleAttrType type)
        {
            return attr_base_all_.GetAttr((int)type);
        }

        public void Init(EquipItemAdapter equip_item)
        {
            equip_item_ = equip_item;

            var info = equip_item.Info;
            // Looked up only to throw early when the item id is missing from the equip table; the
            // Update methods repeat the same check.
            var record = TableManager.Instance.equip_item_.GetRecord(info.equip_item_id);
            if (record == null)
                throw new Exception(string.Format("equip({0}) doesn't exist", info.equip_item_id));

            // Both sources must be filled before RecalcAll, which reads all three increment
            // arrays.
            UpdateAttrSolid(info, attr_inc_solid_, info.solid_level);
            UpdateAttrRefine(info, attr_inc_refine_, attr_inc_scale_refine_, info.refine_level);
            RecalcAll();
        }

        /// <summary>
        /// Call after the info's solid_level changes; refine results are left as they were.
        /// </summary>
        public void OnEquipSolidChanged()
        {
            var info = equip_item_.Info;
            UpdateAttrSolid(info, attr_inc_solid_, info.solid_level);
            RecalcAll();
        }

        public void OnEquipRefineChanged()
        {
            var info = equip_item_.Info;
            UpdateAttrRefine(info, attr_inc_refine_, attr_inc_scale_refine_, info.refine_level);
            RecalcAll();
        }
        

        /// <summary>
        /// Fills list with one truncated int per attribute index for the given solid level, reusing
        /// the current refine bonuses; no cached field changes.
        /// </summary>
        public void CalcBattleAttrBySolidLevel(int solid_level, List<int> list)
        {
            var info = this.equip_item_.Info;
            BattleAttrFixFloat attr_inc_solid = new BattleAttrFixFloat((uint)proto.HeroBattleAttrType.HBAT_END_OF_ITEM_ATTR);
            UpdateAttrSolid(info, attr_inc_solid, solid_level);
            RecalcAll(list, attr_inc_solid, this.attr_inc_refine_, this.attr_inc_scale_refine_);
        }

        /// <summary>
        /// Same as the solid preview, but for a hypothetical refine level combined with the current
        /// solid values.
        /// </summary>
        public void CalcBattleAttrByRefineLevel(int refine_level, List<int> list)
        {
            var info = this.equip_item_.Info;
            BattleAttrFixFloat attr_inc_refine = new BattleAttrFixFloat((uint)proto.HeroBattleAttrType.HBAT_END_OF_ITEM_ATTR);
            BattleAttrFixFloat attr_inc_scale_refine = new BattleAttrFixFloat((uint)proto.HeroBattleAttrType.HBAT_END_OF_ITEM_ATTR);
            UpdateAttrRefine(info, attr_inc_refine, attr_inc_scale_refine, refine_level);
            RecalcAll(list, this.attr_inc_solid_, attr_inc_refine, attr_inc_scale_refine);
        }

        /// <summary>
        /// Overwrites the target array after CleanUp, so only the three solid stats are set. Level
        /// 1 gives the base values and each extra level adds the increment once. For example,
        /// health 100 with hp_inc 20 at level 3 gives 100 + 20 * 2 = 140.
        /// </summary>
        private static void UpdateAttrSolid(EquipItemInfo equip_info, BattleAttrFixFloat attr_inc_solid, int solid_level)
        {
            var item_record = TableManager.Instance.equip_item_.GetRecord(equip_info.equip_item_id);
            if (item_record == null)
                throw new Exception(string.Format("equip({0}) doesn't exist", equip_info.equip_item_id));
            var rule_inner_id = item_record.solid_rule_id;
            var rule_record = TableManager.Instance.equip_solid_rule_new_.GetRecord(rule_inner_id);
            if (rule_record == null)
                throw new Exception(string.Format("equip solid({0}) doesn't exist", rule_inner_id));
            

            attr_inc_solid.CleanUp();
            attr_inc_solid.SetAttr((int)HeroBattleAttrType.HBAT_Health, rule_record.health + rule_record.hp_inc * (solid_level - 1));
            attr_inc_solid.SetAttr((int)HeroBattleAttrType.HBAT_BaseAttack, rule_record.attack + rule_record.atk_inc * (solid_level - 1));
            attr_inc_solid.SetAttr((int)HeroBattleAttrType.HBAT_BaseDefence, rule_record.defence + rule_record.def_inc * (solid_level - 1));
        }

        /// <summary>
        /// Walks from refine_level down to 0 and accumulates each level's rule into the two cleared
        /// arrays. It stops at the first level with no rule, so a gap hides every level below it.
        /// </summary>
        private static void UpdateAttrRefine(EquipItemInfo equip_info, BattleAttrFixFloat attr_inc_refine, BattleAttrFixFloat attr_inc_scale_refine, int refine_level)
        {
            var item_record = TableManager.Instance.equip_item_.GetRecord(equip_info.equip_item_id);
            if (item_record == null)
                throw new Exception(string.Format("equip({0}) doesn't exist", equip_info.equip_item_id));

            attr_inc_refine.CleanUp();
            attr_inc_scale_refine.CleanUp();
            int refine_group_id = item_record.refine_rule_id;
            // 洗炼属性量 = 2级洗练规则增加属性 + 1级洗练规则增加属性 + 0级洗练规则增加属性(默认属性)
            while (refine_level >= 0)
            {
                var rule_record = TableManager.Instance.equip_refine_rule_new_.GetRecord(EquipRefineRuleNewMeta.get_map_key(refine_group_id, refine_level));
                if (rule_record == null)
                    break;

                attr_inc_refine.SetAlterAttr((int)HeroBattleAttrType.HBAT_Health, rule_record.hp_inc);
                attr_inc_refine.SetAlterAttr((int)HeroBattleAttrType.HBAT_BaseAttack, rule_record.atk_inc);
                attr_inc_refine.SetAlterAttr((int)HeroBattleAttrType.HBAT_BaseDefence, rule_record.def_inc);

                for (int j = rule_record.attr_inc.Count, i = 0; i < j; ++i)
                {
                    EquipRefineRuleNewStruct.Attr_inc r = rule_record.attr_inc[i];
                    int attr_type = r.type;
                    // The unsigned cast turns negative types into large values, so one compare
                    // rejects both negatives and types past the array.
                    if ((uint)attr_type >= (uint)HeroBattleAttrType.HBAT_END_OF_ITEM_ATTR)
                        continue;

                    attr_inc_refine.SetAlterAttr(attr_type, r.value);
                    attr_inc_scale_refine.SetAlterAttr(attr_type, r.scale);
                }

                refine_level--;
            }
        }

        /// <summary>
        /// Clears battle_attr and appends one entry per attribute index, so each list index equals
        /// the attribute type. For example, flat 200 with scale 50 gives (int)(200 * 1.5) = 300;
        /// the cast truncates toward zero.
        /// </summary>
        private static void RecalcAll(List<int> battle_attr, BattleAttrFixFloat attr_inc_solid, BattleAttrFixFloat attr_inc_refine, BattleAttrFixFloat attr_inc_scale_refine)
        {
            battle_attr.Clear();

            for (int i = 0; i < (int)HeroBattleAttrType.HBAT_END_OF_ITEM_ATTR; ++i)
            {
                float value = attr_inc_solid.GetAttr(i) + attr_inc_refine.GetAttr(i);
                float scale = attr_inc_scale_refine.GetAttr(i);
                battle_attr.Add((int)(value * (1 + scale / 100)));
            }
        }

        /// <summary>
        /// Uses the same formula as the static overload but keeps floats, and stores the
        /// intermediate value and scale for the public properties.
        /// </summary>
        private void RecalcAll()
        {
            for (int i = 0; i < (int)HeroBattleAttrType.HBAT_END_OF_ITEM_ATTR; ++i)
            {
                attr_base_value_.SetAttr(i, attr_inc_solid_.GetAttr(i) + attr_inc_refine_.GetAttr(i));
                attr_base_scale_.SetAttr(i, attr_inc_scale_refine_.GetAttr(i));
                attr_base_all_.SetAttr(i, attr_base_value_.GetAttr(i)*(1 + attr_base_scale_.GetAttr(i)/100));
            }
        }
    }
}
