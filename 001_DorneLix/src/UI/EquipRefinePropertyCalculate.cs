/*
 * Looks up the refine rule record for an equipment's refine rule id at a given refine level and at
 * the level after it. It copies six stat bonuses from each record into two dictionaries keyed by
 * BasicPropType. Init must succeed before GetValue and GetNextValue mean anything, since both read
 * only these dictionaries. GetNextValue falls back to the current values when no higher level
 * exists.
 */
using System.Collections.Generic;
using table;
using DorneLix;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    public class EquipRefinePropertyCalculate
    {
        private EquipItemRecord _record;
        private EquipSolidRecord _solid;
        private EquipRefineRuleRecord _refine;
        private EquipRefineRuleRecord _next_refine;
        private EquipSolidRuleRecord _solid_rule;

        /// <summary>
        /// Filled only by Init; a type with no entry reads as 0 through GetValue.
        /// </summary>
        private Dictionary<BasicPropType, float> _values = new Dictionary<BasicPropType, float>();
        private Dictionary<BasicPropType, float> _next_values = new Dictionary<BasicPropType, float>();

        public EquipRefinePropertyCalculate()
        {
        }

        /// <summary>
        /// Returns false when the adapter is null or no rule exists for this level, and both
        /// dictionaries then stay empty. Call it once per instance, because Dictionary.Add throws
        /// on keys that are already present.
        /// </summary>
        public bool Init(int item_id, int solid_level, int refine_level, EquipItemAdapter equip_adapter)
        {
            if (null != equip_adapter)
            {
                _refine = TableManager.Instance.equip_refine_rule_.GetRecord(EquipRefineRuleMeta.get_map_key((short)equip_adapter.Record.refine_rule_id, (short)refine_level));
            }

            if (null == _refine)
            {
                return false;
            }

            // A missing next record is the normal case at the top refine level, and _next_values
            // then stays empty.
            _next_refine = TableManager.Instance.equip_refine_rule_.GetRecord(EquipRefineRuleMeta.get_map_key((short)equip_adapter.Record.refine_rule_id, (short)(refine_level + 1)));

            _values.Add(BasicPropType.Health, (float)_refine.health);
            _values.Add(BasicPropType.Energy, (float)_refine.energy);
            _values.Add(BasicPropType.Attack, (float)_refine.attack);
            _values.Add(BasicPropType.Defence, (float)_refine.defence);
            // Critical is read from the record's crack column.
            _values.Add(BasicPropType.Critical, (float)_refine.crack);
            _values.Add(BasicPropType.Tough, (float)_refine.tough);
            if (null != _next_refine)
            {
                _next_values.Add(BasicPropType.Health, (float)_next_refine.health);
                _next_values.Add(BasicPropType.Energy, (float)_next_refine.energy);
                _next_values.Add(BasicPropType.Attack, (float)_next_refine.attack);
                _next_values.Add(BasicPropType.Defence, (float)_next_refine.defence);
                _next_values.Add(BasicPropType.Critical, (float)_next_refine.crack);
                _next_values.Add(BasicPropType.Tough, (float)_next_refine.tough);
            }

            return true;
        }

        public float GetValue(BasicPropType type)
        {
            if (_values.ContainsKey(type))
            {
                return _values[type];
            }

            return 0;
        }

        public float GetNextValue(BasicPropType type)
        {
            // When a next record exists, only a type outside the six added in Init misses here,
            // and it returns 0.
            if (null != _next_refine)
            {
                if (_next_values.ContainsKey(type))
                {
                    return _next_values[type];
                }
            }
            else
            {
                // At the last level the next value equals the current one, so next minus current
                // is zero.
                return GetValue(type);
            }
            return 0;
        }
    }
}
