/*
 * Holds one lineup's positions and works out each placed hero's final battle attributes and combat
 * power, plus whether a position should show a red-point marker. LineUpPos keeps a hero and six
 * equipment slots. UpdateAttr clears the bonus buffers, adds fate bonuses for worn fate equipment,
 * adds suit tier bonuses, then RecalAll sums hero, equipment and bonus values into the final
 * attributes. LineUpProxy owns the list of positions, finds positions by hero or equipment, sums
 * combat power and asks every valid position to recalculate. The two static scratch buffers are
 * shared by every LineUpPos and are cleaned at the start of each RecalAll.
 */
using System;
using System.Collections.Generic;

using proto;

using table;
using DorneLix.UI;


/**
 * @file 上下阵功能和英雄排列顺序的逻辑在此管理
*/
namespace DorneLix
{
    /// <summary>
    /// One lineup position: the hero placed there, the six equipment slots and the attributes and
    /// passive skills last calculated for them.
    /// </summary>
    public class LineUpPos
    {
        /// <summary>
        /// Stays -1 until set from outside; it is the position id handed to
        /// LineUpAdjust.HeroEquipAll by both red-point checks.
        /// </summary>
        public int lineup_pos_index;  ///<  在上阵界面中，该阵位的id
        /// <summary>
        /// Cached result of RecalAll, reset to 0 by CleanCalc; GetCombatPower returns it only while
        /// the position is valid.
        /// </summary>
        private int combat_power_;

        /// <summary>
        /// Final attribute per HeroBattleAttrType, computed in RecalAll as value times (1 + scale /
        /// 100).
        /// </summary>
        private BattleAttrFixFloat battle_attr_all_  = new BattleAttrFixFloat((uint)HeroBattleAttrType.MaxField);
        /// <summary>
        /// Flat bonuses from fate equipment and suits, written through SetAlterAttr and read by
        /// RecalAll.
        /// </summary>
        private BattleAttrFixFloat attr_inc_ = new BattleAttrFixFloat((uint)HeroBattleAttrType.MaxField);
        /// <summary>
        /// Percentage bonuses from the same sources, in the same percent units as the hero and
        /// equipment scales.
        /// </summary>
        private BattleAttrFixFloat attr_inc_scale_ = new BattleAttrFixFloat((uint)HeroBattleAttrType.MaxField);

        // 天命的技能还有大师装备套装带来的技能
        List<PassiveSkill> passive_skill_list_ = new List<PassiveSkill>();

        /// <summary>
        /// Every position starts with no hero and six empty slots, so Equips can always be indexed
        /// 0 to 5 and a slot index stands for the equipment type.
        /// </summary>
        public LineUpPos()
        {
            lineup_pos_index = -1;

            Equips = new List<EquipItemAdapter>();
            for (int i = 0; i < 6; i++)
            {
                Equips.Add(null);
            }
            Hero = null;

            CleanCalc();
        }

        /// <summary>
        /// Shared by all positions, so RecalAll must clean them before summing or one position's
        /// totals would leak into the next.
        /// </summary>
        static BattleAttrFixFloat tmp_attr_value = new BattleAttrFixFloat((uint)HeroBattleAttrType.MaxField);
        static BattleAttrFixFloat tmp_attr_scale = new BattleAttrFixFloat((uint)HeroBattleAttrType.MaxField);

        /// <summary>
        /// Always true, so the isOpen test in IsRedPointOn never stops the checks.
        /// </summary>
        public bool isOpen
        {
            get
            {
                return true;
            }
        }

        public int openLevel { get; set;}

        public int heroIndex
        {
            get
            {
                // With no hero, uint.MaxValue converted to int in the default unchecked context
                // gives -1.
                return (int)(Hero==null?uint.MaxValue:Hero.RawInfo.grid_index);
            }
        }

        public UserHero Hero { get; set;}

        public List<EquipItemAdapter> Equips { get; set;}

        /// <summary>
        /// Keeps the six-slot length of Equips and does not reset the calculated values; BattleAttr
        /// and GetCombatPower return 0 anyway, because IsValid is false once Hero is null.
        /// </summary>
        public void SetEmpty()
        {
            Hero = null;
            for (int i = 0; i < Equips.Count; i++)
            {
                Equips[i] = null;
            }
        }

        // 计算英雄属性相关的清除工作
        public void CleanCalc()
        {
            attr_inc_.CleanUp();
            attr_inc_scale_.CleanUp();
            passive_skill_list_.Clear();

            battle_attr_all_.CleanUp();
            combat_power_ = 0;
        }

        // 是否为有效上阵英雄
        public bool IsValid()
        {
            // Hero placed and active; attribute getters, UpdateAttr and all LineUpProxy lookups
            // skip positions that fail this.
            return Hero != null && Hero.IsActive;
        }

        ///<  是否可以显示RedPoint
        public bool IsRedPointOn(LineUpAdjust adjust = null,
                                 bool need_hero_flag=false,
                                 bool need_solid_red = true,
                                 bool need_refine_red = true,
                                 bool need_other_hero=true,
                                 int line_up_index = 0,
                                 bool need_change_equip=true,
                                 int check_equip_index=-1)
        {
            // With no adjust given, a fresh LineUpAdjust is attached to the proxy of line_up_index
            // (lineup 0 by default).
            if (adjust == null)
            {
                adjust = new LineUpAdjust();
                adjust.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(line_up_index));
            }

            if (isOpen == false)
                return false;

            // An empty position with need_other_hero returns at once whether any active hero is
            // still off this lineup; without that flag it goes on to the equipment checks.
            if (Hero == null)
            {
                if (need_other_hero)
                {
                    //英雄未上阵，如果英雄池还有英雄，小花为英雄池右上角
                    return adjust.GetProxy().HasNoneLineUpHero();
                }
            }
            else
            {
                if (need_hero_flag)
                {
                    //英雄升阶。技能升级，或是突破
                    if (Hero.HeroHasSomethingToDo())
                        return true;
                }
            }

            //检测装备
            if (Equips != null)
            {
                // A check_equip_index of 0 or more tests only that slot and must be below
                // Equips.Count, which is 6; -1 tests every slot.
                if (need_solid_red)
                {
                    //检测装备可融合
                    if (check_equip_index >= 0)
                    {
                        //具体某件装备
                        if (Equips[check_equip_index] != null && Equips[check_equip_index].Valid && Equips[check_equip_index].RedPointCanSolid)
                            return true;
                    }
                    else
                    {
                        foreach (var item in Equips)
                        {
                            if (item == null)
                                continue;
                            if (item.Valid && item.RedPointCanSolid)
                            {
                                return true;
                            }
                        }
                    }
                }
                if (need_refine_red)
                {
                    //检测装备可强化
                    if (check_equip_index >= 0)
                    {
                        //具体某件装备
                        if (Equips[check_equip_index] != null && Equips[check_equip_index].Valid && Equips[check_equip_index].RedPointCanRefine)
                            return true;
                    }
                    else
                    {
                        foreach (var item in Equips)
                        {
                            if (item == null)
                                continue;
                            if (item.Valid && item.RedPointCanRefine)
                            {
                                return true;
                            }
                        }
                    }
                }
                // HeroEquipAll is called with tips off and check_only set, for this position's
                // lineup_pos_index.
                if (need_change_equip)
                {
                    //检测可穿脱装备
                    LineUpAdjustRet ret = adjust.HeroEquipAll(lineup_pos_index, notify_tips: false, check_only: true);
                    // Only OK lights the marker here. LineUpChangeRedPointOn counts
                    // any result other than Unchanged.
                    if (ret == LineUpAdjustRet.OK)
                        return true;
                }
            }

            return false;
        }

        /**
         * @brief
         *   和IsRedPointOn不同,这里只检查装备切换红点，不检查其他小红点
        */
        public bool LineUpChangeRedPointOn(LineUpAdjust adjust = null,
                                 int line_up_index = 0)
        {
            if (adjust == null)
            {
                adjust = new LineUpAdjust();
                adjust.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(line_up_index));
            }

            // Unlike IsRedPointOn, there is no flag here: an empty position always answers with
            // HasNoneLineUpHero.
            if (Hero == null)
            {
                //英雄未上阵，如果英雄池还有英雄，小花为英雄池右上角
                return adjust.GetProxy().HasNoneLineUpHero();
            }
            else if (Equips != null)
            {
                //检测可穿脱装备
                LineUpAdjustRet ret = adjust.HeroEquipAll(lineup_pos_index, notify_tips: false, check_only:true);
                // Any non-Unchanged result counts, including results other than OK.
                if (ret != LineUpAdjustRet.Unchanged)
                    return true;
            }

            return false;
        }

        // 上阵英雄属性读取
        public int BattleAttr(HeroBattleAttrType type)
        {
            if (!IsValid())
                return 0;

            // Out-of-range attribute types give 0 instead of indexing past the buffer.
            if (type < 0 || type >= HeroBattleAttrType.MaxField)
                return 0;

            // The stored float is truncated toward zero, so 1199.9 gives 1199.
            return (int)battle_attr_all_.GetAttr((int)type);
        }

        // 获取战斗力
        public int GetCombatPower()
        {
            if (!IsValid())
                return 0;

            return combat_power_;
        }

        // 重新计算属性
        public void UpdateAttr()
        {
            // An invalid position is left as it is, and its getters return 0 until a valid hero is
            // placed and this runs again.
            if (!IsValid())
                return;

            // Clearing comes first: passive skills are appended with Add and bonuses are written
            // into the buffers, so without it the previous equipment's skills and bonuses would
            // stay. RecalAll runs last because it reads what the fate and suit steps wrote.
            CleanCalc();

            UpdateHeroEquipFateAttr();

            UpdateEquipSuitAttr();

            RecalAll();
        }

        // 重计算装备/英雄/天命/套装等基础属性
        public void RecalAll()
        {
            // Needs Hero to be non-null, because it reads Hero.attrs and Hero.Level without
            // checking IsValid. Combat power is taken from the final values, with CriticalInc and
            // CriticalResist divided by 100 before being truncated to int.
            tmp_attr_value.CleanUp();
            tmp_attr_scale.CleanUp();

            HeroAttrs ha = Hero.attrs;
            tmp_attr_value += ha.BattleAttrValue;
            tmp_attr_scale += ha.BattleAttrScale;

            for (int i = 0; i < Equips.Count; ++i)
            {
                EquipItemAdapter ea = Equips[i];
                if (ea == null || !ea.Valid)
                {
                    continue;
                }

                EquipAttrs attrs = ea.attrs;
                tmp_attr_value += attrs.BattleAttrValue;
                tmp_attr_scale += attrs.BattleAttrScale;
            }

            // 计算英雄附加属性
            tmp_attr_value +=  attr_inc_;

            // 计算英雄附加属性
            tmp_attr_scale += attr_inc_scale_;

            // 算出所有属性
            for (int i = 0; i < (int)HeroBattleAttrType.MaxField; ++i)
            {
                // Example: a summed BaseAtk of 1000 with a summed scale of 20 gives 1000 * (1 + 20
                // / 100) = 1200.
                battle_attr_all_.SetAttr(i, tmp_attr_value.GetAttr(i) * (1+tmp_attr_scale.GetAttr(i)/100.0f));
            }

            // 战斗力
            combat_power_ = Shared.Calculation.HeroCombatPower(
                (int)battle_attr_all_.GetAttr((int)HeroBattleAttrType.BaseAtk),
                (int)battle_attr_all_.GetAttr((int)HeroBattleAttrType.BaseDef),
                (int)battle_attr_all_.GetAttr((int)HeroBattleAttrType.BaseHp),
                (int)battle_attr_all_.GetAttr((int)HeroBattleAttrType.CriticalRate),
                (int)(battle_attr_all_.GetAttr((int)HeroBattleAttrType.CriticalInc) / 100.0f),
                (int)(battle_attr_all_.GetAttr((int)HeroBattleAttrType.CriticalResist) / 100.0f),
                Hero.Level);
        }

        /// <summary>
        /// Matches the table item id (equip_item_id), not the grid index, and returns the first
        /// valid slot that holds it, or null.
        /// </summary>
        public EquipItemAdapter FindEquip(int equip_id)
        {
            for (int i = 0; i < Equips.Count; ++i)
            {
                if (Equips[i] == null || !Equips[i].Valid)
                    continue;

                if (Equips[i].Info.equip_item_id == equip_id)
                {
                    return Equips[i];
                }
            }

            return null;
        }

        // 计算激活的套装数量
        public int CalcSuitCount(int suit_id, int ignore_index)
        {
            // Counts the valid slots, other than ignore_index, whose item id is in the suit's
            // member list. For example, with members {101, 102, 103}, slots holding 101 and 103,
            // and the 103 slot ignored, the result is 1. Passing -1 ignores no slot. Two slots
            // with the same id count twice.
            int ret = 0;

            EquipSuitRecord suitRecord = TableManager.Instance.equip_suit_.GetRecord(suit_id);
            // An unknown suit id counts as 0.
            if (suitRecord == null)
                return ret;

            List<int> vcSuit = suitRecord.suit_ids;
            for (int i = 0; i < Equips.Count; ++i)
            {
                if (ignore_index == i)
                    continue;

                if (Equips[i] == null || !Equips[i].Valid)
                    continue;

                if (vcSuit.Contains(Equips[i].Info.equip_item_id))
                    ret ++;
            }

            return ret;
        }

        void UpdateHeroEquipFateAttr()
        {
            // A hero with no table record stops the whole UpdateAttr with an exception that names
            // heroIndex.
            HeroRecord record = Hero.heroRecord;
            if (record == null)
            {
                throw new Exception(string.Format("hero({0}) doesn't exist", heroIndex));
            }
            // A fate applies only when its fate equipment is worn in one of this position's slots.
            // Fates with no table record are skipped.
            int fate_equip_num = record.fate_equip_id.Count;
            for (int i = 0; i < fate_equip_num; ++i)
            {
                int fate_id = record.fate_equip_id[i];

                HeroFateRecord fate = TableManager.Instance.hero_fate_.GetRecord(fate_id);
                if (fate == null)
                    continue;

                int equip_id = fate.equip_fate;
                EquipItemAdapter ea = FindEquip(equip_id);
                if (ea == null)
                {
                    continue;
                }

                int attr_num = fate.fix_attr.Count;
                for (int j=0; j<attr_num; ++j)
                {
                    HeroFateStruct.Fix_attr fix_attr = fate.fix_attr[j];

                    int t = fix_attr.type;
                    // Types outside 0 to MaxField-1 are ignored rather than written.
                    if (t < 0 || t >= (int)HeroBattleAttrType.MaxField)
                        continue;

                    attr_inc_.SetAlterAttr(t, fix_attr.value);
                    attr_inc_scale_.SetAlterAttr(t, fix_attr.scale);
                }

                // A skill is created and initialised only for ids of 0 or more.
                if (fate.passive_skill_id >= 0)
                {
                    PassiveSkill skill = new PassiveSkill(fate.passive_skill_id);
                    skill.Init();
                    passive_skill_list_.Add(skill);
                }
            }
        }

        void UpdateEquipSuitAttr()
        {
            // The set means each suit is handled once, however many of its pieces are worn.
            HashSet<int> full_suit = new HashSet<int>();

            for (int i = 0; i < Equips.Count; ++i)
            {
                EquipItemAdapter adapter = Equips[i];
                if (adapter == null || !adapter.Valid)
                    continue;

                EquipItemRecord equipRecord = adapter.Record;
                if (equipRecord == null)
                    continue;

                int suit_id = equipRecord.suit_id;
                if (suit_id >= 0)
                    full_suit.Add(suit_id);
            }

            foreach (int suit_id in full_suit)
            {
                const int KMinClub = 2; // 最少俩件

                // The two-piece record is read only to get the suit's member list; suits without
                // one add nothing.
                var suitRecord = TableManager.Instance.equip_suit_.GetRecord(TableMetaInfo.EquipSuitMeta.get_map_key(suit_id, KMinClub));
                if (suitRecord == null)
                    continue;

                int num = 0;
                // Each member id is counted at most once, because FindEquip returns one slot per
                // id.
                for (int i = 0; i < suitRecord.suit_ids.Count; ++i)
                {
                    int equip_id = suitRecord.suit_ids[i];

                    EquipItemAdapter ea = FindEquip(equip_id);
                    if (ea == null)
                    {
                        continue;
                    }

                    num++;
                }

                if (num < KMinClub)
                    continue;

                // Tiers build on each other: with 3 of a 4-piece suit worn, the tier-2 and tier-3
                // records both apply, and a tier with no record is skipped.
                for (int iCount = KMinClub; iCount <= num; ++iCount)
                {
                    suitRecord = TableManager.Instance.equip_suit_.GetRecord(TableMetaInfo.EquipSuitMeta.get_map_key(suit_id, iCount));
                    if (suitRecord == null)
                        continue;

                    int attr_num = suitRecord.fix_attr.Count;
                    for (int j=0; j<attr_num; ++j)
                    {
                        EquipSuitStruct.Fix_attr fix_attr = suitRecord.fix_attr[j];

                        int t = fix_attr.type;
                        if (t < 0 || t >= (int)HeroBattleAttrType.MaxField)
                            continue;

                        attr_inc_.SetAlterAttr(t, fix_attr.value);
                        attr_inc_scale_.SetAlterAttr(t, fix_attr.scale);
                    }

                    if (suitRecord.passive_skill_id >= 0)
                    {
                        PassiveSkill skill = new PassiveSkill(suitRecord.passive_skill_id);
                        skill.Init();
                        passive_skill_list_.Add(skill);
                    }
                }
            }
        }
    }

    /**
     * @class LineUpProxy
     * @brief 阵容数据结构
    */
    public class LineUpProxy
    {
        public LineUpProxy()
        {
        }

        /// <summary>
        /// Set to -1 by CleanUp.
        /// </summary>
        protected int main_hero_id_;

        public bool IsInited { get; protected set;}  ///<  该阵容是否已经被初始化过
        public proto.LineUpInfo Info { get; protected set;}  ///<  该阵容的信息

        //英雄列表，需要用list是为了方便拖动时候的效果，这里英雄和英雄列表的顺序可能不一致，是由于增加了锁定功能
        protected List<LineUpPos> pos_list_ = new List<LineUpPos>();

        public int mainHeroID
        {
            get { return main_hero_id_; }
            set
            {
                main_hero_id_ = value;
            }
        }

        /// <summary>
        /// Empties the positions and marks the lineup as not initialised; Info is left as it was.
        /// </summary>
        public virtual void CleanUp()
        {
            pos_list_.Clear();
            main_hero_id_ = -1;

            IsInited = false;
        }

        /// <summary>
        /// 按英雄栏位进行查找
        /// </summary>
        /// <param name="hero_grid_index">英雄栏位的编号.</param>
        /// <returns>英雄上阵位置.</returns>
        public LineUpPos FindPosByHero(int hero_grid_index)
        {
            // Compares the hero's grid index, so an inactive hero, whose position is invalid, is
            // not found.
            for (int i = 0; i < pos_list_.Count; i++)
            {
                if (!pos_list_[i].IsValid())
                    continue;

                if (pos_list_[i].Hero.RawInfo.grid_index == hero_grid_index)
                {
                    return pos_list_[i];
                }
            }
            return null;
        }


        /// <summary>
        /// Matches the hero's table id (RawInfo.id), not its grid index, and returns the first
        /// match.
        /// </summary>
        public UserHero FindHero(int hero_id)
        {
            for (int i = 0; i < pos_list_.Count; ++i)
            {
                var pos = pos_list_[i];
                if (!pos.IsValid())
                    continue;

                if (pos.Hero.RawInfo.id == hero_id)
                {
                    return pos.Hero;
                }
            }

            return null;
        }

        // LineUp包含一个指定装备
        public LineUpPos FindPosByEquip(int equip_grid_index)
        {
            // Looks up by the equipment's grid index; the -1 from a failed search gives null.
            int pos_index = FindPosIndexByEquip(equip_grid_index);
            if (pos_index < 0 || pos_index >= pos_list_.Count)
            {
                return null;
            }
            return pos_list_[pos_index];
        }

        // LineUp包含一个指定装备, 返回阵位在列表中的序号
        private int FindPosIndexByEquip(int equip_grid_index)
        {
            for (int i = 0; i < pos_list_.Count; i++)
            {
                if (!pos_list_[i].IsValid())
                    continue;

                for (int j = 0; j < pos_list_[i].Equips.Count; j++)
                {
                    var equip = pos_list_[i].Equips[j];
                    if (equip != null && equip.Valid && equip.Info.grid_index == equip_grid_index)
                    {
                        return i;
                    }
                }


            }
            return -1;
        }


        /// <summary>
        /// Gets the combat power.
        /// 获得上阵英雄的战斗力之和
        /// </summary>
        /// <returns>The combat power.</returns>
        public int GetCombatPower()
        {
            // Sums every valid position's cached power, which is only as fresh as its last
            // UpdateAttr.
            int power = 0;

            for (int i = 0; i < pos_list_.Count; i++)
            {
                if (!pos_list_[i].IsValid())
                    continue;

                power += pos_list_[i].GetCombatPower();
            }

            return power;
        }

        /// <summary>
        /// True as soon as one active hero that has a hero table record sits in no valid position
        /// of this lineup. An empty hero list gives false.
        /// </summary>
        public bool HasNoneLineUpHero()
        {
            foreach(var hero in HeroManager.Instance.AllUserHero)
            {
                if (!hero.IsActive)
                    continue;

                HeroRecord rd = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
                if (rd == null)
                    continue;

                var pos = FindPosByHero((int)hero.RawInfo.grid_index);
                //是否上阵
                if (pos == null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 英雄或其装备属性改变后，重新计算阵容属性
        /// </summary>
        public void RecalcAll()
        {
            // Recalculates only valid positions; the others keep their old values, and their
            // getters return 0.
            for (int i = 0; i < pos_list_.Count; i++)
            {
                var pos = pos_list_[i];
                if (!pos.IsValid())
                    continue;

                pos.UpdateAttr();
            }
        }
    }
}
