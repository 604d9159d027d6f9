/*
 * Lists users who can be invited to the current treasure bay and sends invite requests for them.
 * Open only sends the invite-list request. UpdateInfo takes a user list, shows the panel and
 * builds one SlotUser row per listed guid. Clicking a row's button invites that user. Invite-all
 * sends the invite with the invalid guid and closes the panel. Both kinds of invite put
 * BayMainPanel into its waiting state.
 */
using System;
using System.Collections.Generic;
using DorneLix.Network;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    internal sealed class BayInviteUserPanel : Panel
    {
        public UIButton script_btn_close_;
        public BtnYellow script_btn_invite_all;
        public ContainerScrollView script_container_userlist;
        public UnityEngine.GameObject obj_slot_template;

        /// <summary>
        /// Built from the resource that OnLoadRes registers, so the path strings in both methods
        /// must stay identical.
        /// </summary>
        private GameObject template_hero_item;


        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_main_hero", ResourceManager.AssetType.UI);
        }


        protected override void OnEventSetup()
        {
            template_hero_item = GetLoadRes("Prefabs_UI/Common/grid_main_hero") as UnityEngine.GameObject;

            UIEventListener.Get(script_btn_close_.gameObject).onClick = delegate(GameObject go) { Close(); };
            script_btn_invite_all.BtnClick = OnClickInviteAll;


            script_container_userlist.Init(obj_slot_template, 1.0f);
        }

        public void Open()
        {
            NetworkManager.Instance.SendMessage(new MSG_CS_TBayGetInviteList(), true);
        }

        private void OnClickInviteAll(GameObject go)
        {
            SendMsg(DorneLix.Util.Guid.InvalidGuid);
            UIManager.Instance.GetPanel<BayMainPanel>().StartWaiting();
            Close();
        }

        private void OnInviteClick(GameObject go)
        {
            if(go != null)
            {
                // The click comes from the button inside the row, so the SlotUser is looked up on
                // a parent; clicks outside a SlotUser do nothing.
                SlotUser user = go.transform.GetComponentInParent<SlotUser>();
                if(user != null)
                {
                    SendMsg(user.UserInfo.guid);
                    UIManager.Instance.GetPanel<BayMainPanel>().StartWaiting();
                }
            }
        }

        private void SendMsg(UInt64 guid)
        {
            MSG_CS_TBayInvite msg = new MSG_CS_TBayInvite();
            msg.guid = guid;
            NetworkManager.Instance.SendMessage(msg, true);
        }

        public void Close()
        {
            Show = false;
        }

        public void UpdateInfo(List<proto.MSG_SC_TBayGetInviteList.UserInfo> list)
        {
            Show = true;
            
            // Every row is hidden first, so users missing from the new list stay hidden while
            // reused rows are shown again by AddPlayerSlot.
            script_container_userlist.HideAll();
            foreach (var item in list)
            {
                ulong guid = item.guid;
                AddPlayerSlot(guid); 
            }

            script_container_userlist.Reposition(true, true);
        }

        private void AddPlayerSlot(ulong guid)
        {
            BasicUserInfo user_info = BasicUserManager.Instance.GetBasicUser(guid);
            // Guids with no cached BasicUserInfo are skipped, and so is the local player.
            if (user_info == null || user_info.guid == NetworkManager.Instance.Guid)
                return;

            // Rows are keyed by the guid string, so a repeated UpdateInfo reuses the row and only
            // a new row gets its prefab and click handler set up.
            SlotUser script = script_container_userlist.GetElement<SlotUser>(user_info.guid.ToString());
            if (script == null)
            {
                script = script_container_userlist.NewElement<SlotUser>(user_info.guid.ToString());
                script.SetupPrefabGameObject(template_hero_item);
                script.DisplayBtn = true;
                script.BtnClick = OnInviteClick;
            }
            script.BindData(user_info);
        }
    }
}
