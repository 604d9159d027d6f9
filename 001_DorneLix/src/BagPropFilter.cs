/*
 * Decides whether a prop entry is hidden from the general item view of the bag, returning true to
 * hide it. Null, invalid, removed and undefined-type entries are hidden. Otherwise FilterType, All
 * by default, groups several PropItemType values into each category.
 */
using System;
using table;

namespace DorneLix
{
    public class BagPropFilter
    {
        public BagPropFilter()
        {
            FilterType = BagPropFilterType.All;
        }

        public enum BagPropFilterType
        {
            All = 0,
            Consume = 1,
            Material = 2,
            Function = 3,
        }

        public BagPropFilterType FilterType { get; set; }

        public bool IsFilterOut(PropItemAdapter adapter)
        {
            if (adapter == null || 
                !adapter.Valid || adapter.Info.remove_flag)
                return true;

            // 道具的分类
            if (Enum.IsDefined(typeof(PropItemType), adapter.Record.type))
            {
                // 类型过滤
                PropItemType prop_type = (PropItemType)adapter.Record.type;
                switch (FilterType)
                {
                    case BagPropFilterType.All:
                        // All shows every defined type except FRAGMENT.
                        return prop_type == PropItemType.FRAGMENT; //只排除碎片，其它全部要显示
                    case BagPropFilterType.Consume:
                        // Consume keeps three types; for example, a TREASUREBOX gives !(true) and
                        // stays visible.
                        return !(prop_type == PropItemType.CONSUME || prop_type == PropItemType.TREASUREBOX || prop_type == PropItemType.PECULIAR);
                    case BagPropFilterType.Material:
                        // Material keeps only the enum's zero value and EXCHANGE.
                        return !(prop_type == 0 || prop_type == PropItemType.EXCHANGE);
                    case BagPropFilterType.Function:
                        // Function keeps FUCTION, SPECIAL, MISSION and ACTIVITY; every other type,
                        // including CONSUME, is hidden.
                        return (prop_type != PropItemType.FUCTION && prop_type != PropItemType.SPECIAL && prop_type != PropItemType.MISSION && prop_type != PropItemType.ACTIVITY);
                }

                // Reached only for a FilterType value outside the enum.
                return true;
            }

            return true;
        }
    }
}
