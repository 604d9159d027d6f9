/*
 * Groups the widgets that show one hero skill, namely background, icon, name and level, so they
 * can be assigned as one unit in the inspector.
 */
using System;
using table;
using DorneLix.Table;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    [Serializable]
    public class HeroSkillDetails
    {
        public UISprite   skill_bg;
        public TexturePoint  skill_icon;
        public UILabel   hero_skill_name;
        public UILabel hero_skill_level;

        /// <summary>
        /// Kept out of the inspector, so it has to be set from code.
        /// </summary>
        [HideInInspector]
        public GridAward  skill_item;
    }
}
