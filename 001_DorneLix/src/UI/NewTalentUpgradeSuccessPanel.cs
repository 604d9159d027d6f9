/*
 * Shows a popup after a hero's talent level rises, with a before card and an after card, hero
 * names styled from talent records, and the new combat power. Open fetches the panel
 * asynchronously through UIManager, fills its content, and only then shows it. The before card
 * reads the talent record one level below the hero's current talent level. The after card reads
 * the record at the current level.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class NewTalentUpgradeSuccessPanel : Panel
    {
        public Transform headAnchor0;
        public UILabel name0;
        public Transform headAnchor1;
        public UILabel name1;
        public UILabel combatPower;
        public TweenPosition upArrow;

        /// <summary>
        /// The callback runs once the panel is available; the prefab is expected to be a GameObject
        /// carrying a GridHeroSquare.
        /// </summary>
        public static void Open(UserHero hero, Object prefab)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewTalentUpgradeSuccessPanel>(
                (Panel p) => {
                    var panel = p as NewTalentUpgradeSuccessPanel;
                    panel.UpdateContent(hero, prefab);
                    panel.Show = true;
                }));
        }

        protected override void OnEventSetup()
        {

        }

        private void UpdateContent(UserHero hero, Object prefab)
        {
            SetBefore(hero, prefab);
            SetAfter(hero, prefab);
            SetCombatPower(hero);
        }

        private void SetBefore(UserHero hero, Object prefab)
        {
            var obj = Instantiate(prefab) as GameObject;
            obj.transform.parent = headAnchor0;
            obj.transform.Reset();
            var box = obj.GetComponent<GridHeroSquare>();
            box.ShowHeroData(hero);

			int quality, quality_level;
			// The key pairs the talent id with the previous level, so a hero at talent level 3
			// reads the level-2 record.
			int talentKey = TableMetaInfo.HeroTalentNewMeta.get_map_key(hero.heroRecord.talent_id, hero.TalentLevel - 1);
			var talent = TableManager.Instance.hero_talent_new_.GetRecord(talentKey);
			if (talent != null)
			{
				quality = talent.quality;
				quality_level = talent.quality_level;
			}
			else
			{
				// Without a record, both the frame colour and the talent display fall back to 0.
				quality = quality_level = 0;
			}

            box.SetFrameColor(quality);
            box.SetTalent(quality, quality_level);

            // The name uses the same previous-level record; when it is missing, name0 keeps its
            // old text.
            table.HeroTalentNewRecord record = TableManager.Instance.hero_talent_new_.GetRecord(talentKey);
            if (record != null)
            {
                record.SetHeroName(hero.Name, name0);
            }
        }

        private void SetAfter(UserHero hero, Object prefab)
        {
            var obj = Instantiate(prefab) as GameObject;
            obj.transform.parent = headAnchor1;
            obj.transform.Reset();
            var box = obj.GetComponent<GridHeroSquare>();
            box.ShowHeroData(hero);

			// The current level is used here, so this card shows the result of the upgrade.
			int talentKey = TableMetaInfo.HeroTalentNewMeta.get_map_key(hero.heroRecord.talent_id, hero.TalentLevel);
			table.HeroTalentNewRecord record = TableManager.Instance.hero_talent_new_.GetRecord(talentKey);

			if (record != null)
			{
				record.SetHeroName(hero.Name, name1);
			}
        }

        private void SetCombatPower(UserHero hero)
        {
            // A localized prefix is followed directly by the hero's combat power.
            combatPower.text = StringTable.getUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_6") + hero.GetCombatPower();

            // Setting both the from and to x to the arrow's current x leaves only the y and z of
            // the tween to animate.
            Vector3 from = upArrow.from;
            from.x = upArrow.transform.localPosition.x;
            upArrow.from = from;
            Vector3 to = upArrow.to;
            to.x = upArrow.transform.localPosition.x;
            upArrow.to = to;
            upArrow.enabled = true;
        }
    }
}
