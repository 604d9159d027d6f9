/*
 * Lists users who can be invited to the player's team right now, and sends invites either to one
 * user or to a whole chat channel. Open prunes expired cooldowns, shows the panel, takes the guid
 * list from TeamManager and fills the scroll list through UpdateInfo. UpdateInfo skips unknown
 * users and current team members, and reuses list elements keyed by guid. A single-user invite is
 * refused while that guid was invited less than 60 seconds ago; the timestamps live in a static
 * dictionary, so the cooldown holds across openings. Every invite action instead closes the panel
 * when the guild expedition panel is showing and the player has no guild.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using proto;
using table;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
    sealed class UserInvitePanel : Panel
    {
        #region control bind
        public BtnYellow script_btn_invite_all;
        public BtnYellow script_btn_invite_guild;
        public ContainerScrollView script_container_userlist;
        public GameObject template_slot_item;
        #endregion

        /// <summary>
        /// Static, so it is shared by all instances and kept while the panel is closed; maps each
        /// invited guid to the local time of its invite.
        /// </summary>
        static Dictionary<ulong, DateTime> invited_guids_ = new Dictionary<ulong, DateTime>();
        GameObject template_hero_item;
        /// <summary>
        /// Cooldown in seconds between two invites to the same user; also inserted into the refusal
        /// notice.
        /// </summary>
        private const int invite_inverval = 60;
        List<ulong> guids_ = new List<ulong>();
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }
        protected override void OnEventSetup()
        {
            template_hero_item = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;

            script_btn_invite_all.BtnClick = OnClickInviteAll;
            script_btn_invite_guild.BtnClick = OnClickInviteGuild;
            script_container_userlist.Init(template_slot_item, 1f, 0, 0);

        }

        private void check_timeout()
        {
            // Builds a new dictionary of entries younger than the cooldown rather than removing
            // entries while enumerating. For example, an invite sent 61 s ago is dropped and one
            // sent 59 s ago is kept.
            Dictionary<ulong, DateTime> temp = new Dictionary<ulong, DateTime>();
            DateTime now = System.DateTime.Now;
            foreach (var kv in invited_guids_)
            {
                if ((now - kv.Value).TotalSeconds < invite_inverval)
                {
                    temp.Add(kv.Key, kv.Value);
                }
            }
            invited_guids_ = temp;
        }
        public void Open()
        {
            check_timeout();
            Show = true;
            // UpdateInfo reads guids_, so the list is taken before the call below.
            guids_ = TeamManager.Instance.TeamRealTimeInviteUsers;
            UpdateInfo();
        }

        private void OnClickInviteAll(GameObject go)
        {
            if (UIManager.Instance.IsPanelVisible<GuildExpeditionPanel>())
            {
                if (GuildManager.Instance.IsHaveGuild() == false)
                {
                    Show = false;
                    return;
                }

            }
            // Invite all goes to the scene chat channel; the guild button below uses the guild
            // channel.
            TeamManager.Instance.Send_MSG_CS_TeamInviteAll(proto.ChatType.CHAT_TYPE_SCENE);
        }

        private void OnClickInviteGuild(GameObject go)
        {
            if (UIManager.Instance.IsPanelVisible<GuildExpeditionPanel>())
            {
                if (GuildManager.Instance.IsHaveGuild() == false)
                {
                    Show = false;
                    return;
                }

            }

            TeamManager.Instance.Send_MSG_CS_TeamInviteAll(proto.ChatType.CHAT_TYPE_GUILD);
        }

        private void OnInviteClick(GameObject go)
        {
            if (UIManager.Instance.IsPanelVisible<GuildExpeditionPanel>())
            {
                if (GuildManager.Instance.IsHaveGuild() == false)
                {
                    Show = false;
                    return;
                }

            }
            if (go != null)
            {
                
                // The clicked button sits inside the slot, so the SlotUser is searched on the
                // parents.
                SlotUser item = go.transform.GetComponentInParent<SlotUser>();
                if (item != null)
                {
                    ulong guid = item.UserInfo.guid;
                    
                    // Pruning right before the lookup means an entry older than 60 seconds no
                    // longer blocks the invite.
                    check_timeout();
                    if (invited_guids_.ContainsKey(guid))
                    {
                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_ACTIVITY_TEAMTIPS05"), invite_inverval));
                        return;
                    }

                    TeamManager.Instance.Send_MSG_CS_TeamInviteRealTime(guid);
                    // Recorded only after sending; the ContainsKey check above returns first, so
                    // Add never meets a duplicate key.
                    invited_guids_.Add(guid, System.DateTime.Now);
                }
            }
        }
        public void UpdateInfo()
        {
            // Ignored while hidden, so a refresh requested then has no effect until Open runs.
            if (Show == false)
            {
                return;
            }


            script_container_userlist.HideAll();
            foreach (ulong guid in guids_)
            {
                BasicUserInfo info = BasicUserManager.Instance.GetBasicUser(guid);
                if (info == null)
                {
                    continue;
                }

                if(TeamManager.Instance.guidIsTeamMember(guid))
                {
                    continue;
                }

                // Elements are keyed by guid string, so an existing slot is reused and only
                // rebound. A new slot gets the hero prefab, a visible button and the invite
                // handler.
                SlotUser item = script_container_userlist.GetElement<SlotUser>(info.guid.ToString());
                if (item == null)
                {
                    item = script_container_userlist.NewElement<SlotUser>(info.guid.ToString());
                    item.SetupPrefabGameObject(template_hero_item);
                    item.DisplayBtn = true;
                    item.BtnClick = OnInviteClick;
                }

                item.BindData(info);
            }

            // Lays the list out once, after every shown element has been bound.
            script_container_userlist.Reposition();
        }
    }
  }
