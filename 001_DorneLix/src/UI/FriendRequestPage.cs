/*
 * Drives the friend request tab with the same infinite-scroll setup as the friend list: a hidden
 * template, a sort comparator and a per-row callback that wires the accept button. FreshData
 * counts unread requests, meaning those with a valid guid and new_flag set, every time it runs. It
 * only rebuilds the rows while the page is active, so the unread badge stays current even when the
 * tab is hidden. Before an accept is sent, it is checked locally against the friend cap and the
 * current friend list.
 */
using System;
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
    public class FriendRequestPage : MonoBehaviour
    {
        public GameObject friend_apply_page;
        public GameObject m_slot_template;
        /// <summary>
        /// 未读申请数
        /// </summary>
        public UILabel unread_num;
        public ContainerScrollView script_apply_scroll_view;
        public Transform tf_pos;

        public void InitComponent()
        {
            m_slot_template.SetActive(false);
            script_apply_scroll_view.Init(m_slot_template);
            script_apply_scroll_view.SetCanScrollFlag(tf_pos);
            script_apply_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;

            script_apply_scroll_view.InfiniteElemenetSortFunc = SortItem;
            script_apply_scroll_view.SetInfiniteMode();
        }

        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            // This is a direct cast, so the null check only guards a null element.
            SlotFriendsApply ele = (SlotFriendsApply)element;
            if (ele != null)
            {
                ele.OnGetBtnClick = OnGetBtnClick;
            }
        }
        #region 排序相关
        private int SortItem(object left, object right)
        {
            string left_item_name = GetItemName(left);
            string right_item_name = GetItemName(right);

            return left_item_name.CompareTo(right_item_name);
        }

        private string GetItemName(object go)
        {
            string str = string.Empty;
            proto.FriendApplyInfo item = go as proto.FriendApplyInfo;
            if (item != null)
            {
                // A larger create_time gives a smaller key, so newer requests come first. For
                // example, a create_time of 1,700,000,000 gives "447483647".
                str =  ((Int32.MaxValue)-item.create_time).ToString();
            }

            return str;
        }
        #endregion
        #region UI回调

        private void OnGetBtnClick(GameObject go)
        {
            SlotFriendsApply slot_item = go.GetComponentInParent<SlotFriendsApply>();
            if (slot_item != null)
            {
                // At or above friend_max_num, the accept is refused with a notice and nothing is
                // sent.
                if (FriendManager.Instance.Friends.Count >= FriendManager.Instance.friend_max_num)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS001"));
                }
                else
                {
                    
                    // If the applicant is already a friend, a notice is shown and the method
                    // returns before sending the accept.
                    foreach (FriendInfo info in FriendManager.Instance.Friends)
                    {
                        if (slot_item.Data.guid==info.guid)
                        {
                            UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS002"));
                            return;
                        }
                    }
                    // The accept operation carries only the applicant's guid.
                    FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FriendOper_Accept, slot_item.Data.guid);
                }
            }
        }

        #endregion


        #region 通知好友面板刷新
        public void FreshData()
        {
            Dictionary<uint, FriendApplyInfo>.ValueCollection applies = FriendManager.Instance.FriendApplies;

            int unreadNum = 0;

            if (friend_apply_page.activeSelf)
            {
                script_apply_scroll_view.HideAll();
                List<object> data_list = new List<object>();
                foreach (FriendApplyInfo applyInfo in applies)
                {
                    data_list.Add(applyInfo);
                    // Entries with the invalid guid are listed as rows but never counted as
                    // unread.
                    if (applyInfo.guid != DorneLix.Util.Guid.InvalidGuid && applyInfo.new_flag)
                    {
                        unreadNum++;
                    }
                }
                script_apply_scroll_view.SetDataList(data_list);
            }
            else
            {
                foreach (FriendApplyInfo applyInfo in applies)
                {
                    if (applyInfo.guid != DorneLix.Util.Guid.InvalidGuid && applyInfo.new_flag)
                    {
                        unreadNum++;
                    }
                }
            }


            // The badge is hidden when the count is zero, and its text is still set to "0".
            unread_num.gameObject.SetActive(unreadNum > 0);
            unread_num.text = unreadNum.ToString();
        }
        #endregion


    }
}
