/*
 * Drives one hero slot of a lineup grid. The Init overloads take a lineup position, a server
 * lineup entry, another user's lineup hero or a battle hero, decide whether the slot is locked,
 * empty or filled, and then InnerInit paints the ring, icon, occupation, talent, element, level
 * and stars from a UserHero and the hero table. Every Init path flips the Empty and Lock setters
 * before painting. Empty resets the ring sprite, so InnerInit has to run after it. DisplayElement,
 * DisplayHeroLevel and DisplayTalentLevel are read during InnerInit, so set them before calling
 * Init.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;
using table;
using DorneLix.Util;

namespace DorneLix.UI
{
    // 阵容英雄Grid,
    public class GridLineUpHero : MonoBehaviour
    {
        // 对应的阵容位属性
        private proto.LineUpPosInfo pos_info_ = null;

        /// <summary>
        /// Assigns the click handler of this slot's own GameObject rather than adding to it, so
        /// each set replaces the previous handler.
        /// </summary>
        public UIEventListener.VoidDelegate HeroClick
        {
            set
            {
                UIEventListener.Get(gameObject).onClick = value;
            }
        }

        public proto.LineUpPosInfo PosInfo
        {
            get
            {
                return pos_info_;
            }
        }
        // 等级
        public UILabel     hero_level;
        /// <summary>
        /// Read only inside InnerInit; the level label is visible only when this is true and the
        /// hero is active.
        /// </summary>
        [HideInInspector]
        public bool DisplayHeroLevel;
        // 元素属性
        public UISprite hero_element;
        // 是否显示元素属性
        [HideInInspector]
        public bool     DisplayElement;
        // 天赋等级
        public UISprite talent_bg;
        public UILabel talent_num;
        [HideInInspector]
        public bool DisplayTalentLevel;

        // 几颗星
        public UISprite ring_;
        // 显示5星星星
        public bool DisplayStars
        {
            set
            {
                // Toggles the parent of the star grid, so any sibling objects under that parent
                // appear or disappear along with the stars.
                stars_.transform.parent.gameObject.SetActive(value);
            }
        }

        private bool effect_display_ = false;

        // 职业图标是否显示
        private bool occupation_display_ = false;
        // 是否显示职业图标，默认不显示
        public bool DisplayOccupation
        {
            get
            {
                return occupation_display_;
            }
            set
            {
                // The flag is stored even when occupation_ is unassigned, and the Empty setter
                // reads it to decide whether to touch the occupation icon at all.
                if(occupation_ != null)
                    occupation_.gameObject.SetActive(value);

                occupation_display_ = value;
            }
        }

        // 英雄头像
        public TexturePoint icon_;

        // 5颗星
        public UIGrid stars_;

        // 英雄头像背景图
        public UISprite bg_;

        // 隐藏默认头像ICON背景
        public bool HideBg
        {
            set
            {
                if(bg_ != null)
                {
                    bg_.gameObject.SetActive(!value);
                }
            }
        }

        /// <summary>
        /// Only toggles visibility; later Empty or InnerInit calls change the ring's sprite name
        /// but not its active state.
        /// </summary>
        public bool HideFg
        {
            set
            {
                ring_.gameObject.SetActive(!value);
            }
        }

        // 锁定
        public UISprite hero_jian_ying;
        private bool lock_bool_ = false;

        public UISprite hero_jian_ying_bg;

        public UISprite lock_;
        public UILabel  lock_label_;
        public UILabel lock_label_2;

        public UILabel lb_label_limit_desc;

        /// <summary>
        /// Chooses the lock presentation that the Lock setter applies; the setter reads it
        /// immediately, so set this before Lock.
        /// </summary>
        private bool use_lock_two = false;
        public bool UseLoackType2
        {
            get
            {
                return use_lock_two;
            }
            set
            {
                use_lock_two = value;
            }
        }

        /// <summary>
        /// Only the text changes; Lock never toggles lock_label_, so its visibility comes from the
        /// prefab.
        /// </summary>
        public string LockString
        {
            set
            {
                if(lock_label_ != null)
                {
                    lock_label_.text = value;
                }
            }
        }

        /// <summary>
        /// Text for the second lock label, which Lock shows only under the second lock
        /// presentation.
        /// </summary>
        public string LockString2
        {
            set
            {
                if(lock_label_2 != null)
                {
                    lock_label_2.text = value;
                }
            }
        }

        public UISprite   script_red_point;
        private bool  empty_ = false;
        /// <summary>
        /// Only stored here; the red point itself is evaluated at the end of Init(LineUpPos), so
        /// set this before that call.
        /// </summary>
        private bool display_red_point_ = false;
        public bool DisplayRedPoint
        {
            get
            {
                return display_red_point_;
            }
            set
            {
                display_red_point_ = value;
            }
        }

        public UILabel lb_diamond;
        private bool display_diamond = false;

        public bool DisplayDiamond
        {
            get
            {
                return display_diamond;
            }
            set
            {
                // Controls visibility of the diamond label; DiamondNum sets its text separately.
                if(lb_diamond != null)
                {
                    lb_diamond.gameObject.SetActive(value);
                }

                display_diamond = value;
            }
        }

        public int DiamondNum
        {
            set
            {
                if(lb_diamond != null)
                {
                    lb_diamond.text = value.ToString();
                }
            }
        }

        // 英雄背景图
        public UISprite hero_bg_;

        /// <summary>
        /// Hero shown by the last filled Init; the locked and empty branches return before
        /// assigning it, so it can still hold an earlier hero.
        /// </summary>
        public UserHero HeroData
        {
            get;
            private set;
        }
        public LineUpPos PosData {
            get;
            private set;
        }
        // 武将职业图标
        public UISprite occupation_;
        /// <summary>
        /// Resolves a slot from a server lineup entry. A hero_index of -2 or lower means locked,
        /// with the negated index used in the lock text (for -5 the text gets 5). A value of -1
        /// means open but empty, and any other value is a hero index.
        /// </summary>
        public void Init(proto.LineUpPosInfo info, LineUpPos pos_data = null)
        {
            PosData = pos_data;
            pos_info_ = info;
            
            // The object stays active for any non-null entry, including locked and empty ones.
            gameObject.SetActive(info != null);
            // Cleared before Empty runs, so the Empty setter skips the occupation icon and it
            // stays hidden.
            DisplayOccupation = false;
            // 无数据
            if (info == null)
                return;
            
            if (info.hero_index <= -2)
            {
                Empty = true;
                Lock = true;
                LockString = string.Format(Text.lineup_lock_text, -(info.hero_index));
                LockString2 = (-(info.hero_index)).ToString();
                return;
            }
            
            if (info.hero_index == -1)
            {
                Empty = true;
                Lock = false;
                LockString2 = string.Empty;
                LockString = string.Empty;
                return;
            }
            
            // A supplied LineUpPos takes precedence; otherwise the index is cast to uint and
            // looked up among the player's heroes.
            if (PosData != null) {
                HeroData = PosData.Hero;
            } else {
                HeroData = HeroManager.Instance.GetUserHero((uint)info.hero_index);
            }
            // A hero index that no longer resolves is drawn like an open, empty slot.
            if (HeroData == null) { // 打开系统后，可能您会无法预料的
                Empty = true;
                Lock = false;
                LockString = string.Empty;
                LockString2 = string.Empty;
                return;
            }

            // Empty must be set to false before InnerInit, because the Empty setter resets the
            // ring to the empty sprite and InnerInit then overwrites it.
            Empty = false;
            Lock = false;
            LockString = string.Empty;
            LockString2 = string.Empty;

            InnerInit(HeroData);
        }

        /// <summary>
        /// Makes the same decision from a LineUpPos. A closed position is locked, with its open
        /// level in the text. An open one without a hero is empty. Otherwise the hero is drawn and
        /// the red point may be evaluated.
        /// </summary>
        public void Init(LineUpPos pos_data)
        {
            PosData = pos_data;

            gameObject.SetActive(pos_data != null);
            DisplayOccupation = false;
            // 无数据
            if (pos_data == null)
                return;

            if (!pos_data.isOpen)
            {
                Empty = true;
                Lock = true;
                LockString = string.Format(Text.lineup_lock_text, pos_data.openLevel);
                LockString2 = pos_data.openLevel.ToString();
                return;
            }
            else if (pos_data.isOpen && pos_data.Hero == null)
            {
                Empty = true;
                Lock = false;
                LockString = string.Empty;
                LockString2 = string.Empty;
                return;
            }

            HeroData = PosData.Hero;

            Empty = false;
            Lock = false;
            LockString = string.Empty;
            LockString2 = string.Empty;

            InnerInit(HeroData);

            // Reached only for a filled slot, where Empty and Lock were just set to false, so
            // visibility rests on IsRedPointOn with the bound LineUpAdjust. The locked and empty
            // branches return earlier and leave the red point as it was.
            if (display_red_point_ && script_red_point != null)
            {
                bool show = !empty_ && !lock_bool_ && pos_data.IsRedPointOn(BindLineUpAdjust);
                script_red_point.gameObject.SetActive(show);
            }
        }
        /// <summary>
        /// Paints a hero without touching Empty or Lock, so callers set those first. Each optional
        /// widget is skipped when unassigned. A missing hero record leaves the icon and occupation
        /// blank and hides the stars.
        /// </summary>
        public void InnerInit(UserHero hero)
        {
            if (hero == null) {
                return;
            }

            ring_.spriteName = hero.IconRing;

            HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
            icon_.SetIcon(hero_record == null ? string.Empty : hero_record .icon);

            if (occupation_ != null)
            {
                occupation_.spriteName = hero_record == null ? string.Empty : hero_record.occupation_icon;
            }

            HeroManager.Instance.SetHeroTalentLevel(talent_bg, talent_num, hero, DisplayTalentLevel);
            if (hero_element != null) {
                 
                // The element icon appears only when DisplayElement is set and the hero is active,
                // and it is greyed out when the hero's element is not active.
                hero_element.gameObject.SetActive(DisplayElement && hero.IsActive);
                if (DisplayElement && hero.IsActive) {
                    hero_element.spriteName = Atlas.Sprite.elemet_type_icon[hero.heroRecord.element_type];
                    hero_element.MakePixelPerfect();
                    hero_element.color = hero.IsElementActive ? UICommon.ColorPicColor : UICommon.GrayPicColor;

                }
            }

            if (hero_level != null) 
            {
                hero_level.gameObject.SetActive(DisplayHeroLevel && hero.IsActive);
                // The text is written only when the flag is set, but visibility also needs the
                // hero to be active.
                if (DisplayHeroLevel) 
                    hero_level.text = "LV:" + hero.RawInfo.level;
            }

            if (stars_ != null)
            {
                if (hero_record != null)
                {
                    stars_.gameObject.SetActive(true);

                    // The star children are read from the grid once and cached in star_list, which
                    // StarScale shares.
                    if (star_list.Count == 0)
                    {
                        star_list = stars_.GetChildList();
                    }

                    // Star i is lit when i is below hero.Star and forced off when i exceeds
                    // star_max. With Star 6, star_max 4 and six children, indices 0 to 4 stay lit
                    // and index 5 is turned off.
                    for (int i = 0; i < star_list.Count; ++i)
                    {
                        var star = star_list[i];
                        star.gameObject.SetActive(i < hero.Star);

                        // 防止溢出上限，比如说一个武将 上限为5星，但是奖励结果 却是 给了一个6星的
                        if (i > hero_record.star_max)
                        {
                            star.gameObject.SetActive(false);
                        }
                    }

                    StarScale = 1;
                }
                else
                {
                    stars_.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Draws another user's lineup hero from server data; a negative id leaves the object
        /// active but returns without clearing what it showed before.
        /// </summary>
        public void Init(proto.BasicUserLineUpHeroInfo info, bool offline, string user_name = null)
        {
            gameObject.SetActive(info != null);
            DisplayOccupation = false;
            // 无数据
            if (info == null || info.id < 0)
                return;

            Empty = false;
            Lock = false;
            LockString = string.Empty;
            LockString2 = string.Empty;
            OfflineLineUpMemberHero = offline;
            // A fresh UserHero is built from the server entry rather than looked up among the
            // player's heroes.
            UserHero hero = new UserHero(info, user_name);
            HeroData = hero;
            
            InnerInit(hero);
        }

        /// <summary>
        /// Draws a hero carried in battle data by wrapping info.hero in a new UserHero.
        /// </summary>
        public void Init(proto.BattleHeroInfo info)
        {
            gameObject.SetActive(info != null);
            DisplayOccupation = false;
            // 无数据
            if (info == null)
                return;

            Empty = false;
            Lock = false;
            LockString = string.Empty;
            LockString2 = string.Empty;
            UserHero hero = new UserHero(info.hero, false);
            HeroData = hero;

            InnerInit(hero);
        }

        // 格子背景是否空
        public bool Empty
        {
            // Both sprites are reset to the empty background whichever value is set; a filled slot
            // gets its real ring from InnerInit afterwards.
            set
            {
                if (bg_ != null)
                {
                    bg_.spriteName = "iconbg_no";
                }

                ring_.spriteName = "iconbg_no";

                // Each hero part is switched opposite to the silhouette background. True hides
                // them; false shows all of them before InnerInit narrows them by the display
                // flags.
                icon_.gameObject.SetActive(!value);

                if (hero_jian_ying_bg != null)
                {
                    hero_jian_ying_bg.gameObject.SetActive(value);
                }

                if (DisplayOccupation && occupation_ != null)
                {
                    occupation_.gameObject.SetActive(!value);
                }

                if (hero_level != null)
                {
                    hero_level.gameObject.SetActive(!value);
                }

                if (stars_ != null)
                {
                    stars_.gameObject.SetActive(!value);
                }

                empty_ = value;

                // The hero background sprite is reset the same way in both cases; Lock decides
                // whether it is visible.
                if (hero_bg_ != null)
                {
                    hero_bg_.spriteName = "zr_icon__yingxion";
                    hero_bg_.MakePixelPerfect();
                }

                if (hero_element != null)
                {
                    hero_element.gameObject.SetActive(!value);
                }

                if (talent_bg != null)
                {
                    talent_bg.gameObject.SetActive(!value);
                }
            }

            get
            {
                return empty_;
            }
        }

        public bool Lock
        {
            // Applies one of two presentations. By default, lock_ follows the value, the
            // silhouette shows only when unlocked, and lock_label_2 stays hidden. With
            // UseLoackType2 set, lock_ is always hidden, the silhouette is always shown, and
            // lock_label_2 follows the value. Each block first applies the default and then
            // overrides it.
            set
            {
                if (this.lock_ != null)
                {
                    lock_.gameObject.SetActive(value);

                    if(use_lock_two)    // 方案二 
                    {
                        lock_.gameObject.SetActive(false);
                    }
                }

                if (hero_jian_ying != null)
                {
                    hero_jian_ying.gameObject.SetActive(!value);
                    if (use_lock_two)   // 方案二
                    {
                        hero_jian_ying.gameObject.SetActive(true);
                    }
                }

                if (hero_bg_ != null)
                {
                    hero_bg_.gameObject.SetActive(!value);
                }

                this.lock_bool_ = value;

                if(lock_label_2 != null)
                {
                    lock_label_2.gameObject.SetActive(value);
                    if (!use_lock_two)      //除了方案二
                    {
                        lock_label_2.gameObject.SetActive(false);
                    }
                }
                

            }

            get
            {
                return lock_bool_;
            }
        }

        /// <summary>
        /// Shared cache of the star grid's children, filled lazily by InnerInit or StarScale on
        /// first use.
        /// </summary>
        List<Transform> star_list = new List<Transform>();

        /// <summary>
        /// Scales each cached star in x and y, keeping z at 1, then repositions the grid at once so
        /// the spacing follows the new size.
        /// </summary>
        public float StarScale
        {
            set
            {
                if (stars_ != null)
                {
                    if (star_list.Count == 0)
                    {
                        star_list = stars_.GetChildList();
                    }

                    var stars = star_list;
                    for (int i = 0; i < stars.Count; ++i)
                    {
                        stars[i].transform.localScale = new Vector3(value, value, 1.0f);
                    }

                    stars_.repositionNow = true;
                    stars_.Reposition();
                }
            }
        }

        public float ScaleFactor
        {
            set
            {
                if (icon_ != null)
                {
                    icon_.ScaleFactor = value;
                }
            }
        }

        /// <summary>
        /// Looked up with GetComponent on every read rather than cached.
        /// </summary>
        public BoxCollider HeroCollider
        {
            get
            {
                return GetComponent<BoxCollider>();
            }
        }

        public bool OfflineLineUpMemberHero { get; set; }

        // 绑定的LineUpAdjust
        public LineUpAdjust BindLineUpAdjust;
    }
}
