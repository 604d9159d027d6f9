/*
 * One row in the friend recommendation list. BindData keeps a RecommendFriendInfo as the row data,
 * binds its basic user data to a child hero icon and then fills the name, gender icon, level,
 * combat power and the guild or online marker. SetupPrefabGameObject has to create the hero icon
 * before BindData is called, because BindData calls into that icon. Property setters forward the
 * add-friend button's click handler and visibility, and Applied switches the button between a
 * usable and a greyed, unclickable state.
 */
using UnityEngine;
using DorneLix.Locale;
using proto;

namespace DorneLix.UI
{
    public class FriendRecommendItem : SlotTypeBase
    {
        public Transform script_holder_grid_main_hero;

        // 名字
        public UILabel script_name;

        // 性别图标
        public UISprite script_sex;

        // 等级
        public UILabel script_level;

        // 战力
        public UILabel script_combat_power;

        // 确定按钮
        public BtnYellow script_btn_add_friend;

        // 在线标识
        public GameObject script_on_line;

        // 已是好友标识
        public GameObject script_is_friend;

        // 同一公会标识
        public GameObject script_same_guild;


        /// <summary>
        /// Hidden from the inspector because SetupPrefabGameObject fills it at runtime.
        /// </summary>
        [HideInInspector]
        public GridMainHeroSquare script_grid_item_hero;

        #region 属性
        /// <summary>
        /// These setters only pass values to the child button and keep nothing themselves.
        /// </summary>
        public UIEventListener.VoidDelegate BtnClick
        { set { script_btn_add_friend.BtnClick = value; } }

        public bool DisplayBtn
        { set { script_btn_add_friend.gameObject.SetActive(value); } }

        public bool DisplayIsFriend
        { set { script_is_friend.gameObject.SetActive(value); } }

        public bool Applied
        {
            // Applied is read back from the button script's enabled flag, so it reports whatever
            // last disabled that button.
            get{return !script_btn_add_friend.script_btn.enabled;}
            set 
            {
                // Applying changes the label, disables both the button script and its BoxCollider
                // so clicks stop reaching it, and tints the background grey. Clearing undoes all
                // three steps.
                if(value)
                {
                    script_btn_add_friend.LabelText = Text.team_add_friend_apply;
                    script_btn_add_friend.script_btn.enabled = false;
                    script_btn_add_friend.GetComponent<BoxCollider>().enabled = false;
                    script_btn_add_friend.script_btn.enabled = false;
                    UISprite back_img = script_btn_add_friend.GetComponent<UISprite>();
                    if(back_img != null)
                    {
                        back_img.color = UICommon.GrayPicColor;
                    }
                
                }
                else
                {
                    script_btn_add_friend.LabelText = Text.team_add_friend;
                    script_btn_add_friend.script_btn.enabled = true;
                    script_btn_add_friend.GetComponent<BoxCollider>().enabled = true;
                    UISprite back_img = script_btn_add_friend.GetComponent<UISprite>();
                    if(back_img != null)
                    {
                        back_img.color = UICommon.ColorPicColor;
                    }
                }
            }
        }

        public void SetupPrefabGameObject(GameObject template_grid_item)
        {
            // The hero icon is created only once per row, so later calls on the same row do
            // nothing. A UIDragScrollView is added so drags that start on the icon still scroll
            // the list.
            if (script_grid_item_hero == null)
            {
                script_grid_item_hero = UICommon.InstantiatePrefabToHolder(
                    template_grid_item, script_holder_grid_main_hero)
                    .GetComponent<GridMainHeroSquare>();
                if(script_grid_item_hero.GetComponent<UIDragScrollView>() == null)
                {
                    script_grid_item_hero.gameObject.AddComponent<UIDragScrollView>();
                }
            }
        }

        public proto.RecommendFriendInfo RecommendInfo
        { get { return GridData as proto.RecommendFriendInfo; } }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;

            // Because of short-circuiting, the hero icon is only bound when the data really is a
            // RecommendFriendInfo. GridData stays assigned even when BindData returns false.
            if (RecommendInfo != null
                && script_grid_item_hero.BindData(RecommendInfo.bu) && script_grid_item_hero.Valid)
            {
                script_grid_item_hero.IconClick = _ShowUserInfo;
                Refresh();

                return true;
            }
            return false;
        }
        #endregion

        private void _ShowUserInfo(GameObject go)
        {
            if(RecommendInfo != null)
            {
                // Clicking the hero icon asks for the other user's view info by that user's guid.
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(RecommendInfo.bu.guid, true);
            }
        }
        private void Refresh()
        {
            if (Valid)
            {
                gameObject.SetActive(true);
                table.HeroRecord hero_record = DorneLix.TableManager.Instance.hero_.GetRecord(RecommendInfo.bu.show_hero.id);
                // If the shown hero has no table record, the row is left active but its labels
                // keep their previous text.
                if (hero_record == null)
                {
                    return;
                }
                script_name.text = RecommendInfo.bu.name;

                // 判断性别
                if (RecommendInfo.bu.gender == RoleGender.GENDER_MALE)
                {
                    script_sex.spriteName = Atlas.Sprite.sex[0];
                }
                else if (RecommendInfo.bu.gender == RoleGender.GENDER_FEMALE)
                {
                    script_sex.spriteName = Atlas.Sprite.sex[1];
                }

                script_level.text = string.Format("Lv.{0}", RecommendInfo.bu.level);
                script_combat_power.text = RecommendInfo.bu.combat_power.ToString();

                script_same_guild.SetActive(RecommendInfo.same_guild);
                // The online marker is hidden whenever the same-guild marker is shown, so at most
                // one of the two appears.
                script_on_line.SetActive(!RecommendInfo.same_guild && RecommendInfo.is_online);
            }
        }
    }
}
