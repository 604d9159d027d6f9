/*
 * Writes a hero's combat power and a configured set of battle attributes into labels. It reads
 * lineup-specific values when a team index is given, and the hero's own values otherwise.
 */
using UnityEngine;
using System;
using DorneLix;
using DorneLix.Table;
using proto;




namespace DorneLix.UI
{
    [Serializable]
    public class HeroAttr
    {
        public UILabel attrName;
        public UILabel attrNum;

        /// <summary>
        /// Selects which battle attribute the row shows; its enum name also serves as the
        /// string-table key for the label text.
        /// </summary>
        public HeroBattleAttrType attrType;
    }

    public class HeroAttrs : MonoBehaviour
    {
        public UILabel heroPower;
        public HeroAttr[] heroAttrs;
        public void ShowAttr(UserHero userHero, int TeamIndex = -1)
        {
            // The power label is reset to the localized prefix on every call, so the number is
            // never appended twice.
            if (heroPower != null)
            {
                heroPower.text = StringTable.getValue("D_HERO_POWER");
                if (userHero != null)
                {
                    // A TeamIndex of 0 or more selects lineup values; the default -1 uses the
                    // hero's own values.
                    if (TeamIndex >= 0)
                    {
                        heroPower.text = heroPower.text + userHero.GetLineUpCombatPower(TeamIndex).ToString();
                    }else
                    {
                        heroPower.text = heroPower.text + userHero.GetCombatPower();
                    }
                }
            }
            for (int i = 0; i < heroAttrs.Length; ++i)
            {
                heroAttrs[i].attrName.text = StringTable.getValue(heroAttrs[i].attrType.ToString())+":";
                // With a null hero, the attribute names are still written but the numbers keep
                // their previous text.
                if (userHero != null)
                {
                    if (TeamIndex >= 0)
                    {
                        // Attributes ordered at or after CRIT in the enum get a "%" suffix, while
                        // earlier ones are shown as plain numbers.
                        heroAttrs[i].attrNum.text = userHero.LineUpBattleAttr(heroAttrs[i].attrType, TeamIndex).ToString() + (heroAttrs[i].attrType < HeroBattleAttrType.HERO_BATTLE_ATTR_CRIT ? string.Empty : "%");
                    }else
                    {
                        heroAttrs[i].attrNum.text = userHero.BattleAttr(heroAttrs[i].attrType).ToString() + (heroAttrs[i].attrType < HeroBattleAttrType.HERO_BATTLE_ATTR_CRIT ? string.Empty : "%");
                    }
                }
            }
        }
    }
}
