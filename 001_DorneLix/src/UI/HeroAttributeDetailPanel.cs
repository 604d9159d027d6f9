/*
 * Opens a panel that fills its HeroAttrs block from a given hero, using the hero's own values and
 * not a lineup.
 */
using UnityEngine;
using table;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
    public class HeroAttributeDetailPanel : Panel
    {
        public HeroAttrs heroAttrs;


        protected override void OnEventSetup()
        {
        }    

        public void Open(UserHero user_hero)
        {
            Show = true;
            heroAttrs.ShowAttr(user_hero);
        }
    }
}
