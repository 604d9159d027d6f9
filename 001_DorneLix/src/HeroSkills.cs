using System.Collections.Generic;

using DorneLix.Evteno;
using DorneLix.TableMetaInfo;

namespace DorneLix
{
    /// <summary>
    /// The three skills of one hero (leader, active, assist) as the hero screens and the battle
    /// read them. The active and assist ids come from the hero_skills row; the leader skill is
    /// keyed by the hero id, as the assist skill's battle row is. A skill is unlocked by the talent
    /// level whose skill_unlocked names it (from the start when no level does), and each star
    /// whose upgrade_skill_type names it raises it one level.
    /// </summary>
    public class HeroSkills
    {
        private UserHero hero_ = null;
        private LeaderSkill leader_ = null;
        private ActiveSkill active_ = null;
        private AsstSkill asst_ = null;
        private List<ISkillData> skill_list_ = new List<ISkillData>();
        private int skill_combat_power_ = 0;

        public HeroSkills()
        {
        }

        public List<ISkillData> skillList
        {
            get { return skill_list_; }
        }

        /// <summary>
        /// One point per level of each unlocked skill.
        /// </summary>
        public int skillCombatPower
        {
            get { return skill_combat_power_; }
        }

        public void Init(UserHero hero)
        {
            hero_ = hero;
            Rebuild();
        }

        public void OnHeroStarChanged()
        {
            Rebuild();
        }

        public void OnHeroTalentChanged()
        {
            Rebuild();
        }

        public void OnHeroFateChanged()
        {
            Rebuild();
        }

        public ISkillData GetSkill(SkillDataType type)
        {
            switch (type)
            {
                case SkillDataType.Leader:
                    return leader_;
                case SkillDataType.Active:
                    return active_;
                case SkillDataType.Asst:
                    return asst_;
            }
            return null;
        }

        public T GetSkill<T>(SkillDataType type)
        {
            ISkillData skill = GetSkill(type);
            if (skill is T)
            {
                return (T)skill;
            }
            return default(T);
        }

        /// <summary>
        /// The skills' combat power if the hero had this star.
        /// </summary>
        public int CalcSkillCBByHeroStar(int hero_star)
        {
            if (hero_ == null)
                return 0;
            return CalcSkillCB(hero_star, hero_.RawInfo.talent_level);
        }

        public int CalcSkillCBByHeroTalent(int talent_level)
        {
            if (hero_ == null)
                return 0;
            return CalcSkillCB(hero_.RawInfo.star, talent_level);
        }

        private void Rebuild()
        {
            if (hero_ == null)
                return;
            int star = hero_.RawInfo.star;
            int talent = hero_.RawInfo.talent_level;
            table.HeroRecord record = hero_.heroRecord;
            table.HeroSkillsRecord skills_record = TableManager.Instance.hero_skills_.GetRecord(record.id);

            skill_list_.Clear();
            leader_ = new LeaderSkill(record.id, SkillLevel(SkillDataType.Leader, star), IsUnlocked(SkillDataType.Leader, talent));
            leader_.Init();
            skill_list_.Add(leader_);

            active_ = null;
            asst_ = null;
            if (skills_record != null)
            {
                if (skills_record.active_skill >= 0)
                {
                    active_ = new ActiveSkill(skills_record.active_skill, SkillLevel(SkillDataType.Active, star), IsUnlocked(SkillDataType.Active, talent));
                    active_.Init();
                    skill_list_.Add(active_);
                }
                if (skills_record.asst_skill >= 0)
                {
                    asst_ = new AsstSkill(skills_record.asst_skill, IsUnlocked(SkillDataType.Asst, talent), record, SkillLevel(SkillDataType.Asst, star));
                    asst_.Init();
                    skill_list_.Add(asst_);
                }
            }

            skill_combat_power_ = CalcSkillCB(star, talent);
        }

        private int CalcSkillCB(int star, int talent)
        {
            int cb = 0;
            for (int i = 0; i < skill_list_.Count; ++i)
            {
                SkillDataType type = skill_list_[i].type;
                if (IsUnlocked(type, talent))
                {
                    cb += SkillLevel(type, star);
                }
            }
            return cb;
        }

        /// <summary>
        /// 1 plus the stars up to hero_star that upgrade this skill.
        /// </summary>
        private int SkillLevel(SkillDataType type, int hero_star)
        {
            int level = 1;
            for (int star = 1; star <= hero_star; ++star)
            {
                var wake = TableManager.Instance.hero_wake_new_.GetRecord(HeroWakeNewMeta.get_map_key(hero_.heroRecord.wake_conf_id, star));
                if (wake != null && wake.upgrade_skill_type > 0 && wake.upgrade_skill_type == (int)type)
                {
                    ++level;
                }
            }
            return level;
        }

        private bool IsUnlocked(SkillDataType type, int talent_level)
        {
            bool unlocked_by_talent = false;
            for (int level = 1; ; ++level)
            {
                var talent = TableManager.Instance.hero_talent_new_.GetRecord(HeroTalentNewMeta.get_map_key(hero_.heroRecord.id, level));
                if (talent == null)
                    break;
                if (talent.skill_unlocked > 0 && talent.skill_unlocked == (int)type)
                {
                    unlocked_by_talent = true;
                    if (level <= talent_level)
                        return true;
                }
            }
            return !unlocked_by_talent;
        }
    }
}
