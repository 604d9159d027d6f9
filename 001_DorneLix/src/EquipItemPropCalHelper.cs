/*
 * Holds an equipment record with solid and refine levels that stay zero until SetInfo sets both;
 * the constructor and SetInfo are private to the class.
 */
using proto;
using UnityEngine;
using DorneLix;
using table;

namespace DorneLix
{
    public class EquipItemPropCalHelper
    {
        EquipItemRecord record_;
        int solid_lvl_;
        int refine_lvl_;

        EquipItemPropCalHelper(EquipItemRecord record)
        {
            record_ = record;
            solid_lvl_ = refine_lvl_ = 0;
        }

        void SetInfo(int solid_level, int refine_level)
        {
            solid_lvl_ = solid_level;
            refine_lvl_ = refine_level;
        }
    }
}
