/*
 * A list slot that shows a player's summary: a square main-hero icon, name, combat power,
 * occupation icon and an invite button. SetupPrefabGameObject must run before BindData, Valid or
 * the IconClick setter, because it creates the hero widget they all use. BindData stores the data,
 * binds the hero widget with it as BasicUserInfo, and then Refresh fills the labels.
 */
using UnityEngine;
using proto;
using DorneLix.Locale;
using table;

namespace DorneLix.UI
{
    public class SlotUser : SlotTypeBase
    {
        //玩家情况
        public Transform script_holder_grid_main_hero;
        [HideInInspector]
        public GridMainHeroSquare script_grid_main_hero;
        public UILabel script_name;
        public UILabel script_combat_power;
        public BtnYellow script_btn_invite;
        public UISprite occupotion_;
        public UIEventListener.VoidDelegate IconClick
        {
            set
            {
                script_grid_main_hero.IconClick = value;
            }
        }

        //邀请按键
        public UIEventListener.VoidDelegate BtnClick
        {
            set
            {
                script_btn_invite.BtnClick = value;
            }
        }

        public bool DisplayBtn
        {
            set
            {
                script_btn_invite.gameObject.SetActive(value);
            }
        }

        public BasicUserInfo UserInfo
        {
            get
            {
                // Returns null when the bound data is not a BasicUserInfo, because of the as-cast.
                return GridData as BasicUserInfo;
            }
        }

        public void SetupPrefabGameObject(GameObject obj)
        {
            script_grid_main_hero = UICommon.InstantiatePrefabComponent<GridMainHeroSquare>(obj, script_holder_grid_main_hero, 0.89f);
        }

        public override bool Valid
        {
            get
            {
                return GridData != null && script_grid_main_hero != null;
            }
        }

        /// <summary>
        /// Returns false when the hero widget rejects the data or is still invalid afterwards.
        /// GridData stays assigned in both cases.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            script_grid_main_hero.showHeroLevel = true;
            if (script_grid_main_hero.BindData(UserInfo) && script_grid_main_hero.Valid)
            {
                Refresh();
                return true;
            }
            return false;
        }

        //数据刷新
        void Refresh()
        {
            if (Valid)
            {
                gameObject.SetActive(true);
                script_name.text = UserInfo.name;
                script_combat_power.text = UserInfo.combat_power.ToString();

                // The occupation icon comes from the hero table row of the shown hero. If there is
                // no row, the name and power are already filled but the icon keeps its previous
                // sprite.
                var record = TableManager.Instance.hero_.GetRecord(UserInfo.show_hero.id);
                if (record == null) return;
                if (occupotion_ != null)
                {
                    occupotion_.spriteName = record.occupation_icon;
                }
                
            }
        }

    }
}
