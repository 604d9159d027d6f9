/*
 * A panel that lists users to add as friends, given a list of guids. Open shows the panel, stores
 * the guids and resets apply_guids_, then UpdateInfo builds one row per guid. It skips the
 * player's own guid, existing friends and users with no detailed info cached. Rows are keyed by
 * the guid string, so a later UpdateInfo reuses them instead of creating duplicates. The panel
 * closes itself when no row is left to show.
 */
using UnityEngine;
using proto;
using System.Collections.Generic;

namespace DorneLix.UI
{
    sealed class FriendsAddPanel : Panel
    {
        public UIButton script_btn_close_;
        public ContainerScrollView script_container_friends;
        public GameObject template_slot_add_friend_item;
        GameObject template_hero_item;
        List<ulong> guids_;
        [HideInInspector]
        public List<ulong> apply_guids_;
        protected override void OnEventSetup()
        {
            template_slot_add_friend_item.SetActive(false);
            UIEventListener.Get(script_btn_close_.gameObject).onClick=(go)=>{this.Close();};
            script_container_friends.Init(template_slot_add_friend_item);
        }
        public void Open(List<ulong> guids)
        {
            base.Show = true;
            guids_ = guids;
            apply_guids_ = new List<ulong>();
            UpdateInfo();
        }
        void OnAddFriendClick(GameObject go)
        {
            if (go != null)
            {
                SlotFriendAddItem slot_item = go.transform.GetComponentInParent<SlotFriendAddItem>();
                if (slot_item != null)
                {
                    ulong f_guid = slot_item.UserInfo.guid;
                    // Guids already in apply_guids_ are skipped, and a request is only sent when
                    // detailed info for that user is cached.
                    if (!apply_guids_.Contains(f_guid))
                    {
                        BasicUserInfo user = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.DETAIL_INFO, f_guid);
                        if (user != null)
                        {
                            FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FriendOper_Request, f_guid);
                        }
                    }
                }
            }
        }
        public void Close()
        {
            base.Show=false;
        }
        public void UpdateInfo()
        {
            // While the panel is hidden nothing is rebuilt, which is why Open sets Show before
            // calling this.
            if (!Show)
            {
                return;
            }
            // Set once any row is shown; if it stays false, the panel closes.
            bool del = false;
            script_container_friends.HideAll();
            for (int i = 0; i < guids_.Count; ++i)
            {

                if (guids_[i] == DorneLix.Network.NetworkManager.Instance.Guid)
                {
                    continue;
                }

                if (FriendManager.Instance.isFriend(guids_[i]))
                {
                    continue;
                }

                BasicUserInfo user = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.DETAIL_INFO, guids_[i]);
                if (user == null)
                {
                    continue;
                }
                // A row for this guid is reused if one exists. A new row gets its button shown and
                // its click handler attached only once, when it is created.
                SlotFriendAddItem slot_item = script_container_friends.GetElement<SlotFriendAddItem>(user.guid.ToString());
                if (slot_item == null)
                {
                    slot_item = script_container_friends.NewElement<SlotFriendAddItem>(user.guid.ToString());
                    slot_item.DisplayBtn = true;
                    slot_item.BtnClick = OnAddFriendClick;
                }
                slot_item.BindData(user);
                // The applied state is reapplied on each update, so rows reflect the current
                // apply_guids_.
                slot_item.Applied = apply_guids_.Contains(guids_[i]);
                del = true;
            }
            script_container_friends.Reposition(true, true);
            if (!del)
            {
                Close();
            }
        }
    }
}
