/*
 * Plain data for one list cell: a prop, a piece of equipment, or an empty padding cell.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class EquipRefineMaterialAdapter
    {
        public PropItemAdapter prop_data;
        public EquipItemAdapter equip_data;
        public bool is_none = false;
        public EffectPoint material_select_effect_temp;

    }
}
