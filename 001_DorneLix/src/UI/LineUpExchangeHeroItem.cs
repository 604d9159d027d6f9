/*
 * Displays one lineup slot in the hero-exchange view. UpdateExchangeHero stores the slot's hero,
 * index, proxy and red-dot flag. It then toggles the placeholder, description and level-lock
 * widgets by two tests: whether the slot holds a hero, and whether the player's level reaches the
 * slot's open level. Only when a hero is present does UpdateHeroInfo fill in the ring, icon,
 * talent, element, name, wake, occupation, level, combat power, aptitude, red dot and stars.
 * Callers assign the click handlers for the item and its occupation icon through write-only
 * properties.
 */
using System.Collections.Generic;

using DorneLix.Network;
using DorneLix.Table;

using proto;

using table;

using UnityEngine;

namespace DorneLix.UI
{
    public class LineUpExchangeHeroItem : MonoBehaviour
    {
        public UISprite bg_sprite;
        public TexturePoint iconDrag;
        public UIGrid grid;
        public List<UISprite> stars;

        public GameObject obj_close_level_control;
        public UILabel lb_level_control;

        public UISprite redBall;

        public GameObject obj_bg_head; //占位符

        public UILabel script_hero_name;
        public UILabel lb_wake_level;

        public UISprite script_occupation_frame;
        public UISprite script_occupation_icon;
        public UILabel script_hero_level;
        public UILabel script_hero_combat_power;
        public UILabel script_hero_aptitude;

        public GameObject obj_desc;

        public UISprite talent_bg;
        public UILabel talent_num;

        public UISprite script_element;

        private UserHero hero_ = null;

        private int key = 0;

        private int hero_pos_index = -1;

        private UserLineUpProxy proxy_ = null;

        private bool is_red_on_ = false;


        public UserHero HeroData
        {
            get
            {
                return hero_;
            }
        }

        public int HeroIndex
        {
            get
            {
                return key;
            }
        }

        public int LineUpPosIndex
        {
            get
            {
                return hero_pos_index;
            }
        }

        /// <summary>
        /// Write-only; assigning replaces any existing onClick on the occupation icon's listener
        /// instead of adding to it.
        /// </summary>
        public UIEventListener.VoidDelegate OccupationClick
        {
            set { UIEventListener.Get(script_occupation_icon.gameObject).onClick = value; }
        }

        public UIEventListener.VoidDelegate OnLineUpHeroClick
        {
            set { UIEventListener.Get(base.gameObject).onClick = value; }
        }

        public void UpdateExchangeHero(LineUpPos pos, bool is_red_on, UserLineUpProxy lineup_proxy, int hero_pos)
        {
            key = pos.heroIndex;

            hero_ = pos.Hero;

            proxy_ = lineup_proxy;

            hero_pos_index = hero_pos;

            is_red_on_ = is_red_on;

            var isHerover = (null != hero_);

            // A slot is open when the player's level is at least pos.openLevel, so level 10 with
            // openLevel 10 counts as open; the lock overlay and its label show only when the slot
            // is closed.
            bool is_open = UserManager.Instance.DynamicInfo.level >= pos.openLevel;

            obj_desc.SetActive(isHerover);

            script_element.gameObject.SetActive(isHerover);

            obj_bg_head.SetActive(!isHerover);
            obj_close_level_control.SetActive(!is_open);
            lb_level_control.gameObject.SetActive(!is_open);
            // The red dot is cleared here and turned back on only in UpdateHeroInfo, so an empty
            // slot never shows it even when is_red_on is true.
            redBall.enabled = false;

            lb_level_control.text = pos.openLevel.ToString();

            if (isHerover)
            {
                UpdateHeroInfo();
            }
        }

        private void UpdateHeroInfo()
        {
            //加载稀有度光圈
            bg_sprite.spriteName = UICommon.GetAwardRing((int)AwardType.AWARD_TYPE_HERO, hero_.RawInfo.id, hero_.RawInfo.star);

            //加载头像
            iconDrag.SetIcon(hero_.heroRecord.icon);

            //天赋等级
            HeroManager.Instance.SetHeroTalentLevel(talent_bg, talent_num, HeroData, true);

            var element_type = hero_.heroRecord.element_type;
            script_element.spriteName = Atlas.Sprite.elemet_type_icon[element_type];
            script_element.MakePixelPerfect();  //设置大小
            script_element.color = HeroData.IsElementActive ? UICommon.ColorPicColor : UICommon.GrayPicColor;

            //名称，这里的名称显示单独处理。因为配置问题，主角数据由预先的配置存在
            script_hero_name.text = (hero_ == UserManager.Instance.GetMainHero()) ? UserManager.Instance.DynamicInfo.name : StringTable.getValue(hero_.heroRecord.name);

            UICommon.SetHeroNameAddColor(script_hero_name, hero_.heroRecord, hero_.RawInfo.talent_level);

            UICommon.SetWakeNum(hero_, lb_wake_level);

            //职业表示
            script_occupation_icon.spriteName = hero_.heroRecord.occupation_icon;

            //等级
            script_hero_level.text = "" + hero_.RawInfo.level;

            //战斗力
            script_hero_combat_power.text = proxy_.FindPosByHero((int)hero_.RawInfo.grid_index).GetCombatPower().ToString();

            // Aptitude comes from a fresh table lookup by hero id; a missing record leaves the
            // label empty instead of failing.
            var hero_record = TableManager.Instance.hero_.GetRecord(hero_.RawInfo.id);
            script_hero_aptitude.text = (hero_record != null ? hero_record.aptitude.ToString() : string.Empty);

            //红点和星级
            redBall.enabled = is_red_on_;
            // Shows the first hero_.Star stars and hides the rest: with Star 3 and five sprites,
            // indices 0–2 are active and 3–4 hidden. The grid is then repositioned so the visible
            // stars pack together.
            for (int i = 0; i < stars.Count; i++)
            {
                if (i + 1 > hero_.Star)
                {
                    stars[i].gameObject.SetActive(false);
                }
                else
                {
                    stars[i].gameObject.SetActive(true);
                }
            }
            grid.Reposition();
        }
    }
}
