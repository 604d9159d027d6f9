/*
 * Decides whether an equipment entry is hidden from a bag list, with IsFilterOut returning true to
 * hide it. An entry is always hidden if it is null, invalid, flagged as removed, or has a record
 * type that is not a defined EquipItemType. Otherwise the FilterType set on the instance, All by
 * default, picks which single type stays visible.
 */
using System;
using table;

namespace DorneLix
{
    public class BagEquipFilter
    {
        public enum BagEquipFilterType
        {
            All = -1,
            Weapon = 0,
            Necklace = 1,
            Ring = 2,
            Diamond = 3,
            Mantle = 4,
            Belt = 5,
        }

        public BagEquipFilter()
        {
            FilterType = BagEquipFilterType.All;
        }

        public BagEquipFilterType FilterType { get; set; }

        public bool IsFilterOut(EquipItemAdapter adapter)
        {
            if (adapter == null || 
                !adapter.Valid || adapter.Info.remove_flag)
                return true;

            // 装备的分类
            if (Enum.IsDefined(typeof(EquipItemType), adapter.Record.type))
            {
                // 类型过滤
                EquipItemType equip_type = (EquipItemType)adapter.Record.type;
                // Each category keeps only its matching type. For example, with Ring selected, a
                // NECKLACE record gives true and is hidden.
                switch (FilterType)
                {
                    case BagEquipFilterType.All:
                        return false;
                    case BagEquipFilterType.Weapon:
                        return equip_type != EquipItemType.WEAPON;
                    case BagEquipFilterType.Diamond:
                        return equip_type != EquipItemType.DIAMOND;
                    case BagEquipFilterType.Necklace:
                        return equip_type != EquipItemType.NECKLACE;
                    case BagEquipFilterType.Ring:
                        return equip_type != EquipItemType.RING;
                    case BagEquipFilterType.Mantle:
                        return equip_type != EquipItemType.MANTLE;
                    case BagEquipFilterType.Belt:
                        return equip_type != EquipItemType.BELT;
                }
            }

            // Reached for an undefined record type and for any FilterType value outside the enum.
            return true;
        }
    }
}
