/*
 * A list cell for one hero soul that shows the name, soul count or progress, occupation icon, star
 * toggles and aptitude, and picks between the awaken and output buttons. BindData hides the cell
 * and checks the base Valid. It then fills everything through UpdateSoulSlotInfo, which shows the
 * cell again only at its very end. The AwakeClick and OutputClick setters replace any earlier
 * button handlers.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI {
    public class SoulListItem : SlotTypeBase {
        public Transform head_hoder;
        public UISprite accupation;
        public UILabel name_;
        public UILabel soul_num;
        public UILabel aptitude;
        public GameObject btn_awake;
        public GameObject btn_output;
        public GameObject obj_wake_red;
        public UIWidget obj_bg;
        public UILabel lb_zizhi;
        public List<UIToggle> star;
        public UILabel lb_count_desc;
        public UILabel lb_have_hero;

        /// <summary>
        /// Set from RawInfo.grid_index in UpdateSoulSlotInfo and used to name the GameObject.
        /// </summary>
        [HideInInspector]
        public int GridIndex { get; private set; }

        public override UIWidget ElementBG {
            get {
                return obj_bg;
            }
        }

        public UIEventListener.VoidDelegate AwakeClick {
            set {
                UIEventListener.Get(btn_awake).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate OutputClick {
            set {
                UIEventListener.Get(btn_output).onClick = value;
            }
        }

        public UserHero SoulData {
            get {
                return GridData as UserHero;
            }
        }

        /// <summary>
        /// GridData is cast straight to UserHero once Valid passes.
        /// </summary>
        public override bool BindData(object grid_data) {
            GridData = grid_data;
            this.gameObject.SetActive(false);
            if (false == Valid)
                return false;

            UpdateSoulSlotInfo((UserHero)GridData);
            return true;
        }

        private void UpdateSoulSlotInfo(UserHero soul) {
            // 显示武将名字
            this.GridIndex = (int)soul.RawInfo.grid_index;
            var hero_record = TableManager.Instance.hero_.GetRecord((int)soul.RawInfo.grid_index);
            if (null == hero_record) {
                return;
            }

            // Inactive souls show progress as count/needed, for example "12/50"; active heroes
            // show only the count.
            if (false == soul.IsActive) {
                this.name_.text = UICommon.GetHeroSoulName(StringTable.getValue(hero_record.name));
                UICommon.SetHeroNameAddColor(name_, hero_record, 0);
                this.soul_num.text = (soul.SoulCnt).ToString() + '/' + hero_record.summon_soul_num;
            } else {
                this.name_.text = UICommon.GetHeroSoulName(soul.Name);
                UICommon.SetHeroNameAddColor(name_, hero_record, 0);
                this.soul_num.text = soul.SoulCnt.ToString();
            }

            // The head holder's first child must carry a GridHero; without one the cell stays
            // hidden.
            Transform child = head_hoder.GetChild(0);
            GridHero grid_hero = child.gameObject.GetComponent<GridHero>();
            if (grid_hero == null) {
                return;
            }

            //create hero by record
            UserHero hero = new UserHero(hero_record.id, true);

            // The icon and the stars come from a fresh UserHero built from the record id, not from
            // the bound soul.
            grid_hero.DisplayElement = true; //显示武将属性
            grid_hero.BindSoul(hero);
            grid_hero.DisplayStar = false; //星级不显示
            this.accupation.spriteName = hero_record.occupation_icon;
            // Active heroes hide the awaken button and show the output group. Inactive ones show
            // awaken with its red dot once the count reaches summon_soul_num, and otherwise show
            // the output group.
            if (soul.IsActive) {
                obj_wake_red.gameObject.SetActive(false);
                btn_awake.gameObject.SetActive(false);
                btn_output.transform.parent.gameObject.SetActive(true);
                lb_count_desc.text = Locale.Text.s_Number;
                lb_have_hero.gameObject.SetActive(true);
            } else {
                lb_count_desc.text = Locale.Text.s_Process;
                lb_have_hero.gameObject.SetActive(false);

                if (soul.SoulCnt >= hero_record.summon_soul_num) {
                    (btn_output.transform.parent.gameObject).SetActive(false);
                    btn_awake.gameObject.SetActive(true);
                    obj_wake_red.SetActive(true);
                } else {
                    (btn_output.transform.parent.gameObject).SetActive(true);
                    btn_awake.gameObject.SetActive(false);
                    obj_wake_red.SetActive(false);
                }
            }

            //stars
            for (int i = 0; i < star.Count; ++i) {
                // Toggle i is shown when the star count is at least i+1; for example, 3 stars with
                // 5 toggles shows the first three.
                star[i].gameObject.SetActive(false);

                if (hero.Star >= i + 1) {
                    star[i].gameObject.SetActive(true);
                } else {
                    star[i].gameObject.SetActive(false);
                }
            }

            // Aptitude is written only when this newly built hero is active; otherwise the label
            // keeps its previous text.
            var raw_hero_data = new UserHero((int)soul.RawInfo.grid_index, true);
            if (raw_hero_data != null && raw_hero_data.IsActive) {
                lb_zizhi.text = raw_hero_data.Aptitude.ToString();
            }

            //display
            this.gameObject.SetActive(true);
            // Padding to ten digits, for example 42 becomes "0000000042", makes name order match
            // numeric order for non-negative indices.
            this.gameObject.name = string.Format("{0:D10}", GridIndex);
        }
    }
}
