/*
 * A panel for picking friends to delete. OnLoadRes registers a hero icon prefab that OnEventSetup
 * fetches by the same path and gives to each new row. FreshData clears the selection and refills
 * an infinite-scroll list with every friend. Each row toggle adds or removes that friend's guid in
 * select_frineds_guid and updates the count label. The delete button opens a confirm popup, and
 * confirming sends one delete operation with the whole selection. Open shows the panel and sends a
 * friend info query.
 */
using UnityEngine;
using DorneLix.Network;
using DorneLix.Table;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Util;
using proto;
using table;

namespace DorneLix.UI
{
    sealed class FriendsDeletePanel : Panel
    {
        public GameObject obj_close_btn;

        public UILabel _select_friend_num;

        public GameObject obj_delete_friend;

        public GameObject m_slot_template;

        public ContainerScrollView script_delete_scroll_view;
        public Transform tf_pos;

        public GridHero hero_temp;
        private GameObject template_grid_main_hero;

        public List<ulong> select_frineds_guid = new List<ulong>();
        static UIManager.OnGetPanelFinish bjr;

        protected override void OnLoadRes()
        {
            // This path must match the one used with GetLoadRes in OnEventSetup.
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);  
        }
        protected override void OnEventSetup()
        {
            template_grid_main_hero = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            m_slot_template.SetActive(false);
            UIEventListener.Get(obj_close_btn).onClick = delegate(GameObject a)
            {
                this.Show = false;
            };
            UIEventListener.Get(obj_delete_friend).onClick += OnDeleteFriendBtn;

            script_delete_scroll_view.Init(m_slot_template);
            script_delete_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;

            script_delete_scroll_view.InfiniteElemenetSortFunc = SortItem;
            script_delete_scroll_view.SetInfiniteMode();
            script_delete_scroll_view.SetCanScrollFlag(tf_pos);
        }
        #region 刷新排序部分
        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            // This is a direct cast, so the null check only guards a null element.
            SlotFriendsDelete ele = (SlotFriendsDelete)element;
            if (ele != null)
            {
                ele.OnToggleClick = OnToggleChange;
                ele.SetupPrefabGameObject(template_grid_main_hero);
            }
        }
        public void FreshData()
        {
            // The selection is cleared each time the list is rebuilt, and the count label is then
            // updated to match.
            select_frineds_guid.Clear();
            Dictionary<uint, FriendInfo>.ValueCollection friends = FriendManager.Instance.Friends;
            script_delete_scroll_view.HideAll();


            List<object> data_list = new List<object>();
            foreach (FriendInfo info in friends)
            {
                data_list.Add(info);
            }
            script_delete_scroll_view.SetDataList(data_list);


            FreshSelectNum();
        }

        private void OnToggleChange(GameObject go)
        {
            SlotFriendsDelete slot_item = go.GetComponentInParent<SlotFriendsDelete>();
            if (slot_item != null)
            {
                // Each click flips membership in the selection, and the toggle is set to match the
                // list rather than left to its own state.
                if (select_frineds_guid.Contains(slot_item.friendInfo.guid))
                {
                    select_frineds_guid.Remove(slot_item.friendInfo.guid);
                    slot_item.select_toggle.value = false;
                }
                else
                {
                    select_frineds_guid.Add(slot_item.friendInfo.guid);
                    slot_item.select_toggle.value = true;
                }
            }
            this.FreshSelectNum();
        }
        private int SortItem(object left, object right)
        {
            string left_item_name = GetItemName(left);
            string right_item_name = GetItemName(right);

            return left_item_name.CompareTo(right_item_name);
        }

        private string GetItemName(object go)
        {
            string str = string.Empty;
            proto.FriendInfo item = go as proto.FriendInfo;
            if (item != null)
            {
                proto.BasicUserInfo basic_user_info = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BASIC_INFO, item.guid);
                if (basic_user_info != null)
                {
                    // Keys sort in ascending order, so offline (00) comes before online (01).
                    // Offline friends are ordered by older last_login_time first, and online
                    // friends all share 9999999999, then lower combat power comes first. For
                    // example, an offline friend with a login of 1600000000 starts "0001600000000"
                    // and sorts before any online friend, whose key starts "0109999999999".
                    str = string.Format("{0:D2}{1:D11}{2:D11}",
                                        item.online ? 1 : 0,
                                        item.online ? 9999999999 : basic_user_info.last_login_time,
                                        basic_user_info.combat_power);
                }
            }

            return str;
        }

        #endregion

        #region UI回调
        /// <summary>
        /// 删除好友按钮
        /// </summary>
        /// <param name="go"></param>

        private void OnDeleteFriendBtn(GameObject go)
        {
            // With nothing selected, only a notice is shown.
            if (select_frineds_guid.Count <= 0)
            {
                // 没有选中好友
                UIManager.Instance.Notice(Text.friend_delect_no_friend_select);
            }
            else
            {
                List<PopupWindowPanel.BtnSetup> btn_setups = new List<PopupWindowPanel.BtnSetup>();
                btn_setups.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnDeleteCancel));
                btn_setups.Add(new PopupWindowPanel.BtnSetup(Text.s_OK,OnDeleteConfirm));

                // The popup text is formatted with the number of selected friends.
                UIManager.Instance.PopupWindow(string.Empty, string.Format(DorneLix.Table.StringTable.getValue("D_FRIENDS_TIPS011"),select_frineds_guid.Count), btn_setups);
            }
        }


        private void OnDeleteConfirm(GameObject go)
        {
            // All selected guids go out in a single delete operation.
            FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FriendOper_Delete, select_frineds_guid);
        }

        private void OnDeleteCancel(GameObject go)
        {
            // The popup is hidden only if it is currently visible.
            if (UIManager.Instance.IsPanelVisible<PopupWindowPanel>())
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<PopupWindowPanel>(delegate(Panel p)
                {
                    //取消
                    ((PopupWindowPanel)p).Show = false;
                }));
            }
        }
        #endregion
        public void Open()
        {

            // Show is set first, then the Online friend info query is sent.
            base.Show = true;
            SendInfoMSG();
        }

        public void SendInfoMSG()
        {
            FriendManager.Instance.Send_MSG_CS_FriendInfo(FriendInfoType.Online);
        }

        void FreshSelectNum()
        {
            _select_friend_num.text = select_frineds_guid.Count.ToString();
        }
    }
}
