/*
 * Renders one row of the guild member management list and lets a higher-titled member kick
 * another. Refresh reads the sort type from MemberManagementPanel to choose the detail line. It
 * reads the local player's title from MyGuildPanel's member list to decide whether the kick button
 * shows. SetupPrefabGameObject must run first, creating the hero icon and wiring the kick button.
 * Clicking the icon requests another player's view info, and kicking asks for confirmation before
 * sending the request.
 */
using System;
using System.Collections.Generic;
using DorneLix.Network;
using UnityEngine;

namespace DorneLix.UI
{
    class SlotMemberManagement : SlotTypeBase
    {
        public UILabel lb_name;
        public UILabel lb_level;
        public UILabel lb_des;
        public GameObject obj_kick;
        public Transform tf_head_pos_;

        public UISprite sp_bg;
        public override UIWidget ElementBG { get { return sp_bg; } }

        GridHero grid_hero_;
        /// <summary>
        /// Cached in Refresh so that the icon click knows whose info to request.
        /// </summary>
        ulong player_guid_;

        public proto.GuildMemberInfo MemberInfo
        {
            get { return GridData as proto.GuildMemberInfo; }
        }

        /// <summary>
        /// Replaces the kick handler set in SetupPrefabGameObject.
        /// </summary>
        public UIEventListener.VoidDelegate KickClick
        {
            set
            {
                UIEventListener.Get(obj_kick).onClick = value;
            }
        }

        public void SetupPrefabGameObject(GameObject obj_grid_hero)
        {
            grid_hero_ = UICommon.InstantiatePrefabToHolder(obj_grid_hero, tf_head_pos_, 1.0f, 0, 0).GetComponent<GridHero>();
            grid_hero_.IsSoul = false;
            grid_hero_.DisplayStar = false;
            grid_hero_.IconClick = IconClick;
            UIEventListener.Get(obj_kick).onClick = go => { Kick(); };
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            Refresh();
            return true;
        }

        void Refresh()
        {
            player_guid_ = MemberInfo.player_guid;
            lb_name.text = MemberInfo.name;
            lb_level.text = string.Format(Locale.Text.level_string, MemberInfo.level);
            // Sort 0 shows last login as month and day, 1 the weekly flourish contribution, 2 the
            // weekly activity count, and any other value nothing.
            int sortType = UIManager.Instance.GetPanel<MemberManagementPanel>().SortType;

            if(sortType == 0)
            {
                DateTime dateTime = Util.TimeHelper.ConvertIntDateTime(MemberInfo.last_login_time);
                lb_des.text = string.Format(Locale.Text.month_date_str, dateTime.Month, dateTime.Day);
            }
            else if(sortType == 1)
            {
                lb_des.text = string.Format(Locale.Text.guild_flourish_contribute_per_week, MemberInfo.flourish_contribute);
            }
            else if (sortType == 2)
            {
                lb_des.text = string.Format(Locale.Text.guild_activity_join_times_per_week, MemberInfo.join_activity_times);
            }
            else
            {
                lb_des.text = string.Empty;
            }

            var hero_ = TableManager.Instance.hero_.GetRecord(MemberInfo.show_hero.id);
            if (hero_ != null)
            {
                grid_hero_.script_icon.SetIcon(hero_.icon);
            }
            // Stays Member when the local player is not found in MyGuildPanel's list.
            table.GuildTitleType titleType = table.GuildTitleType.Member;
            MyGuildPanel panel = UIManager.Instance.GetPanel<MyGuildPanel>();
            for (int i = 0;i < panel.playerPage.guild_member_list.Count;i ++)
            {
                if(panel.playerPage.guild_member_list[i].player_guid == NetworkManager.Instance.Guid)
                {
                    titleType = (table.GuildTitleType)panel.playerPage.guild_member_list[i].title;
                    break;
                }
            }
            var myTitle = TableManager.Instance.guild_title_.GetRecord((int)titleType);

            grid_hero_.script_frame.spriteName = UICommon.GetAwardRing(6, MemberInfo.show_hero.id, MemberInfo.show_hero.star);

            // Kicking needs a positive auth[1] on the viewer's title record and a title value
            // above the member's. Example: a viewer with title 3 may kick title 1; equal titles
            // may not.
            var bCanKick = myTitle.auth[1] > 0;
            bool canKick = bCanKick && (int)titleType > (uint)MemberInfo.title;
            obj_kick.SetActive(canKick);

            gameObject.SetActive(true);
        }

        void IconClick(GameObject go)
        {
            // Clicking your own icon does nothing.
            if (NetworkManager.Instance.Guid != player_guid_)
            {
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(player_guid_, true);
            }
        }

        void Kick()
        {
            var OkCancelBtn = new List<PopupWindowPanel.BtnSetup>();

            // Cancel does nothing and OK runs KickMemberClick. The prompt inserts the member's
            // displayed name.
            OkCancelBtn.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, obj => { return; }));
            OkCancelBtn.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, KickMemberClick));
			UIManager.Instance.PopupWindow(null, string.Format(Table.StringTable.getValue("D_GUILD_TIPS24"), lb_name.text), OkCancelBtn, false);
            
        }

        void KickMemberClick(GameObject go)
        {
            // The local player cannot send a kick for themselves.
            if (MemberInfo.player_guid != NetworkManager.Instance.Guid)
            {
                var msg = new proto.MSG_CS_GuildKick();
                msg.member_guid = MemberInfo.player_guid;
                NetworkManager.Instance.SendMessage(msg, true);
            }
        }
    }
}
