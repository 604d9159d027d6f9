/*
 * Fills one row of a friend list. BindData stores a FriendInfo, gives the cloned hero-square
 * widget a click handler, and calls ShowDate. ShowDate reads the friend's simple BasicUserInfo and
 * shows name, level, combat power, online state and how long ago the friend logged in.
 * CloneHeroMain must run before BindData, because BindData and ShowDate both use the hero square
 * it creates. The row then shows either a red-packet button or the worship controls. Both the icon
 * click and the hero-square click send OtherUserManager a request for the friend's profile.
 */
using UnityEngine;
using System;
using DorneLix.Table;
using DorneLix.Network;
using DorneLix.Util;
using proto;
using table;

namespace DorneLix.UI
{
    internal class SlotFriendsItem : SlotTypeBase
    {
        public UILabel _name;
        public UILabel risk_level;
        public UILabel force;
        public GameObject online_flag;
        public UILabel off_line_time;
        public GameObject worship_btn;
        public UISprite worship_btn_red_point;
        public GameObject get_red_package_btn;
        public GameObject icon_position;
        public UILabel already_worship;
        /// <summary>
        /// Parent transform for the hero square; script_grid_main_hero stays null until
        /// CloneHeroMain fills it.
        /// </summary>
        public Transform holder_script_grid_main_hero = null;
        [HideInInspector]
        public GridMainHeroSquare script_grid_main_hero = null;

        /// <summary>
        /// Assigns with = rather than +=, so each set replaces the button's previous click handler;
        /// the two setters below behave the same way.
        /// </summary>
        public UIEventListener.VoidDelegate OnWorshipBtnClick
        {
            set
            {
                UIEventListener.Get(worship_btn).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate OnGetRedPackageBtnClick
        {
            set
            {
                UIEventListener.Get(get_red_package_btn).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate OnAlreadyWorshipClick
        {
            set
            {
                UIEventListener.Get(already_worship.gameObject).onClick = value;
            }
        }

        /// <summary>
        /// Null when GridData is absent or is not a FriendInfo; BindData relies on this to reject
        /// other data.
        /// </summary>
        public FriendInfo friendInfo
        {
            get { return GridData as FriendInfo; }
        }


        //--------------------------------------------------
        // 覆盖 SlotTypeBase
        public override UIWidget ElementBG
        {
            get
            {
                // Returns the UIWidget on the row's own GameObject, so the row's bounds come from
                // that widget.
                return this.GetComponent<UIWidget>();
            }
        }

        // 朋友信息


        void OnFriendData(GameObject go)
        {
            // MSG_CS_OtherUserViewInfo
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(friendInfo.guid);
        }

        /// <summary>
        /// Creates the hero square once per slot, so later calls with another template keep the
        /// first clone. A UIDragScrollView is added when the prefab lacks one, so dragging on the
        /// square still scrolls the enclosing list.
        /// </summary>
        public void CloneHeroMain(GameObject objTemplate)
        {
            if (script_grid_main_hero == null)
            {
                script_grid_main_hero = UICommon.InstantiatePrefabToHolder(objTemplate, holder_script_grid_main_hero).GetComponent<GridMainHeroSquare>();
                if (script_grid_main_hero.GetComponent<UIDragScrollView>() == null) script_grid_main_hero.gameObject.AddComponent<UIDragScrollView>();
            }
        }

        public void SetupPrefabGameObject(GameObject objTemplate)
        {

            // Uses +=, so each call adds one more subscription, and a single click then sends one
            // profile request per subscription.
            UIEventListener.Get(icon_position.gameObject).onClick += OnFriendData;
        }


        // 实现类型SlotTypeBase抽象函数
        // 可能会有action关联
        public override bool BindData(object data)
        {
            // Returns false without touching visibility when the data is not a FriendInfo. On
            // success it sets the hero square's IconClick, so script_grid_main_hero must already
            // exist (see CloneHeroMain).
            GridData = data;

            if (friendInfo != null)
            {
                script_grid_main_hero.IconClick = IconClick;
                ShowDate();
                return true;
            }

            return false;
        }

        void IconClick(GameObject go)
        {
            if (friendInfo != null)
            {
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(friendInfo.guid);
            }
        }

        void ShowDate()
        {
            BasicUserInfo friendBasicInfo = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BUIT_SIMPLE, friendInfo.guid);
            // A friend with no cached simple profile hides the whole row rather than showing blank
            // fields.
            if (friendBasicInfo == null)
            {
                this.gameObject.SetActive(false);
                return;
            }

            script_grid_main_hero.BindData(friendBasicInfo);
            this.gameObject.SetActive(true);
            // 名字
            _name.text = friendBasicInfo.name;

            // 等级
            risk_level.text = string.Format("Lv.{0}", friendBasicInfo.level);

            // 战力
            force.text = friendBasicInfo.combat_power.ToString();

            // 在线
            online_flag.SetActive(friendInfo.online);
            off_line_time.gameObject.SetActive(!friendInfo.online);
            // Only the largest nonzero TimeSpan part is shown after the out_line_time prefix. For
            // example, 2 days 5 hours gives "2"+day, 3 hours 20 minutes gives "3"+hours, and 45
            // seconds is rounded up to 1 minute. Seven or more days gives out_off followed by a
            // fixed 7. A zero or negative gap matches no branch, so only the prefix remains.
            TimeSpan temp = (NetworkManager.Instance.ServerTime - TimeHelper.ConvertIntDateTime(friendBasicInfo.last_login_time));
            int day = temp.Days;
            int hours = temp.Hours;
            int minutes = temp.Minutes;
            int sec = temp.Seconds;
            off_line_time.text = Locale.Text.out_line_time;
            if (day > 0)
            {
                if (day >= 7) off_line_time.text += Locale.Text.out_off + 7 + Locale.Text.day;
                else off_line_time.text += day.ToString() + Locale.Text.day;
            }
            else if (hours > 0)
            {
                off_line_time.text += hours.ToString() + Locale.Text.hours;
            }
            else if (minutes > 0)
            {
                off_line_time.text += minutes.ToString() + Locale.Text.minutes_2;
            }
            else if (sec > 0)
            {
                off_line_time.text += 1.ToString() + Locale.Text.minutes_2;
            }

            // Hidden first, so the button ends up off on every path except the claimable one.
            get_red_package_btn.SetActive(false);
            
            // 有领取次数，拆外面判断
            if ((RedPackageManager.Instance.valid_get_guid_cnt < RedPackageManager.Instance.redPackageInfo.max_redpackets) && (friendInfo.first_red_packet.red_packet_guid != DorneLix.Util.Guid.InvalidGuid))
            {
                // Reached when valid_get_guid_cnt is below max_redpackets and the friend's first
                // red packet has a valid guid. The worship button and already_worship label are
                // hidden so that only one action shows.
                get_red_package_btn.SetActive(true);
                worship_btn.SetActive(false);
                already_worship.gameObject.SetActive(false);
                return;
            }
            else
            {
                // Worship is gated on the RESPECT row of the function table: the player's level is
                // compared with its open_level.
                var functionConfig = TableManager.Instance.function_config_.GetRecord((int)FUNCTION_LIST.RESPECT);

                int limitLevel = functionConfig.open_level; // 表配置等级限制

                if (UserManager.Instance.DynamicInfo.level >= limitLevel)
                {
                    // Worship is shown by default, and the red point follows IsNewFunctionOpen for
                    // RESPECT.
                    var respect_guids = AchievementManager.Instance.achieveInfo.respect_guids;
                    worship_btn.SetActive(true);
                    worship_btn_red_point.gameObject.SetActive(UserManager.Instance.IsNewFunctionOpen((uint)FUNCTION_LIST.RESPECT));
                    already_worship.gameObject.SetActive(false);
                    // Linear scan of the guids the player has already worshipped; a match swaps
                    // the button for the already_worship label.
                    for (int i = 0; i < respect_guids.Count; i++)
                    {
                        if (respect_guids[i] == friendInfo.guid)
                        {
                            worship_btn.SetActive(false);
                            already_worship.gameObject.SetActive(true);
                            break;
                        }
                    }
                }
                else
                {
                    // Below the open level, unopened_show picks between hiding both controls and
                    // still showing the worship button.
                    if (functionConfig.unopened_show == (int)FunctionAppearControlEnum.NO_APPERA) // 基表上未开放的直接不显示
                    {
                        worship_btn.SetActive(false);
                        already_worship.gameObject.SetActive(false);
                    }
                    else // 显示置灰
                    {
                        worship_btn.SetActive(true);
                        already_worship.gameObject.SetActive(false);
                    }
                }
            }
        }
    }
}
