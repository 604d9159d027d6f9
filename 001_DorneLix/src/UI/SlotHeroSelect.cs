/*
 * Shows one hero row in a line-up selection list, from a SlotHeroData holding the hero, the list's
 * open type, and the hero currently in the line-up place. BindData hides the row, looks up the
 * hero's table record, and configures and binds the embedded GridHero. Only when all of that
 * passes does Refresh fill the labels and show the row. SetBG marks the row as the one already in
 * battle, and the BtnClick and OnLineUp setters let the owning list wire and switch the choose and
 * remove buttons.
 */
using DorneLix.Table;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    public class SlotHeroSelect : SlotTypeBase
    {
        public UILabel script_hero_name;
        public UILabel lb_wake_level;
        public UILabel script_hero_level;
        public UILabel script_hero_zizhi;
        public UILabel lb_hero_cambat_power;
        public GameObject obj_on_lineup;
        public GameObject obj_on_assist;
        public GameObject btn_choose;
        public GameObject btn_lineup_down;
        public GameObject obj_assist_active;  // 激活了大力士 指示文字
        public GameObject obj_assist_num; // 援助图标
        public UILabel lb_assist_num; // 激活羁绊数  大力士数目
        public GridHero script_grid_hero;
        public Transform script_holder_grid_hero;
        public UISprite script_hero_occupation_icon;
        public UISprite script_hero_occupation_bg;
        public UIToggle[] stars;

        public class SlotHeroData
        {
            public UserHero hero;
            public LineUpListPanelOpenType type_;
            public UserHero lineup_hero;
        }

        public UserHero Hero
        {
            get { return this.SlotData.hero; }
        }

        public LineUpListPanelOpenType Type_
        {
            get { return this.SlotData.type_; }
        }
        public UserHero LineUpHero
        {
            get { return this.SlotData.lineup_hero; }
        }

        public SlotHeroData SlotData
        {
            get { return this.GridData as SlotHeroData; }
        }

        private table.HeroRecord hero_record_;
        public table.HeroRecord Record
        {
            get { return this.hero_record_; }
        }


        /// <summary>
        /// Assigns one handler to both the choose and the remove button, replacing any earlier
        /// handler; buttons that are not set are skipped.
        /// </summary>
        public UIEventListener.VoidDelegate BtnClick
        {
            set
            {
                if (this.btn_choose != null)
                {
                    UIEventListener.Get(this.btn_choose.gameObject).onClick = value;
                }
                if (this.btn_lineup_down != null)
                {
                    UIEventListener.Get(this.btn_lineup_down.gameObject).onClick = value;
                }
            }
        }

        /// <summary>
        /// The remove and choose buttons are mutually exclusive: true shows remove, false shows
        /// choose.
        /// </summary>
        public bool OnLineUp
        {
            set {
                this.btn_lineup_down.gameObject.SetActive(value);
                this.btn_choose.gameObject.SetActive(!value);
            }
        }

        public UISprite sp_bg;
        public GameObject obj_bg_frame;
        public override UIWidget ElementBG
        {
            get { return sp_bg; }
        }

        /// <summary>
        /// Needs both the hero's table record and a valid grid hero, so it is only meaningful after
        /// BindData has looked them up.
        /// </summary>
        public override bool Valid
        {
            get
            {
                return this.GridData != null  &&  this.hero_record_ != null && this.script_grid_hero != null && this.script_grid_hero.Valid;
            }                      
        }

        public override bool BindData(object grid_data)
        {
            this.GridData = grid_data;

            // The row stays hidden unless binding succeeds, so a false return leaves nothing
            // visible.
            this.gameObject.SetActive(false);

            if (this.SlotData != null && this.Hero != null)
            {
                // The record is looked up by the hero's raw id and backs Record, the occupation
                // icon and Valid.
                this.hero_record_ = TableManager.Instance.hero_.GetRecord(this.Hero.RawInfo.id);

                // Element and talent-level display are set before BindHero; the star display is
                // turned off only after a successful bind.
                this.script_grid_hero.DisplayElement = true;
                this.script_grid_hero.DisplayTalentLevel = true;

                if (this.script_grid_hero.BindHero(this.Hero) && this.Valid)
                {
                    this.script_grid_hero.DisplayStar = false;

                    this.Refresh();
                    return true;
                }
            }

            return false;
        }

        private void Refresh()
        {
            if (this.Valid)
            {
                // Only the Hero open type leaves the on-line-up marker as it is; every other type
                // hides it.
                switch (this.Type_)
                {
                    case LineUpListPanelOpenType.Hero: break;
                    default: this.obj_on_lineup.SetActive(false); break;
                }
         
                this.script_hero_name.text = Hero.Name;
                UICommon.SetHeroNameAddColor(script_hero_name, Hero.heroRecord, Hero.RawInfo.talent_level);
                                
                UICommon.SetWakeNum(Hero, this.lb_wake_level);

                this.script_hero_occupation_icon.spriteName = Record.occupation_icon;
                if (this.script_hero_zizhi != null)
                {
                    this.script_hero_zizhi.text = Hero.Aptitude.ToString();
                }

                if (this.lb_hero_cambat_power != null)
                {
                    this.lb_hero_cambat_power.text = Hero.GetCombatPower().ToString();
                }

                this.script_hero_level.text = string.Format(Locale.Text.s_LevelString, this.Hero.RawInfo.level);

                // Toggle i is shown and ticked when the hero has at least i+1 stars; with Star 3
                // and 5 toggles, toggles 0 to 2 show and 3 and 4 stay hidden.
                for (int i = 0; i < stars.Length; i++)
                {
                    this.stars[i].gameObject.SetActive(false);
                    if (this.Hero.Star >= (i + 1))
                    {
                        this.stars[i].value = true;
                        this.stars[i].gameObject.SetActive(true);
                    }
                }

                SetBG();

                int obtain = 0;//获得了颗大力士
                bool isActiveFate = CheckFate(ref obtain);
                obj_assist_active.SetActive(isActiveFate && Type_ == LineUpListPanelOpenType.Assist);//激活缘分                
                obj_assist_num.SetActive(isActiveFate && Type_ == LineUpListPanelOpenType.Assist);

                lb_assist_num.text = obtain.ToString();

                this.gameObject.SetActive(true);
            }
        }

        public void SetBG()
        {
            // The row counts as in battle only in a Hero-type list, when the line-up hero exists,
            // is active, and has the same raw id as this row's hero.
            bool inBattle = (LineUpHero != null && LineUpHero.IsActive == true && Hero.RawInfo.id == LineUpHero.RawInfo.id && Type_ == LineUpListPanelOpenType.Hero);

            // Index 0 of the slot backgrounds is the normal row and index 1 the in-battle row, and
            // the frame shows only for the latter.
            sp_bg.spriteName = (inBattle == false) ? Atlas.Sprite.line_up_list_slot_bg[0] : Atlas.Sprite.line_up_list_slot_bg[1];
            obj_bg_frame.SetActive(inBattle);

        }

        private bool CheckFate(ref int active_num)
        {
            active_num = 0;
            return active_num > 0;
        }
    }
}
