/*
 * Shows one player in the add-friend list. It displays their showcase hero, name, level, combat
 * power, occupation icon and VIP level drawn as up to two digit sprites, plus an add button.
 * BindData wraps the player's BasicUserInfo in a UserHero for the hero grid and calls Refresh only
 * if that binding succeeds. The write-only properties forward click handlers and button state to
 * the child widgets.
 */
using System;

using UnityEngine;
using proto;
using table;

using DorneLix.UI;
using DorneLix.Util;

using BasicUserInfo = proto.BasicUserInfo;

namespace DorneLix.UI
{
    public class SlotFriendAddItem : SlotTypeBase
    {
        public Transform script_holder_grid_main_hero;
        public GridMainHero script_grid_main_hero;

        public UILabel script_name;
        public UILabel script_level;
        public UILabel script_combat_power;

        public BtnYellow script_btn_add_friend;

		public UISprite script_vip_level_first;
		public UISprite script_vip_level_second;
        public GameObject script_vip_level_root;

        public UISprite script_occupation;

        public UIEventListener.VoidDelegate IconClick
        {
            set { script_grid_main_hero.IconClick = value; }
        }

        public UIEventListener.VoidDelegate BtnClick
        {
            set { script_btn_add_friend.BtnClick = value; }
        }

        public bool DisplayBtn
        {
            set { script_btn_add_friend.gameObject.SetActive(value); }
        }

        /// <summary>
        /// True disables the button's input, greys the sprite and shows the applied text. False
        /// restores the input, the colour and the add text.
        /// </summary>
        public bool Applied
        {
            set {
                if(value == true)
                {
                    script_btn_add_friend.script_btn.enabled = false;
                    script_btn_add_friend.GetComponent<UISprite>().color = UICommon.GrayPicColor;
                    script_btn_add_friend.LabelText = Locale.Text.team_add_friend_apply;
                }
                else
                {
                    script_btn_add_friend.script_btn.enabled = true;
                    script_btn_add_friend.GetComponent<UISprite>().color = UICommon.ColorPicColor;
                    script_btn_add_friend.LabelText = Locale.Text.team_add_friend;
                }
            }
        }

        public BasicUserInfo UserInfo
        {
            get
            {
                return GridData as BasicUserInfo;
            }
        }

        /// <summary>
        /// Valid requires both data and the hero grid. Refresh checks it before touching any
        /// widget.
        /// </summary>
        public override bool Valid
        {
            get
            {
                return GridData != null && script_grid_main_hero != null;
            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;

            // GridData must be a BasicUserInfo; UserInfo is null for any other type.
            UserHero user_hero = new UserHero(UserInfo.show_hero, UserInfo.name);

            // The element badge is switched off before binding, so the hero grid binds without it.
            script_grid_main_hero.display_element = false;
            if (script_grid_main_hero.BindData(user_hero) && script_grid_main_hero.Valid)
            {
                Refresh();
                return true;
            }

            // When the hero grid fails to bind, the slot is left as it was and not activated.
            return false;
        }

        void Refresh()
        {
            if (Valid)
            {
                gameObject.SetActive(true);

                // The slot is already active at this point. A missing hero record returns before
                // the labels and VIP digits are filled.
                HeroRecord record = TableManager.Instance.hero_.GetRecord(UserInfo.show_hero.id);
                if (record == null)
                {
                    return;
                }

                script_occupation.gameObject.SetActive(true);
                script_occupation.spriteName = Atlas.Sprite.hero_occupation_icon[(int)record.occupation];

                script_name.text = UserInfo.name;
                // The frame ring is chosen by the character-card item type, the hero id and the
                // star count.
                script_grid_main_hero.script_frame.spriteName = UICommon.GetAwardRing(
					(int)hero_item_type_enum.hite_CharacterCard,
					UserInfo.show_hero.id,
					UserInfo.show_hero.star);
                UICommon.SetHeroNameAddColor(script_name, record, UserInfo.show_hero.talent_level);

                script_level.text = String.Format(Locale.Text.s_LevelString, UserInfo.level);

                script_combat_power.text = UserInfo.combat_power.ToString();

			    
				int vipLevelFirst = 0;
				int vipLevelSecond = 0;

                // A VIP level of zero or less hides the VIP display entirely.
                if (UserInfo.vip_level <= 0)
                {
                    script_vip_level_root.SetActive(false);
                }
                else
                {
                    script_vip_level_root.SetActive(true);

				    // The level is split into decimal digits: 12 gives first 1 and second 2.
				    vipLevelFirst = UserInfo.vip_level / 10;
				    vipLevelSecond = UserInfo.vip_level % 10;

				    // For a single digit such as 7, the first is 0, so the first sprite shows 7
				    // and the second sprite is hidden.
				    if( vipLevelFirst > 0 )
				    {
					    script_vip_level_first.spriteName = Atlas.Sprite.user_vip_level[vipLevelFirst];
					    script_vip_level_second.gameObject.SetActive(true);
					    script_vip_level_second.spriteName = Atlas.Sprite.user_vip_level[vipLevelSecond];
				    }
				    else
				    {
                        script_vip_level_first.spriteName = Atlas.Sprite.user_vip_level[vipLevelSecond];
					    script_vip_level_second.gameObject.SetActive(false);
				    }
                }

            }
        }
    }
}
