/*
 * A row in a hero list, bound to a UserHero. BindData hides the row, checks validity, resets the
 * background tween and fills the row through UpdateHeroSlotInfo, which shows it again only after
 * every lookup succeeds. Any missing config leaves the row hidden. The row shows name, level,
 * power, aptitude, star toggles and red dots, and greys out function buttons whose open level the
 * player has not reached. The GridHero head must be attached with SetGridHero first, or nothing is
 * filled.
 */
using System;
using UnityEngine;
using proto;
using table;
using DorneLix.TableMetaInfo;
using DorneLix;
using DorneLix.Locale;

namespace DorneLix.UI {

    public class HeroListItem : SlotTypeBase{

        public Transform head_hoder;
        public UISprite accupation;
        public UILabel name_;
        public UILabel lb_wake_level;
        public UILabel hero_level;
        public UILabel power_label;
        public UILabel lb_zizhi;   //资质值
        public GameObject obj_down_spirit;
        public GameObject obj_up_spirit;
        public GameObject btn_down_and_up;
        public TweenPosition tp_down_bg;
        public UISprite sp_down_bg;
        public HeroFunc[] hero_function;
        public UIToggle[] stars;
        public UIWidget widget;

        public GameObject obj_wake_red;
        public GameObject obj_talent_red;
        public GameObject obj_level_red;
        public GameObject obj_rebirth_red;
        public GameObject obj_down_up_red;

        public UIWidget obj_bg;

        /// <summary>
        /// Serialized widget set for one function button. hero_function entries are matched to
        /// functions by array position.
        /// </summary>
        [Serializable]
        public class HeroFunc
        {
            public string func_name;
            public GameObject btn_func;
            public UISprite sp_btn_func;
            public UILabel level_limit;
            public GameObject btn_open_desc;
            public GameObject btn_unopen_desc;
        }

        /// <summary>
        /// Guide id checked by RebirthRedShow; once that guide is done, the rebirth red dot stays
        /// off.
        /// </summary>
        public int RebirthGuideID;

        private GridHero Gridhero_;

        public ContainerScrollView scroll_view_in_user_panel
        {
            get;
            set;
        }
       
        public int GridIndex { get; private set; }

        public override UIWidget ElementBG
        {
            get { return obj_bg; }
        }

        public UserHero HeroData { get { return GridData as UserHero; } }
        /// <summary>
        /// true shows obj_down_spirit and hides obj_up_spirit; false does the opposite.
        /// </summary>
        public bool LaunchBtnState { 
            set {
                obj_down_spirit.SetActive(value);
                obj_up_spirit.SetActive(!value);
            } 
        }

        /// <summary>
        /// Keeps the GridHero component of the given object and hides its script_soul. A null
        /// object leaves the previous head in place.
        /// </summary>
        public void SetGridHero(GameObject hero)
        {
            if (hero != null)
            {
                Gridhero_ = hero.GetComponent<GridHero>();
                Gridhero_.script_soul.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Recomputes only the wake and talent dots, and does nothing for an unbound or inactive
        /// hero. The wake dot needs at least 3 stars and CanWake; the talent dot is always cleared.
        /// </summary>
        public void FreshRedPoint()
        {
            UserHero hero = (UserHero)GridData;
            if (hero == null || !hero.IsActive)
            {
                return;
            }

            //觉醒
            obj_wake_red.SetActive(false);
            bool wake_red = (hero.Star >= 3) && hero.CanWake();
            if (wake_red)
            {
                obj_wake_red.SetActive(true);
            }
            //天赋
            obj_talent_red.SetActive(false);
        }

        /// <summary>
        /// The row is hidden before the checks, so a false return or an early exit in
        /// UpdateHeroSlotInfo leaves it hidden.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            this.gameObject.SetActive(false);

            if (!Valid)
            {
                return false;
            }

            LaunchBtnState = true;
            UpdateHeroSlotInfo((UserHero)GridData);
            UpdatePos();

            return true;
        }

        /// <summary>
        /// 更新头像等信息。
        /// </summary>
        private void UpdateHeroSlotInfo(UserHero hero)
        {
            if (Gridhero_ == null)
            {
                return;
            }

            // GridIndex holds the hero id and later forms the object's name.
            GridIndex = hero.RawInfo.id;

            HeroRecord hero_cfg = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
            if (hero_cfg == null)
            {
                //game server导致配置文件没有对应数据。
                return;
            }
            HeroWakeRecord wake_cfg = TableManager.Instance.hero_wake_.GetRecord(HeroWakeMeta.get_map_key(hero_cfg.wake_conf_id, hero.RawInfo.star));
            if (wake_cfg == null)
            {
                return;
            }

            name_.text = hero.Name;
            UICommon.SetHeroNameAddColor(name_, hero.heroRecord, hero.RawInfo.talent_level);
            UICommon.SetWakeNum(hero, lb_wake_level);
            hero_level.text = hero.RawInfo.level.ToString() + Text.s_HeroSlotLevelPost;
            power_label.text = hero.GetLineUpCombatPower(0).ToString();
            accupation.spriteName = hero_cfg.occupation_icon;

            // The hero is fetched again from HeroManager by config id. If it is missing, the
            // labels above are already set but the row stays hidden.
            UserHero user_hero = HeroManager.Instance.GetUserHeroByID(hero_cfg.id);
            if (user_hero == null)
            {
                return;
            }

            Gridhero_.DisplayElement = true;
			Gridhero_.DisplayTalentLevel = true;
            Gridhero_.BindHero(user_hero);
            Gridhero_.DisplayHeroRed = false ;
            Gridhero_.DisplayStar = false ;
            //觉醒
            obj_wake_red.SetActive(false);
            bool wake_red = (hero.Star >= 3) && hero.CanWake();
            if (wake_red)
            {
                obj_wake_red.SetActive(true);
            }
            //天赋
            obj_talent_red.SetActive(false);

            if (hero != null && hero.IsActive)
            {
                lb_zizhi.text = hero.Aptitude.ToString();
            }

            //显示转生红点
            obj_rebirth_red.SetActive(RebirthRedShow());

            // Slots 0, 1 and 2 take their open level from the EQUIP, TALENT and HERO_FORGET
            // function configs. Other slots use open level 1, so they always show as open. A
            // missing config hides that button and skips it.
            for (int index = 0; index < hero_function.Length; index ++ )
            {
                //功能开放控制
                int functionID = -1;
                if (index == 0)
                {//等级
                    functionID = (int)proto.FUNCTION_LIST.EQUIP;
                }
                else if(index == 1)
                {//天赋
                    functionID = (int)proto.FUNCTION_LIST.TALENT;
                }
                else if(index == 2)
                {//转生
                    functionID = (int)proto.FUNCTION_LIST.HERO_FORGET;
                }
                else if (index == 3)
                {//等级

                }

                int openLevel = 1;
                if (functionID >= 0)
                {//判等
                    FunctionConfigRecord equipLevelConfigRecord = TableManager.Instance.function_config_.GetRecord(functionID);
                    if(equipLevelConfigRecord == null)
                    {
                        hero_function[index].btn_func.gameObject.SetActive(false);
                        continue;
                    }
                    openLevel = equipLevelConfigRecord.open_level;
                }
                // A locked slot shows the required level and the unopen description and tints the
                // sprite black. An open slot restores white and the open description.
                if(UserManager.Instance.DynamicInfo.level < openLevel)
                {
                    hero_function[index].level_limit.text = string.Format(Text.hero_func_open_level, openLevel);
                    hero_function[index].btn_open_desc.gameObject.SetActive(false);
                    hero_function[index].btn_unopen_desc.gameObject.SetActive(true);
                    hero_function[index].level_limit.gameObject.SetActive(true);
                    hero_function[index].sp_btn_func.color = new Color(0, 0, 0);
                }
                else
                {
                    hero_function[index].btn_open_desc.gameObject.SetActive(true);
                    hero_function[index].btn_unopen_desc.gameObject.SetActive(false);
                    hero_function[index].level_limit.gameObject.SetActive(false);
                    hero_function[index].sp_btn_func.color = new Color(1, 1, 1);
                }
            }

            #region 显示英雄星级
            //隐藏星星
            for (int i = 0; i < stars.Length; i++)
            {
                // Every star is hidden first, then shown and switched on while Star reaches its
                // position. Example: Star 3 shows stars 0 to 2.
                stars[i].gameObject.SetActive(false);
                //显示星星
                if (HeroData.Star >= i + 1)
                {
                    stars[i].value = true;
                    stars[i].gameObject.SetActive(true);
                }
            }
            #endregion

            this.gameObject.SetActive(true);

            // Names the object with GridIndex padded to ten digits, so 42 becomes 0000000042. When
            // GridIndex equals the main hero's grid_index, the name is ten zeros.
            this.gameObject.name = string.Format("{0:D10}", GridIndex != (long)UserManager.Instance.GetMainHero().RawInfo.grid_index ? GridIndex : 0);
        }

        private void UpdatePos()
        {
            // Returns the background tween to its start if it was left elsewhere, and restores the
            // button state with it.
            if (tp_down_bg.value != tp_down_bg.from)
            {
                tp_down_bg.ResetToBeginning();
                LaunchBtnState = true;
            }
        }

        /// <summary>
        /// Buckets talent_level: 0 gives 0, 1 to 2 give 1, 3 to 5 give 2, 6 to 10 give 3, and
        /// anything else, negatives included, gives 4.
        /// </summary>
        int ConfirmQuality()
        {
            int quality = 0;
            switch (HeroData.RawInfo.talent_level)
            {
                case 0:
                    quality = 0;
                    break;
                case 1:
                case 2:
                    quality = 1;
                    break;
                case 3:
                case 4:
                case 5:
                    quality = 2;
                    break;
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                    quality = 3;
                    break;
                default:
                    quality = 4;
                    break;
            }

            return quality;
        }

        /// <summary>
        /// Shows the dot only while the rebirth guide is not done, HERO_FORGET is open, the hero is
        /// above level 1 and normal guides are on.
        /// </summary>
        private bool RebirthRedShow()
        {
            return !GuideManager.Instance.IfGuided((uint)RebirthGuideID) &&
                UserManager.Instance.IsFuncOpen(FunctionID.HERO_FORGET, false)
                && HeroData.RawInfo.level > 1 
                && GuideManager.Instance.IfNormalGuideOpen;
        }
    }
}
