/*
 * Lists users the player can invite offline into the team, optionally to replace the member at a
 * given position. Both Open overloads show the panel, read TeamManager's offline invite list and
 * call UpdateInfo. The two-argument form also records the position and the guid being replaced;
 * the plain form resets them to -1 and an invalid guid. Refresh requests a new list from the
 * server, and UpdateList re-reads it and rebuilds. Clicking a user sends an offline invite
 * carrying the stored position.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using proto;

namespace DorneLix.UI
{
    sealed class UserSelectPanel : Panel
    {
        #region control bind
        public BtnYellow script_btn_refresh;
        public ContainerScrollView script_container_userlist;
        public SlotUser template_slot_item;
     
        #endregion
        GameObject template_hero_item;
        List<ulong> guids_ = new List<ulong>();
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }
        protected override void OnEventSetup()
        {
            template_hero_item = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;

            script_btn_refresh.BtnClick = OnClickRefresh;
           
            script_container_userlist.Init(template_slot_item.gameObject, 1f, 0, 0);

        }

        /// <summary>
        /// change_pos_ goes out with every invite; it is -1 after the plain Open.
        /// </summary>
        int change_pos_ = 0;
        ulong change_guid_ = 0;
        public void Open()
        {
            Show = true;
            guids_ = TeamManager.Instance.TeamOfflineInviteUsers;

            change_pos_ = -1;
            change_guid_ = Util.Guid.InvalidGuid;
        
            UpdateInfo();
        }

        public void UpdateList()
        {
            guids_ = TeamManager.Instance.TeamOfflineInviteUsers;
            UpdateInfo();
        }
        public void Open(int change_pos, ulong change_guid)
        {
            Show = true;
            guids_ = TeamManager.Instance.TeamOfflineInviteUsers;

            change_pos_ = change_pos;
            change_guid_ = change_guid;
            UpdateInfo();
        }

        private void OnClickRefresh(GameObject go)
        {
            // Clears TeamManager's ChangeOrOfflineInvited flag before requesting a fresh list. The
            // list shown here changes only when UpdateList or Open is called again.
            TeamManager.Instance.ChangeOrOfflineInvited = false;
            TeamManager.Instance.Send_MSG_CS_TeamGetInviteList(false, true);
        }

        private void OnInviteClick(GameObject go)
        {
            if (go != null)
            {
                // No button is shown on these slots, so the click comes from the element itself
                // and the SlotUser is searched from the clicked object downward.
                SlotUser item = go.transform.GetComponentInChildren<SlotUser>();
                if (item != null)
                {
                    ulong guid = item.UserInfo.guid;
                    // Compact user info is fetched again by guid and sent along with the current
                    // change_pos_.
                    BasicUserInfo info = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BUIT_COMPACT, guid);
                 
                    TeamManager.Instance.Send_MSG_CS_TeamInviteOffline(info, change_pos_);
                }
            }
        }

   

        public void Close()
        {
            Show = false;
        }

        public void UpdateInfo()
        {
            // A hidden panel is not rebuilt.
            if (Show == false)
            {
                return;
            }

            script_container_userlist.HideAll();
            if (guids_ != null)
            {
                foreach (ulong guid in guids_)
                {
                    BasicUserInfo info = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BUIT_COMPACT, guid);
                    if (info == null)
                    {
                        continue;
                    }

                    // The member being replaced is left out of the list, as are unknown users and
                    // current team members.
                    if (guid == change_guid_)
                    {
                        continue;
                    }

                    if (TeamManager.Instance.guidIsTeamMember(guid))
                    {
                        continue;
                    }

                    SlotUser item = script_container_userlist.GetElement<SlotUser>(info.guid.ToString());
                    if (item == null)
                    {
                        item = script_container_userlist.NewElement<SlotUser>(info.guid.ToString());
                        item.SetupPrefabGameObject(template_hero_item);
                        // With the button hidden and ElementClick set, the whole slot acts as the
                        // invite control.
                        item.DisplayBtn = false;
                        item.ElementClick = OnInviteClick;
                    }

                    item.BindData(info);
                }
            }
            script_container_userlist.Reposition();
        }
    }
  }
