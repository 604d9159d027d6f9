/*
 * Renders one hero row in the soul-extraction list and records per-hero values the panel can read
 * back. BindData stores the grid data, hides the row and, if the slot base reports it valid, calls
 * Refresh to fill it. Refresh picks between a selection toggle and a reason label from the
 * adapter's type, and restores the checked state from the parent ExtractSoulEssencePanel's heros
 * dictionary. It then fills portrait, name, level, power and stars from the hero and its table
 * records. Along the way it sets soulOutOnce, isAwake and hasTalent as public fields.
 */
using System.Collections.Generic;
using DorneLix.Table;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Grid data for one row: the hero, whether it is checked, a soul amount, and the reason type
    /// that decides whether it can be selected.
    /// </summary>
    public class HeroAdapter
    {
        public UserHero user_hero;
        public bool is_check;
        public int soul_out_once;
        public CanNotExtractSoulType type;
    }
    public class ExtractSoulEssenceHeroItem : SlotTypeBase
    {

        [HideInInspector]
        public ExtractSoulEssencePanel extractPanel;

        /// <summary>
        /// Cast of the base GridData, which yields null for any other data type.
        /// </summary>
        public HeroAdapter Data { get { return GridData as HeroAdapter; } }
        /// <summary>
        /// Write-only, and it replaces the toggle's click handler rather than adding to it.
        /// </summary>
        public UIEventListener.VoidDelegate ToggleClick { set { UIEventListener.Get(toggle.gameObject).onClick = value; } }

        public GridHero grid_hero;
        public UIGrid star_guid;
        public List<UIToggle> star_show;
        public UISprite occupation;
        public UILabel name_hero;
        public UILabel lb_wake_level;
        public UIToggle toggle;
        public UILabel can_not_select_tips;
        public UILabel levelNum;
        public UILabel forceNum;

        [HideInInspector]
        public int soulOutOnce;
        [HideInInspector]
        public bool isAwake;
        [HideInInspector]
        public bool hasTalent;

        public UIWidget script_widget_bg_;

        public override UIWidget ElementBG { get { return script_widget_bg_; } }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // The row is hidden first so an invalid bind leaves it invisible; Refresh activates it
            // again.
            gameObject.SetActive(false);
            if (!Valid) return false;
            Refresh();
            return true;
        }

        void Refresh()
        {
            gameObject.SetActive(true);

            if (Data.type == CanNotExtractSoulType.can_be_selected)
            {
                toggle.gameObject.SetActive(true);
                can_not_select_tips.gameObject.SetActive(false);
            }
            else
            {
                toggle.gameObject.SetActive(false);
                can_not_select_tips.gameObject.SetActive(true);
                // Online and assist reasons share tip 1, guild task uses tip 2, and every other
                // non-selectable type falls back to tip 0.
                if (Data.type == CanNotExtractSoulType.is_on_line
                    || Data.type == CanNotExtractSoulType.is_on_assist)
                {
                    can_not_select_tips.text = Locale.Text.soul_out_can_not_extract_tips[1];
                }
                else if (Data.type == CanNotExtractSoulType.is_guild_task)
                {
                    can_not_select_tips.text = Locale.Text.soul_out_can_not_extract_tips[2];
                }
                else
                {
                    can_not_select_tips.text = Locale.Text.soul_out_can_not_extract_tips[0];
                }
            }
            // Cleared first so a reused row does not keep the previous hero's check when no parent
            // panel is found.
            toggle.value = false;

            ExtractSoulEssencePanel extractSoulPanel = gameObject.GetComponentInParent<ExtractSoulEssencePanel>();

            if (extractSoulPanel == null) return;
            // The selection lives in the panel's heros dictionary keyed by the hero record id cast
            // to uint, so a row bound again to the same hero gets its check back from there.
            if (extractSoulPanel.heros.ContainsKey((uint)Data.user_hero.heroRecord.id)
                && extractSoulPanel.heros[(uint)Data.user_hero.heroRecord.id].is_check)
            {
                toggle.value = true;
            }
            else
            {
                toggle.value = false;
            }

            HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(Data.user_hero.RawInfo.id);
            UserHero user_hero = Data.user_hero;
            if (user_hero == null) return;

            grid_hero.DisplayElement = true;
            grid_hero.DisplayTalentLevel = true;
            grid_hero.BindHero(user_hero);
            grid_hero.DisplayStar = false;
            occupation.spriteName = hero_record.occupation_icon;

            // The wake record is looked up by wake config id and current star; without one the row
            // stops here, leaving name, level and power unset.
            HeroWakeRecord wake_record = TableManager.Instance.hero_wake_.GetRecord(DorneLix.TableMetaInfo.HeroWakeMeta.get_map_key(hero_record.wake_conf_id, user_hero.RawInfo.star));
            if (wake_record == null) return;
            name_hero.text = Data.user_hero.Name;

            UICommon.SetHeroNameAddColor(name_hero, user_hero.heroRecord, user_hero.RawInfo.talent_level);

            UICommon.SetWakeNum(user_hero, lb_wake_level);

            levelNum.text = Data.user_hero.RawInfo.level.ToString();
            forceNum.text = Data.user_hero.GetLineUpCombatPower().ToString();
            gameObject.name = this.gameObject.name + Data.user_hero.heroRecord.id.ToString();
            Data.user_hero.heroRecord.star_initial = hero_record.star_initial;
            HeroSoulMoneyRecord record = TableManager.Instance.hero_soul_money_.GetRecord(Data.user_hero.Aptitude);
            // The soul amount for one extraction comes from the soul-money table keyed by the
            // hero's aptitude.
            soulOutOnce = record.hero_money;


            // Shows as many star icons as the hero's Star value; for example, Star 3 activates
            // indices 0 to 2 and hides the rest, then the grid repositions to close the gaps.
            for (int i = 0; i < star_show.Count; i++)
            {
                star_show[i].gameObject.SetActive(i < Data.user_hero.Star);
            }
            star_guid.repositionNow = true;
            star_guid.Reposition();
            // isAwake and hasTalent are plain sign checks: any star or talent level above zero
            // sets them.
            if (Data.user_hero.RawInfo.star > 0)
            {
                isAwake = true;
            }
            else
            {
                isAwake = false;
            }
            if (Data.user_hero.RawInfo.talent_level > 0)
            {
                hasTalent = true;
            }
            else
            {
                hasTalent = false;
            }
        }
    }
}
