/*
 * Skills tab of the hero strengthen panel: shows the selected hero's class icon, name, level and
 * combat power, plus one pane each for the leader, active and assist skill. Opening the tab hides
 * the shared hero display, and closing it hides the three skill panes.
 */
using DorneLix.Evteno;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using table;
using UnityEngine;

namespace DorneLix.UI.Strengthen
{
    public class HeroSkillsPane : TabPane
    {
        public GameObject header;
        public UIGrid skillGrid;

        public UISprite classIcon;
        public UILabel heroName;
        public UILabel level;
        public UILabel combatPower;

        public SkillPane leaderSkill;
        public SkillPane activeSkill;
        public SkillPane asstSkill;

        public override void Init()
        {

        }

        public override void CFinalize()
        {
        }

        public override void Open()
        {
            base.Open();

            // Passing null hides the shared hero display while this tab is open.
            hsPanel.heroPane.UpdateContent(null);

            OnHeroSelected(hsPanel.heroVList.selectedHero);
        }

        public override void OnHeroSelected(UserHero hero)
        {
            hsPanel.RefreshAllTabRed(hero);
            UpdateContent(hero);
        }

        public override void ObjectSetActive(bool active)
        {
            header.SetActive(active);
            skillGrid.gameObject.SetActive(active);
        }

        public override void Close()
        {
            base.Close();

            leaderSkill.gameObject.SetActive(false);
            activeSkill.gameObject.SetActive(false);
            asstSkill.gameObject.SetActive(false);
        }

        private void UpdateContent(UserHero hero)
        {
            UpdateHeader(hero);
            UpdateSkills(hero);
        }

        private void UpdateHeader(UserHero hero)
        {
            classIcon.spriteName = hero.heroRecord.occupation_icon;

            // The name is set only when the talent table has a row for the hero's talent id and
            // level.
            var key = HeroTalentNewMeta.get_map_key(hero.heroRecord.talent_id, hero.RawInfo.talent_level);
            HeroTalentNewRecord record = TableManager.Instance.hero_talent_new_.GetRecord(key);
            if (null != record)
            {
                record.SetHeroName(hero.Name, heroName);
            }

            // Level comes from the hero's raw data, and combat power from GetCombatPower.
            level.text = string.Format("LV.{0}", hero.RawInfo.level);
            combatPower.text = hero.GetCombatPower().ToString();
        }

        private void UpdateSkills(UserHero hero)
        {
            UpdateSkill<LeaderSkill>(hero, SkillDataType.Leader, leaderSkill);
            UpdateSkill<ActiveSkill>(hero, SkillDataType.Active, activeSkill);
            UpdateSkill<AsstSkill>(hero, SkillDataType.Asst, asstSkill);

            // The grid is laid out again after the three panes are shown or hidden.
            skillGrid.repositionNow = true;
            skillGrid.Reposition();
        }

        /// <summary>
        /// The pane is shown, and filled, only when the hero has a skill of this type.
        /// </summary>
        private void UpdateSkill<T>(UserHero hero, SkillDataType type, SkillPane pane) where T : ISkillData
        {
            T data = hero.skills.GetSkill<T>(type);
            pane.gameObject.SetActive(null != data);
            if (null != data)
            {
                pane.UpdateContent(hero, data);
            }
        }
    }
}
