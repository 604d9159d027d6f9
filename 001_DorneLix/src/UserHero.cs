/*
 * Client-side model of one hero: it wraps a protocol HeroInfo and the table records found by that
 * hero's id, and derives experience gain, upgrade availability and combat power from them. Each
 * constructor fills the protocol data from a different message and then calls Init. Init looks up
 * the hero record and throws if it is missing, then sets the name, animation and behaviour,
 * initialises skills and, when asked, attributes and combat power. Update copies server fields and
 * notifies skills and attributes only about the values that changed. Line-up queries go through
 * LineUpManager and fall back to the hero's own battle info.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using DorneLix.Shared;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using DorneLix.Util;
using DorneLix.UI;

namespace DorneLix
{
    // 需与UI的ehero_sort_order表现一致
    public class UserHero
    {
        /// <summary>
        /// Source of level, star, talent, exp, grid index and battle attributes; every accessor and
        /// calculation reads from it.
        /// </summary>
        private proto.HeroInfo raw_info_;
        private table.HeroRecord hero_record_;
        private table.AnimRecord anim_record_;

        private int behaviour_id_;

        private string name_;
        private BitFlagSetProxy lock_flag_ = new BitFlagSetProxy();
        private bool active_state_;

        /// <summary>
        /// Set only by UpdateSoul and reset to 0 by every Init; CanWake compares it against the
        /// next star's requirement.
        /// </summary>
        private int soul_cnt_;
        private HeroSkills skills_ = new HeroSkills();
        private HeroAttrs attrs_ = new HeroAttrs();
        /// <summary>
        /// Per-fate activation flags keyed by fate id, cleared on every Init.
        /// </summary>
        private Dictionary<int, bool> fate_active_state_ = new Dictionary<int, bool>();


        /// <summary>
        /// Builds a local hero at level 1, star 0 and talent 0, with grid_index equal to the id.
        /// Attributes and combat power are computed locally.
        /// </summary>
        public UserHero(int hero_id, bool active_satte = true)
        {
            raw_info_ = new proto.HeroInfo();
            raw_info_.battle_info = new proto.HeroBattleInfo();

            raw_info_.id = hero_id;
            raw_info_.grid_index = (uint)hero_id;
            raw_info_.level = 1;
            raw_info_.exp = 0;
            raw_info_.talent_level = 0;
            raw_info_.star = 0;
            Init(true, active_satte);
        }

        /// <summary>
        /// When other_mode is set, grid_index becomes uint.MaxValue and the main-hero name override
        /// is skipped. A message without battle_info gets fresh local attributes; otherwise the
        /// server battle info is kept and combat power is not recomputed. The name assignment must
        /// follow Init because Init overwrites name_ with the table name.
        /// </summary>
        public UserHero(proto.HeroInfo hero_info, bool other_mode = false)
        {
            if (other_mode)
            {
                hero_info.grid_index = uint.MaxValue;
            }

            raw_info_ = hero_info;
            if (raw_info_.battle_info == null)
            {
                raw_info_.battle_info = new proto.HeroBattleInfo();
                Init(true, true);
            }
            else
            {
                Init(false, true);
            }

            if (!other_mode && hero_info.id == UserManager.Instance.GetMainHeroID())
            {
                name_ = UserManager.Instance.DynamicInfo.name;
            }

            // robot hero on client battle
            if (Test.TestBattleScene.Instance.clientBattleScene)
            {
                // Writes index 7 directly, so battle_attr must already hold at least eight entries
                // at this point.
                raw_info_.battle_info.battle_attr[7] = 99999;
            }
        }
        /// <summary>
        /// Name is assigned after Init because Init resets name_ to the table name.
        /// </summary>
        public UserHero(proto.BasicUserShowHeroInfo basic_hero_info, string name)
        {
            raw_info_ = new proto.HeroInfo();
            raw_info_.id = basic_hero_info.id;
            raw_info_.grid_index = uint.MaxValue;
            raw_info_.level = 1;
            raw_info_.exp = 0;
            raw_info_.talent_level = basic_hero_info.talent_level;
            raw_info_.star = basic_hero_info.star;

            raw_info_.battle_info = new proto.HeroBattleInfo();
            Init(true, true);
            name_ = name;
        }

        /// <summary>
        /// A null name keeps the table name set by Init. Init(true, ...) recomputes combat_power
        /// locally, replacing the value copied from info.
        /// </summary>
        public UserHero(proto.BasicUserLineUpHeroInfo info, string name = null)
        {
            raw_info_ = new proto.HeroInfo();
            raw_info_.id = info.id;
            raw_info_.grid_index = uint.MaxValue;
            raw_info_.level = info.level;
            raw_info_.exp = 0;

            raw_info_.battle_info = new proto.HeroBattleInfo();
            raw_info_.battle_info.combat_power = info.combat_power;

            raw_info_.talent_level = info.talent_level;
            raw_info_.star = info.star;

            Init(true, true);

            if (name != null)
            {
                name_ = name;
            }
        }

        /// <summary>
        /// Level and combat power come from the challenge record, while talent and star come from
        /// that hero's own entry.
        /// </summary>
        public UserHero(proto.ArenaChallengeInfo info, proto.ArenaChallengeInfo.HeroInfo ac_hero_info)
        {
            raw_info_ = new proto.HeroInfo();
            raw_info_.id = ac_hero_info.id;
            raw_info_.grid_index = uint.MaxValue;
            raw_info_.level = info.level;

            raw_info_.battle_info = new proto.HeroBattleInfo();
            raw_info_.battle_info.combat_power = info.combat_power;

            raw_info_.talent_level = ac_hero_info.talent_level;
            raw_info_.star = ac_hero_info.star;

            Init(true, true);
        }

        public UserHero(proto.PVPLineUpMetaInfo.HeroInfo info)
        {
            raw_info_ = new proto.HeroInfo();
            raw_info_.id = info.id;
            raw_info_.grid_index = uint.MaxValue;
            raw_info_.level = info.level;

            raw_info_.battle_info = new proto.HeroBattleInfo();
            raw_info_.battle_info.combat_power = info.combat_power;

            raw_info_.talent_level = info.talent_level;
            raw_info_.star = info.star;

            Init(true, true);
        }

        /// @ 格式化名字，用于信息排序
        public static string FormatHeroSortName(bool main, bool is_lineup, int star, int aptitude, int level,
            int occupation, int id)
        {
            return string.Format("{0}{1}{2}{3}{4}{5}{6}", main ? 0 : 1, is_lineup ? 0 : 1, 10 - star,
                (100 - aptitude).ToString("D2"), (1000 - level).ToString("D3"), 10 - occupation, id.ToString("D3"));
        }

        /// <summary>
        /// Same inverted-digit scheme for souls, with summonable souls first and no level or
        /// line-up fields.
        /// </summary>
        public static string FormatSoulSortName(bool summon, int star, int aptitude, int occupation, int id)
        {
            return string.Format("{0}{1}{2}{3}{4}", summon ? 0 : 1, 10 - star,
                (100 - aptitude).ToString("D2"), 10 - occupation, id.ToString("D3"));
        }

        public string Name
        {
            get { return name_; }
            set { name_ = value; }
        }

        public int Star
        {
            get { return raw_info_.star; }
        }
        public int Aptitude
        {
            get { return hero_record_.aptitude; }
        }

        public table.AnimRecord AnimRecord
        {
            get { return anim_record_; }
        }

        public int Level
        {
            get { return raw_info_.level; }
        }

        public int MaxLevel
        {
            get
            {
                return UserManager.Instance.DynamicInfo.max_level * 1;
            }
        }

        public int TalentLevel
        {
            get { return raw_info_.talent_level; }
        }

        public int ComboLevel
        {
            get { return hero_record_.combo_skill_level; }
        }

        public int ChargeLevel
        {
            get { return hero_record_.charge_skill_level; }
        }

        public int HeroElementType
        {
            get { return hero_record_.element_type; }
        }

        /// <summary>
        /// Always true for every hero; the hero card setting is not consulted.
        /// </summary>
        public bool IsElementActive
        {
            get
            {
                // 每个角色都激活，英雄卡片配置被弃用
                return true;
            }
        }

        public int Behaviour
        {
            get { return behaviour_id_; }
        }

        public bool IsActive
        {
            get { return active_state_; }
        }

        public int SoulCnt
        {
            get { return soul_cnt_; }
        }

        // attrs
        public HeroAttrs attrs
        {
            get { return attrs_; }
        }

        public HeroSkills skills
        {
            get { return skills_; }
        }

        public int ExclusiveWeapon
        {
            get
            {
                return heroRecord.exclusive_weapon;
            }
        }

        /// <summary>
        /// Returns 0 for types outside [ActorAttrHP, ActorAttrMax) and for indexes beyond the
        /// stored list, so a short attribute list reads as zeros.
        /// </summary>
        public int BattleAttr(proto.HeroBattleAttrType type)
        {
            if (type < proto.HeroBattleAttrType.ActorAttrHP || type >= proto.HeroBattleAttrType.ActorAttrMax ||
                (int)type >= raw_info_.battle_info.battle_attr.Count)
            {
                return 0;
            }

            return raw_info_.battle_info.battle_attr[(int)type];
        }

        public void GetTalentQuality(out int quality, out int qualityLevel)
        {
            HeroTalentNewRecordExt.Quality(heroRecord.talent_id, TalentLevel, out quality, out qualityLevel);
        }

        public int GetCombatPower()
        {
            return raw_info_.battle_info.combat_power;
        }

        /// <summary>
        /// Finds the line-up slot holding this hero's grid_index and uses that slot's value. If no
        /// slot holds the hero, it falls back to the hero's own attribute; a grid_index of
        /// uint.MaxValue becomes -1 after the int cast.
        /// </summary>
        public int LineUpBattleAttr(proto.HeroBattleAttrType type, int line_up_index = 0)
        {
            var pos = LineUpManager.Instance.GetLineUpProxyByIndex(line_up_index).FindPosByHero((int)RawInfo.grid_index);
            if (pos != null)
            {
                return pos.BattleAttr(type);
            }
            return BattleAttr(type);
        }

        /// <summary>
        /// Same slot lookup as LineUpBattleAttr, falling back to the stored combat_power when the
        /// hero is not placed.
        /// </summary>
        public int GetLineUpCombatPower(int line_up_index = 0)
        {
            var pos = LineUpManager.Instance.GetLineUpProxyByIndex(line_up_index).FindPosByHero((int)RawInfo.grid_index);
            if (pos != null)
            {
                return pos.GetCombatPower();
            }
            return raw_info_.battle_info.combat_power;
        }

        public proto.HeroInfo RawInfo
        {
            get { return raw_info_; }
        }

        public table.HeroRecord heroRecord
        {
            get { return hero_record_; }
        }

        public string IconRing
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Scans every line-up and returns true as soon as a valid slot for this hero id has the
        /// fate's equipment equipped. The match is by hero id, not grid_index.
        /// </summary>
        public bool IsEquipFateActive(table.HeroFateRecord tb_equip_fate)
        {
            var line_ups = LineUpManager.Instance.LineUpProxyDic;
            foreach (var line_up_it in line_ups)
            {
                var line_up = line_up_it.Value;
                var line_up_poses = line_up.ListUpHeroList();
                for (var i = 0; i < line_up_poses.Count; i++)
                {
                    if (!line_up_poses[i].IsValid()) continue;
                    if (line_up_poses[i].Hero.RawInfo.id == RawInfo.id &&
                        FindEquip(tb_equip_fate.equip_fate, line_up_poses[i]))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Null or invalid equipment entries are skipped; the match is by item record id.
        /// </summary>
        private bool FindEquip(int item_id, LineUpPos pos_info)
        {
            var equips = pos_info.Equips;
            for (var i = 0; i < equips.Count; i++)
            {
                if (equips[i] == null || !equips[i].Valid) continue;
                if (item_id == equips[i].Record.id)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when any lock flag is set; the overload below tests one lock type by its bit index.
        /// </summary>
        public bool IsLocked()
        {
            return lock_flag_.IsHaveFlagMarked();
        }

        public bool IsLocked(proto.HeroInfo.LockType type)
        {
            return lock_flag_.GetFlagByIndex((uint)type);
        }

        //	return value: exp that consume eventually
        public int IncExp(int val, int level_limit, bool check)
        {
            if (val <= 0) return 0;

            var hero_r = hero_record_;

            if (hero_r == null) return 0;

            var next_level = raw_info_.level;
            var next_exp = raw_info_.exp;

            // The effective cap is the lower of the player-wide limit and the caller's limit.
            var max_level = Math.Min(MaxLevel, level_limit);

            if (next_level > max_level) return 0;

            next_exp += val;

            // Guards against a negative sum before the loop.
            if (next_exp < 0) next_exp = 0;

            var increased_level = next_level;

            // LUA 减少 当等级10级，还需要100经验才升级, 当前100经验，upgrade到10级，留有0经验

            while (next_exp > 0)
            {
                // Looks up the current level's requirement each pass; a missing record stops
                // levelling at the current level.
                var level_record = TableManager.Instance.hero_level_.GetRecord(HeroLevelMeta.get_map_key(hero_r.levelup_conf_id, increased_level));
                if (level_record == null || next_exp < level_record.max_exp) break;

                var r_level_old = increased_level++;
                // Clamping makes the level unchanged at the cap, which triggers the break below
                // instead of looping forever.
                if (increased_level > max_level)
                {
                    increased_level = max_level;
                }

                if (increased_level != r_level_old)
                {
                    next_exp -= level_record.max_exp;
                    next_level = increased_level;
                }
                else break;
            }


            // 如果经验溢出, 多余经验计算
            if (next_level >= max_level)
            {
                // At the cap, experience above that level's max_exp is not kept and is not counted
                // as consumed.
                if (TableManager.Instance.hero_level_.GetRecord((HeroLevelMeta.get_map_key(hero_r.levelup_conf_id, max_level))) is var hlr && hlr != null && next_exp > hlr.max_exp)
                {
                    val -= next_exp - hlr.max_exp;
                    next_exp = hlr.max_exp;
                }
            }


            // Only a real call writes back; check mode leaves raw_info_ untouched.
            if (!check)
            {
                raw_info_.level = next_level;
                raw_info_.exp = next_exp;
            }

            return val;
        }

        public bool HeroHasSomethingToDo()
        {
            if (!IsActive) return false;
            if (CanLevelUp() || CanTalent() || CanWake()) return true;
            return false;
        }

        // 经验是否可以提升
        public bool CanLevelUp()
        {
            // 查阅是否拥有经验材料，没有的话中断
            int total_count = 0;
            var props = ItemManager.Instance.Props.Values;
            foreach (var item in props)
            {
                if (item != null && item.Valid && item.Record.use_gen_type == (int)proto.ItemUseGen.RoleExpCrystal)
                {
                    var count = ItemManager.Instance.GetPropItemCountByID(item.Info.prop_item_id);

                    total_count += count;
                }
            }

            if (total_count == 0) return false;

            if (IsActive)
            {
                // 不考虑武将手拥有之前为得到的经验
                var max_level = UserManager.Instance.DynamicInfo.level - 1;

                if (max_level >= RawInfo.level)
                {
                    var h_record = TableManager.Instance.hero_.GetRecord(RawInfo.id);

                    if (h_record == null) return false;

                    var hl_record =
                        TableManager.Instance.hero_level_.GetRecord(HeroLevelMeta.get_map_key(
                            h_record.levelup_conf_id, RawInfo.level));

                    if (hl_record == null) return false;

                    if (((float)RawInfo.exp / hl_record.max_exp) < 1.0f)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Requires the awake feature to be open, star below star_max, a wake record for the next
        /// star and enough souls for it.
        /// </summary>
        public bool CanWake()
        {
            // 觉醒是否解锁
            if (!UserManager.Instance.IsFuncOpen(table.FunctionID.HeroAwake)) return false;
            // 判断星级是否已到上限
            if (heroRecord.star_max <= RawInfo.star) return false;

            var hero_star_record = TableManager.Instance.hero_wake_new_.GetRecord(HeroWakeMeta.get_map_key(hero_record_.wake_conf_id, RawInfo.star + 1));
            if (hero_star_record == null) return false;

            // 判断碎片数量是否满足升星的条件
            if (soul_cnt_ < hero_star_record.soul_need) return false;

            return true;
        }

        // 天赋是否可以提升
        public bool CanTalent()
        {
            // 天赋是否解锁
            if (!UserManager.Instance.IsFuncOpen(table.FunctionID.HeroTalent)) return false;

            // 找到下个天赋的魂石
            var h_t_record = TableManager.Instance.hero_talent_new_.GetRecord(HeroTalentNewMeta.get_map_key(RawInfo.id, RawInfo.talent_level + 1));

            // 找不到则退出
            if (h_t_record == null) return false;

            // 查看是否有足够魂石
            for (int i = 0; i < h_t_record.materials.Count; i++)
            {
                var material = h_t_record.materials[i];
                if (ItemManager.Instance.GetPropItemCountByID(material.id) < material.cnt)
                {
                    return false;
                }
            }

            if (Level < h_t_record.level_required)
            {
                return false;
            }
            return true;
        }

        public void OnHeroFateChanged()
        {
            skills_.OnHeroFateChanged();
            attrs_.OnHeroFateChanged();
        }

        /// <summary>
        /// Unknown fate ids read as inactive.
        /// </summary>
        public bool IsFateActive(int id)
        {
            var ret = false;
            if (!fate_active_state_.TryGetValue(id, out ret)) return false;
            return ret;
        }

        public void UpdateFateState(int id, bool state)
        {
            if (fate_active_state_.ContainsKey(id))
            {
                fate_active_state_[id] = state;
            }
            else
            {
                fate_active_state_.Add(id, state);
            }
        }

        /// <summary>
        /// Copies the server data first, so attributes and combat power are refreshed before the
        /// hero is marked active.
        /// </summary>
        public void HeroActive(proto.HeroInfo hero_info)
        {
            Update(hero_info);
            active_state_ = true;
        }
        /// <summary>
        /// ReInit already passes active_state false to Init; the assignment after it keeps the hero
        /// inactive.
        /// </summary>
        public void HeroDeActive()
        {
            ReInit();
            active_state_ = false;
        }

        public void UpdateSoul(proto.HeroSoulInfo soul_info)
        {
            soul_cnt_ = soul_info.num;
        }

        // 武将基础信息更新
        public void Update(proto.HeroInfo hero_info)
        {
            // 更新之前
            var oldLevel = raw_info_.level;
            var oldStar = raw_info_.star;
            var oldTalent = raw_info_.talent_level;

            // 更新info
            raw_info_.id = hero_info.id;
            raw_info_.grid_index = hero_info.grid_index;
            raw_info_.level = hero_info.level;
            raw_info_.exp = hero_info.exp;
            raw_info_.star = hero_info.star;
            raw_info_.talent_level = hero_info.talent_level;

            lock_flag_.Init(hero_info.lock_flag);

            // 更新相关属性
            if (raw_info_.level != oldLevel)
            {
                attrs_.OnHeroLevelChanged();
            }

            if (raw_info_.star != oldStar)
            {
                skills_.OnHeroStarChanged();
                attrs_.OnHeroStarChanged();
            }

            if (raw_info_.talent_level != oldTalent)
            {
                skills_.OnHeroTalentChanged();
                attrs_.OnHeroTalentChanged();
            }

            // 战斗力计算
            CalcCombatPower();

            if (raw_info_.id == UserManager.Instance.GetMainHeroID())
            {
                name_ = UserManager.Instance.DynamicInfo.name;
            }
        }

        public void CalcBattleAttrByHeroLevel(int hero_level, List<int> list)
        {
            attrs_.CalcBattleAttrByHeroLevel(hero_level, list);
        }

        public void CalcBattleAttrByHeroStar(int hero_star, List<int> list)
        {
            attrs_.CalcBattleAttrByHeroStar(hero_star, list);
        }

        public void CalcBattleAttrByHeroTalent(int hero_talent, List<int> list)
        {
            attrs_.CalcBattleAttrByHeroTalent(hero_talent, list);
        }

        public int CalcSkillCBByHeroStar(int hero_star)
        {
            return skills_.CalcSkillCBByHeroStar(hero_star);
        }

        public int CalcSkillCBByHeroTalent(int talent_level)
        {
            return skills_.CalcSkillCBByHeroTalent(talent_level);
        }

        /// <summary>
        /// Crit and toughness are divided by 100 and truncated, e.g. 1550 becomes 15. The list must
        /// reach every index read here.
        /// </summary>
        public static int CalcCombatPower(List<int> battle_attr, int skill_combat_power, int hero_level)
        {
            return Calculation.HeroCombatPower(battle_attr[(int)proto.HeroBattleAttrType.ActorAttrHP],
                battle_attr[(int)proto.HeroBattleAttrType.ActorAttrAtk],
                battle_attr[(int)proto.HeroBattleAttrType.ActorAttrDef],
                battle_attr[(int)proto.HeroBattleAttrType.ActorAttrEleAtkMax],
                (int)(battle_attr[(int)proto.HeroBattleAttrType.ActorAttrCrit] / 100.0f),
                (int)(battle_attr[(int)proto.HeroBattleAttrType.ActorAttrTough] / 100.0f),
                hero_level);
        }

        /// <summary>
        /// Element attack is the ele_atk entry at element_type when that index is in range, else 0.
        /// </summary>
        public static int CalcCombatPower(table.StaticHerosRecord tb_static_hero)
        {
            var ele_atk = 0;
            var element_type = tb_static_hero.element_type;
            if (element_type >= 0 && element_type < tb_static_hero.ele_atk.Count)
            {
                ele_atk = tb_static_hero.ele_atk[element_type];
            }
            return Calculation.HeroCombatPower(tb_static_hero.hp,
                tb_static_hero.atk,
                tb_static_hero.def,
                ele_atk,
                (int)(tb_static_hero.critical / 100.0f),
                (int)(tb_static_hero.toughness / 100.0f),
                tb_static_hero.level);
        }

        /// <summary>
        /// Stores the result in the hero's own battle_info, which GetCombatPower and line-up
        /// fallbacks return.
        /// </summary>
        void CalcCombatPower()
        {
            raw_info_.battle_info.combat_power = CalcCombatPower(raw_info_.battle_info.battle_attr,
                skills_.skillCombatPower, Level);
        }

        /// <summary>
        /// Resets progress but keeps id and grid_index, then reinitialises as inactive with locally
        /// computed attributes.
        /// </summary>
        public void ReInit()
        {
            raw_info_.level = 1;
            raw_info_.exp = 0;
            raw_info_.talent_level = 0;
            raw_info_.star = 0;

            Init(true, false);
        }

        /// <summary>
        /// The hero record is looked up first because name, animation, behaviour and skills all
        /// depend on it; an unknown id throws. behaviour_id_ keeps its previous value when no
        /// base-skill record exists. Combat power is computed after attrs_.Init(this), so it reads
        /// whatever attributes that call leaves in battle_info.
        /// </summary>
        void Init(bool calc_local = true, bool active_state = true)
        {
            active_state_ = active_state;
            soul_cnt_ = 0;

            fate_active_state_.Clear();
            hero_record_ = TableManager.Instance.hero_.GetRecord(raw_info_.id);
            if (hero_record_ == null)
            {
                throw new Exception(string.Format("hero({0}) doesn't exist", raw_info_.id));
            }

            name_ = global::DorneLix.Table.StringTable.getValue(hero_record_.name);

            anim_record_ = TableManager.Instance.motion_anim_.GetRecord(hero_record_.id);

            var behaviour_record = TableManager.Instance.hero_base_skill_.GetRecord(hero_record_.base_skill_conf_id);
            if (behaviour_record != null)
            {
                behaviour_id_ = behaviour_record.behaviour;
            }

            skills_.Init(this);

            if (calc_local)
            {
                attrs_.Init(this);
                CalcCombatPower();
            }
        }
    }
}
