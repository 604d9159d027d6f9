/*
 * Wraps an equipment or prop offered as refine material and orders such items by one integer
 * weight from GetSortRefineValue, with large fixed offsets for equipment and fragments.
 */
using System;

namespace DorneLix.UI
{
    class RefineItem : IComparable<RefineItem>
    {
        public EquipItemAdapter equip_;
        public PropItemAdapter prop_;
        public bool is_equip_;
        public bool is_frag;
        public int overlap_;

        public RefineItem()
        {

        }

        /// <summary>
        /// Sorts ascending by weight, and a null other sorts after this item.
        /// </summary>
        public int CompareTo(RefineItem other)
        {
            if (this == other)
            {
                return 0;
            }
            if (null == other)
            {
                return -1;
            }

            return GetSortRefineValue().CompareTo(other.GetSortRefineValue());
        }

        /// <summary>
        /// Equipment with its adapter set scores 100000000 and nothing more. Props with a positive
        /// overlap_ score RefineMaterialValue times overlap_, plus 10000000 for fragments, so a
        /// fragment worth 50 with overlap_ 3 scores 10000150. Anything else scores 0.
        /// </summary>
        public int GetSortRefineValue()
        {
            int value = 0;


            //设定装备的权重值
            if (is_equip_ && null != equip_)
            {
                value += 100000000;
            }

            if (!is_equip_ && null != prop_ && overlap_ > 0)
            {
                if (is_frag)
                {
                    value += 10000000;
                }
                value += prop_.RefineMaterialValue * overlap_;
            }

            return value;
        }
    }

}
