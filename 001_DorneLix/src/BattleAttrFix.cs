/*
 * Keeps fixed-length lists of hero attribute values, one integer and one float variant, where each
 * slot is addressed by its attribute index. The constructor records the slot count and calls
 * CleanUp, which fills the list with zeros. Reads outside the list return 0 and writes outside it
 * are ignored. The + operator adds two instances slot by slot into a new one. HeroLineUpAttrFix
 * bundles three float sets whose sizes come from the last member of three attribute enums.
 */
using System.Collections.Generic;

using DorneLix.Shared;

namespace DorneLix
{
    public class BattleAttrFix
    {
        /// <summary>
        /// Slot count that CleanUp and operator + iterate over; bounds checks in the accessors use
        /// values_.Count instead.
        /// </summary>
        public uint size_;
        public List<int> values_ = new List<int>();

        public BattleAttrFix(uint size)
        {
            size_ = size;
            CleanUp();
        }

        /// <summary>
        /// Zeroes the first size_ slots and appends zeros while the list is shorter, so a fresh
        /// instance of size 3 becomes [0, 0, 0]; entries past size_ are left untouched.
        /// </summary>
        public void CleanUp()
        {
            for (var i = 0; i < size_; i++)
            {
                if (values_.Count <= i)
                {
                    values_.Add(0);
                }
                else
                {
                    values_[i] = 0;
                }
            }
        }

        public void SetAttr(int index, int value)
        {
            if (index >= 0 && index < values_.Count)
            {
                values_[index] = value;
            }
        }

        /// <summary>
        /// Adds to the stored value instead of replacing it, e.g. slot holding 5 with value 3
        /// becomes 8; out-of-range indexes are ignored.
        /// </summary>
        public void SetAlterAttr(int index, int value)
        {
            if (index >= 0 && index < values_.Count)
            {
                values_[index] += value;
            }
        }

        /// <summary>
        /// A missing slot reads as 0, the same as a slot that was cleared.
        /// </summary>
        public int GetAttr(int index)
        {
            if (index >= 0 && index < values_.Count)
            {
                return values_[index];
            }
            return 0;
        }

        /// <summary>
        /// Sizes the result by lhs and indexes rhs with the same positions, so rhs needs at least
        /// lhs.size_ entries; e.g. [1, 2] + [3, 4] gives a new [4, 6] and leaves both operands as
        /// they were.
        /// </summary>
        public static BattleAttrFix operator +(BattleAttrFix lhs, BattleAttrFix rhs)
        {
            var res = new BattleAttrFix(lhs.size_);
            for (var i = 0; i < lhs.size_; i++)
            {
                res.values_[i] = lhs.values_[i] + rhs.values_[i];
            }
            return res;
        }
    }

    /// <summary>
    /// Float counterpart of BattleAttrFix with the same zero-fill, bounds and addition rules.
    /// </summary>
    public class BattleAttrFixFloat
    {
        public uint size_;
        public List<float> values_ = new List<float>();

        public BattleAttrFixFloat(uint size)
        {
            size_ = size;
            CleanUp();
        }

        public void CleanUp()
        {
            for (var i = 0; i < size_; i++)
            {
                if (values_.Count <= i)
                {
                    values_.Add(0);
                }
                else
                {
                    values_[i] = 0;
                }
            }
        }

        public void SetAttr(int index, float value)
        {
            if (index >= 0 && index < values_.Count)
            {
                values_[index] = value;
            }
        }

        public void SetAlterAttr(int index, float value)
        {
            if (index >= 0 && index < values_.Count)
            {
                values_[index] += value;
            }
        }

        public float GetAttr(int index)
        {
            if (index >= 0 && index < values_.Count)
            {
                return values_[index];
            }
            return 0;
        }

        /// <summary>
        /// Same precondition as the integer version: rhs must hold at least lhs.size_ values.
        /// </summary>
        public static BattleAttrFixFloat operator +(BattleAttrFixFloat lhs, BattleAttrFixFloat rhs)
        {
            var res = new BattleAttrFixFloat(lhs.size_);
            for (var i = 0; i < lhs.size_; i++)
            {
                res.values_[i] = lhs.values_[i] + rhs.values_[i];
            }
            return res;
        }
    }

    /// <summary>
    /// Each group gets one slot per enum value below its Max member.
    /// </summary>
    public class HeroLineUpAttrFix
    {
        public BattleAttrFixFloat basic_ = new BattleAttrFixFloat((uint)BattleHeroAttr.HeroBasicAttrMax);
        public BattleAttrFixFloat damage_ = new BattleAttrFixFloat((uint)BattleHeroAttrDamage.HeroDamageAttrMax);
        public BattleAttrFixFloat element_ = new BattleAttrFixFloat((uint)BattleAttrFixValue.Element_Max);

        public HeroLineUpAttrFix()
        {
        }
    }
}
