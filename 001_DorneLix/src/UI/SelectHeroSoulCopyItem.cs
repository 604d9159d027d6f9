/*
 * Binds one UserHero into a selectable row of the soul-copy hero picker. BindData hands the hero
 * to the inner GridHero first, and it only refreshes when that binding succeeds and the grid is
 * valid. Refresh then sets the display flags, binds the grid again, and fills in name, awakening,
 * aptitude and soul count.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    public class SelectHeroSoulCopyItem : SlotTypeBase
    {
        public Transform script_holder_grid_main_hero;
        public GridHero script_grid_hero;
        public UILabel script_name;
        public UILabel script_wake_level = null;
        public UILabel script_qualification_num;
        public UILabel script_soul_num;
        public BtnYellow script_btn_select;

        public UIEventListener.VoidDelegate IconClick { set { script_grid_hero.IconClick = value; } }
        public UIEventListener.VoidDelegate BtnClick { set { script_btn_select.BtnClick = value; } }

        public override UIWidget ElementBG { get { return GetComponent<UISprite>(); } }
        public bool DisplayBtn { set { script_btn_select.gameObject.SetActive(value); } }

        public UserHero userHero
        {
            get { return GridData as UserHero; }
        }

        /// <summary>
        /// Valid needs both a bound object and the hero grid reference.
        /// </summary>
        public override bool Valid
        {
            get { return GridData != null && script_grid_hero != null; }
        }

        public override bool BindData(object grid_data)
        {

            GridData = grid_data;
            // A failed inner bind returns false without touching the row's active state.
            if (script_grid_hero.BindData(userHero) && script_grid_hero.Valid)
            {
                Refresh();
                return true;
            }
            return false;
        }

        private void Refresh()
        {
            if (Valid)      //有效
            {
                gameObject.SetActive(true);

                script_grid_hero.DisplayElement = true;
                script_grid_hero.DisplayTalentLevel = true;
                script_grid_hero.DisplayOccupation = true;
                script_grid_hero.DisplayStar = true;
                script_grid_hero.BindData(userHero);
                script_grid_hero.IsSoul = false;

                script_name.text = userHero.heroRecord.name.getValue();

                // The name color takes the hero's talent level into account.
                UICommon.SetHeroNameAddColor(script_name, userHero.heroRecord, userHero.RawInfo.talent_level);

                #region 命座
                //命座显示
                UICommon.SetWakeNum(userHero, script_wake_level);
                #endregion

                script_qualification_num.text = userHero.heroRecord.aptitude.ToString();
                // The soul count comes from HeroManager's record for the same hero id and is shown
                // only when that record exists and is not active; otherwise 0 is shown.
                UserHero soulMonster = HeroManager.Instance.GetUserHeroByID(userHero.heroRecord.id);
                if (soulMonster != null && !soulMonster.IsActive)
                {
                    script_soul_num.text = soulMonster.SoulCnt.ToString();
                }
                else
                {
                    script_soul_num.text = "0";
                }
            }
        }
    }
}
