using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Row for one MSG_SC_FriendSearch result, with the hero icon and an add-friend button.
    /// </summary>
    public class FriendAddItem : SlotTypeBase
    {
        public FriendAddPanel friend_Add_Panel;
        public GameObject chatRoot;
        public UILabel script_name;
        public UISprite script_sex;
        public UILabel script_level;
        public UILabel script_combat_power;
        public BtnYellow script_btn_add_friend;
        public GameObject script_on_line;
        public GameObject script_is_friend;



        public Transform holder_script_grid_main_hero;

        [HideInInspector]
        public GridMainHeroSquare script_grid_main_hero;

        public UIEventListener.VoidDelegate BtnClick
        {
            set
            {
                script_btn_add_friend.BtnClick = value;
            }
        }

        public bool DisplayBtn
        {
            set
            {
                script_btn_add_friend.gameObject.SetActive(value);
            }
        }

        public bool DisplayIsFriend
        {
            set
            {
                script_is_friend.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// True shows the applied label, turns off the button and its collider and greys the
        /// sprite. False restores all three.
        /// </summary>
        public bool Applied
        {
            set
            {
                if(value)
                {
                    script_btn_add_friend.LabelText = Locale.Text.team_add_friend_apply;
                    script_btn_add_friend.script_btn.enabled = false;
                    script_btn_add_friend.GetComponent<BoxCollider>().enabled = false;
                    script_btn_add_friend.script_btn.enabled = false;
               

                    UISprite btn = script_btn_add_friend.GetComponent<UISprite>();
                    if(btn != null)
                        btn.color = UICommon.GrayPicColor;
                }
                else
                {
                    script_btn_add_friend.LabelText = Locale.Text.team_add_friend;
                    script_btn_add_friend.script_btn.enabled = true;
                    script_btn_add_friend.GetComponent<BoxCollider>().enabled = true;
                  

                    UISprite btn = script_btn_add_friend.GetComponent<UISprite>();
                    if(btn != null)
                        btn.color = UICommon.ColorPicColor;
                }
            }
        }

        /// <summary>
        /// Must run before BindData, which uses script_grid_main_hero. The icon is created only
        /// once. UIDragScrollView lets a drag that starts on the icon still scroll the list.
        /// </summary>
        public void SetupPrefabGameObject(GameObject template_grid_item)
        {
            if (script_grid_main_hero == null)
            {
                script_grid_main_hero = UICommon.InstantiatePrefabToHolder(template_grid_item, holder_script_grid_main_hero).GetComponent<GridMainHeroSquare>();

                if (script_grid_main_hero.GetComponent<UIDragScrollView>() == null)
                    script_grid_main_hero.gameObject.AddComponent<UIDragScrollView>();
            }
        }

        public proto.MSG_SC_FriendSearch friend_search_result
        {
            get { return GridData as proto.MSG_SC_FriendSearch; }
        }

        /// <summary>
        /// Returns false when the data is not a MSG_SC_FriendSearch or the hero icon fails to bind.
        /// Refresh runs only on success.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;

            if (friend_search_result != null && script_grid_main_hero.BindData(friend_search_result.info) == true && script_grid_main_hero.Valid == true)
            {
                script_grid_main_hero.IconClick = this.IconClick;

                Refresh();

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Shows chatRoot and opens the operation menu for the found player's guid and name.
        /// </summary>
        void IconClick(GameObject go)
        {
            if (friend_search_result != null)
            {
                chatRoot.gameObject.SetActive(true);
                friend_Add_Panel.ShowUserOperMenu(friend_search_result.info.guid,friend_search_result.info.name);
            }
        }

        void Refresh()
        {
            if (Valid)
            {
                gameObject.SetActive(true);

                table.HeroRecord player_hero_record = Table.TableManager.Instance.hero_.GetRecord(friend_search_result.info.show_hero.id);

                // If the hero record is unknown, the row stays active but its labels keep their
                // previous values.
                if (player_hero_record == null)
                {
                    return;
                }

                script_name.text = friend_search_result.info.name;
                // For any other gender value the sex sprite is left unchanged.
                if (friend_search_result.info.gender == proto.RoleGender.MALE)
                {
                    script_sex.spriteName = Atlas.Sprite.sex[0];
                }
                else if (friend_search_result.info.gender == proto.RoleGender.FEMALE)
                {
                    script_sex.spriteName = Atlas.Sprite.sex[1];
                }
                script_on_line.SetActive(friend_search_result.is_online);
                script_level.text = string.Format("Lv.{0}", friend_search_result.info.level);
                script_combat_power.text = friend_search_result.info.combat_power.ToString();

            }
        }
    }
}
