/*
 * Decides whether a prop entry is hidden from the fragment view of the bag, returning true to hide
 * it. Null, invalid and removed entries are hidden. Both the record type and sub_type must be
 * defined enum values before FilterType, All by default, is checked. All keeps every FRAGMENT,
 * while Equip and Prop also require the matching fragment sub-type.
 */
using System;
using table;

namespace DorneLix
{
    public class BagFragFilter
    {
        public BagFragFilter()
        {
            FilterType = BagFragFilterType.All;
        }

        public enum BagFragFilterType
        {
            All = 0, // All 指 碎片 
            Equip = 1, // 装备碎片
            Prop = 2, // 道具碎片
        }

        public BagFragFilterType FilterType { get; set; }

        public bool IsFilterOut(PropItemAdapter adapter)
        {
            if (adapter == null || 
                !adapter.Valid || adapter.Info.remove_flag)
                return true;

            // 道具的分类
            if (Enum.IsDefined(typeof(PropItemType), adapter.Record.type))
            {
                // 类型过滤
                PropItemType item_type = (PropItemType)adapter.Record.type;
                // Even under All, an entry whose sub_type is not a defined PropFragType falls
                // through to the hide result below.
                if(Enum.IsDefined(typeof(PropFragType), adapter.Record.sub_type))
                {
                    PropFragType frag_type = (PropFragType)adapter.Record.sub_type;
                    switch (FilterType)
                    {
                        case BagFragFilterType.All:
                            return item_type != PropItemType.FRAGMENT;
                        case BagFragFilterType.Equip:
                            // Example: a FRAGMENT with sub-type FRAG_PROP gives false || true, so
                            // Equip hides it.
                            return (item_type != PropItemType.FRAGMENT) || (frag_type != PropFragType.FRAG_EQUIP);
                        case BagFragFilterType.Prop:
                            return (item_type != PropItemType.FRAGMENT) || (frag_type != PropFragType.FRAG_PROP);
                    }
                }
                return true;
            }

            return true;
        }
    }
}
