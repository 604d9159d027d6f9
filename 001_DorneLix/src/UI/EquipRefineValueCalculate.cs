/*
 * Works out, for one piece of equipment, how much refine value can be spent on it from its current
 * refine level upward. It does this by walking consecutive refine rule records until a level is
 * missing. The constructor runs CalcLimitMaxRefineValue once to fill the public fields: whether
 * refining is allowed, the total cost up to the first level blocked by a requirement, the total
 * cost to the last configured level, and a per-level cost list. The blocking requirement is player
 * level for holy items and equipment solid level otherwise. CheckRefineValueExceedType then
 * compares a proposed total against those sums. The results are a snapshot, so a changed adapter
 * or player level needs a new instance.
 */
using System.Collections.Generic;
using table;
using DorneLix;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    public class EquipRefineValueCalculate
    {
        private EquipItemAdapter _adapter;

        public bool canRefine;

        public int max_level_limit_value_low;

        public int max_level_limit_value_high;

        public int max_config_limit_value;

        public int solid_level_limit;

        public List<int> refine_values;

        public EquipRefineValueCalculate(EquipItemAdapter adapter)
        {
            _adapter = adapter;
            max_level_limit_value_low = 0;
            max_level_limit_value_high = 0;
            max_config_limit_value = 0;
            solid_level_limit = 0;
            refine_values = new List<int>();
            CalcLimitMaxRefineValue();
        }

        /// <summary>
        /// Gives the player level required for a holy item at refine_level as r_int[1] *
        /// refine_level + r_int[0]. With r_int {10, 5} and level 3 the result is 25. If the global
        /// record is absent it returns 0, which any non-negative player level meets.
        /// </summary>
        private int CanBeRefineHeroLevel(int refine_level)
        {
            int level = 0;
            GlobalRecord record = TableManager.Instance.global_.GetRecord("G_REFINE_USER_LEVEL_LIMIT");
            if (null != record)
            {
                level = record.r_int[1] * refine_level + record.r_int[0];
            }

            return level;
        }

        private void CalcLimitMaxRefineValue()
        {
            canRefine = false;
            // Resets first, so an early return leaves every total at 0 and the list empty.
            max_level_limit_value_low = max_level_limit_value_high = max_config_limit_value = 0;
            refine_values.Clear();

            if (null == _adapter || !_adapter.Valid || _adapter.Info.remove_flag)
            {
                return;
            }

            int solid_level = _adapter.Info.solid_level;
            // Holy items skip the minimum solid level check; other items need solid_level of at
            // least G_REFINE_MIN_EQUIP_LEVEL, which is 0 when unset.
            if (_adapter.IsHoly)
            {
                canRefine = true;
            }
            else if (solid_level >= TableManager.Instance.GetGlobalInt("G_REFINE_MIN_EQUIP_LEVEL", 0))
            {
                canRefine = true;
            }

            // Fetches the rule for the next level. Null means the item is already at its last
            // configured level, which leaves the totals at 0, so CheckRefineValueExceedType
            // reports MaxConfigExceed when refining is allowed.
            EquipRefineRuleRecord record = TableManager.Instance.equip_refine_rule_.GetRecord(EquipRefineRuleMeta.get_map_key(
                (short)_adapter.Record.refine_rule_id, (short)(_adapter.Info.refine_level + 1)));

            if (null == record)
            {
                return;
            }

            EquipRefineRuleRecord cur = null;
            EquipRefineRuleRecord next = null;
            int refine_level = _adapter.Info.refine_level + 1;

            //一个个计算消耗当前物品的累加值
            cur = record;
            // Both loops add each level's cost before testing its requirement, so the cost of the
            // first blocked level is included. For example, at level 2 with costs 10, 20 and 30
            // for levels 3 to 5, where only level 5 needs solid level 6 and the item has solid
            // level 4, the high total is 60 and solid_level_limit becomes 6.
            if (_adapter.IsHoly)
            {
                for (int i = refine_level; null != cur; cur = next)
                {
                    next = TableManager.Instance.equip_refine_rule_.GetRecord(EquipRefineRuleMeta.get_map_key((short)_adapter.Record.refine_rule_id, (short)(i + 1)));

                    max_level_limit_value_high += cur.cost_refine_value;

                    int can_be_refine_level = CanBeRefineHeroLevel(cur.refine_level);
                    if (can_be_refine_level > UserManager.Instance.DynamicInfo.level)
                    {
                        // For holy items solid_level_limit holds the blocking player level, not a
                        // solid level.
                        solid_level_limit = can_be_refine_level;
                        break;
                    }

                    // i is advanced here rather than in the for header. next is fetched with i + 1
                    // before the increment, so it always points one level past cur.
                    i++;
                }
            }
            else
            {
                for (int i = refine_level; null != cur; cur = next)
                {
                    next = TableManager.Instance.equip_refine_rule_.GetRecord(EquipRefineRuleMeta.get_map_key((short)_adapter.Record.refine_rule_id, (short)(i + 1)));

                    max_level_limit_value_high += cur.cost_refine_value;

                    if (solid_level < cur.solid_level_limit)
                    {
                        solid_level_limit = cur.solid_level_limit;
                        break;
                    }

                    i++;
                }
            }

            // This second pass walks every remaining level regardless of requirements, summing
            // max_config_limit_value and building refine_values.
            refine_level = _adapter.Info.refine_level + 1;
            cur = record;
            int last_refine_value = 0;
            while (null != cur)
            {
                if (last_refine_value > 0)
                {
                    if (cur.cost_refine_value >= 0)
                    {
                        refine_values.Add(cur.cost_refine_value - last_refine_value);
                    }
                    else
                    {
                        refine_values.Add(0);
                    }

                    last_refine_value -= cur.cost_refine_value;
                }
                else
                {
                    if (_adapter.IsHoly)
                    {
                        // A holy level's cost is listed only when the player meets the requirement
                        // computed from the level below it. Skipped levels drop out, so list
                        // positions can stop matching levels one to one.
                        int can_be_refine_level = CanBeRefineHeroLevel(cur.refine_level - 1);
                        if (can_be_refine_level <= UserManager.Instance.DynamicInfo.level)
                        {
                            refine_values.Add(cur.cost_refine_value);
                        }
                    }
                    else
                    {
                        // Non-holy items list the cost of every remaining level in order, with the
                        // next level first.
                        refine_values.Add(cur.cost_refine_value);
                    }
                }

                max_config_limit_value += cur.cost_refine_value;

                refine_level++;
                // The walk ends at the first level number that has no rule record.
                cur = TableManager.Instance.equip_refine_rule_.GetRecord(EquipRefineRuleMeta.get_map_key((short)_adapter.Record.refine_rule_id, (short)(refine_level)));
            }
        }

        /// <summary>
        /// The checks run in a fixed order and the first hit wins. With max_config_limit_value 100
        /// and max_level_limit_value_high 60, a total of 120 gives MaxConfigExceed, 70 gives
        /// MaxLevelHighExceed and 50 gives NotExceed. A sum of zero counts as exceeded.
        /// </summary>
        public EquipRefinePanel.RefineValueExceedType CheckRefineValueExceedType(int total_refine_value)
        {
            if (!canRefine)
            {
                return EquipRefinePanel.RefineValueExceedType.CanNotRefine;
            }
            // 所有消耗按照当前信息精炼到最大等级
            if (max_config_limit_value <= 0 || total_refine_value > max_config_limit_value)
            {
                return EquipRefinePanel.RefineValueExceedType.MaxConfigExceed;
            }
            // 等级限制的情况下，精炼到最大等级
            if (max_level_limit_value_high <= 0 || total_refine_value > max_level_limit_value_high)
            {
                return EquipRefinePanel.RefineValueExceedType.MaxLevelHighExceed;

            }
            return EquipRefinePanel.RefineValueExceedType.NotExceed;
        }
    }
}
