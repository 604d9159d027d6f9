/*
 * Runs the friend news page: an infinite scroll view of FriendNewsInfo entries sorted newest
 * first, an unread badge, and the daily praise counters. InitComponent must run first, since it
 * sets the template, the sort function and the element callback that wires each news slot's praise
 * button. FreshData reads FriendManager.FriendNews, rebuilds the list only while the page is
 * active, and updates the badge in both cases. Single and one-key praise requests go to
 * AchievementManager; the single case stores the news id in praise_guid_now so ShowPraise can mark
 * that entry.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using proto;
using DorneLix.Locale;

using DorneLix;
using DorneLix.UI;

namespace DorneLix.UI
{
    public class FriendDynamicPage : MonoBehaviour
    {
        //动态面板
        public GameObject friend_news_page;
        //通用模板
        public GameObject m_slot_template;
        //动态已读未读数量
        public UILabel Unread_num;
        //今日剩余赞的次数
        public UILabel praise_num;
        //今日被赞的次数
        public UILabel be_praised_num;

        public ContainerScrollView script_news_scroll_view;

        public Transform tf_pos;

        public GameObject praised_all_btn;

        public void InitComponent()
        {
            m_slot_template.SetActive(false);

            script_news_scroll_view.Init(m_slot_template, 1f, 0f, 0f);
            script_news_scroll_view.SetCanScrollFlag(tf_pos);
            // Each newly created slot gets OnPraiseClick as its praise handler.
            script_news_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            script_news_scroll_view.InfiniteElemenetSortFunc = SortItem;
            script_news_scroll_view.SetInfiniteMode();

            UIEventListener.Get(praised_all_btn).onClick += OnPraiseAllClick;
        }

        void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            SlotFriendsNews itemScript = (SlotFriendsNews)element;
            if (itemScript != null)
            {
                itemScript.GetPraiseClick = OnPraiseClick;
            }
        }

        private int SortItem(object left, object right)
        {
            // Sorts by a key built from create_time: int.MaxValue minus the time, as a string, so
            // times 100 and 200 give 2147483547 and 2147483447 and the later news comes first.
            string left_val = GetItemName(left);
            string right_val = GetItemName(right);
            return left_val.CompareTo(right_val);
        }

        private string GetItemName(object go)
        {
            // Objects that are not FriendNewsInfo get an empty key.
            string value = string.Empty;
            FriendNewsInfo news_col_Info = go as FriendNewsInfo;
            if (news_col_Info != null)
            {
                value = (int.MaxValue - news_col_Info.create_time).ToString();
            }
            return value;
        }

        public void FreshData()
        {
            Dictionary<uint, FriendNewsInfo>.ValueCollection news_infos;
            news_infos = FriendManager.Instance.FriendNews;

            int unread_count = 0;

            // 如果动态面板被打开了，那么数字跟着变；反之更新tips中的数字即可
            if (friend_news_page.activeSelf)
            {
                // The list is rebuilt only while the page is open; every entry goes to the scroll
                // view, but only entries with a valid guid and new_flag count as unread.
                script_news_scroll_view.HideAll();

                List<object> datas = new List<object>();
                foreach (var kvp in news_infos)
                {
                    datas.Add(kvp);

                    if (kvp.guid != Util.Guid.InvalidGuid && kvp.new_flag)
                    {
                        unread_count++;
                    }
                }

                script_news_scroll_view.SetDataList(datas);

                FreshPraiseLb();
            }
            else
            {
                // With the page closed, only the unread count is computed, for the badge.
                foreach (var kvp in news_infos)
                {
                    if (kvp.guid != Util.Guid.InvalidGuid && kvp.new_flag)
                    {
                        unread_count++;
                    }
                }
            }

            // 更新以下的数字
            Unread_num.gameObject.SetActive(unread_count > 0);
            // Badge rules: hidden at 0, exact for 1 to 9, and 10+ above nine, e.g. 12 unread shows
            // 10+.
            if (unread_count > 0 && unread_count <= 9)
            {
                Unread_num.text = unread_count.ToString();
            }
            else if (unread_count > 9)
            {
                Unread_num.text = "10+";
            }
        }

        /// <summary>
        /// After a friend praise's reply: the praised news (praise_guid_now) is marked and the
        /// page redrawn.
        /// </summary>
        public void ShowPraise()
        {
            foreach (var info in FriendManager.Instance.FriendNews)
            {
                if (info.grid_id == AchievementManager.Instance.praise_guid_now)
                    info.praised = true;
            }
            FreshData();
        }

        private void OnPraiseAllClick(GameObject go)
        {
            int praise_guid_num = 0;
            // Stops at the first unpraised news, so the counter only tells whether any exists; the
            // one-key request is sent only in that case.
            foreach (var info in FriendManager.Instance.FriendNews)
            {
                if (!info.praised)
                {
                    praise_guid_num++;
                    break;
                }
            }
            if (praise_guid_num == 0)
            {
                UIManager.Instance.Notice(Text.no_friend_news_to_praise);
            }
            else
            {
                AchievementManager.Instance.Send_MSG_CS_PraiseOnkey(PraiseType.PraiseType_FriendNews);
            }
        }

        private void OnPraiseClick(GameObject go)
        {
            if(go != null)
            {
                SlotFriendsNews frieNewsItem = go.transform.GetComponentInParent<SlotFriendsNews>();
                if(frieNewsItem != null && frieNewsItem.Valid)
                {
                    // Stored before sending so ShowPraise knows which news to mark; the request
                    // itself goes out only when the author's basic info is cached.
                    AchievementManager.Instance.praise_guid_now = frieNewsItem.Data.grid_id;
                    BasicUserInfo info = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BUIT_BASIC, frieNewsItem.Data.guid);
                    if(info != null)
                    {
                        AchievementManager.Instance.Send_MSG_CS_Praise(PraiseType.PraiseType_FriendNews, frieNewsItem.Data.grid_id, info.guid, 0);
                    }
                }
            }
        }

        //刷新赞的文字逻辑
        public void FreshPraiseLb()
        {
            // Normally shows used/max, e.g. 3 used of 10 reads 3/10; above the maximum, the fixed
            // text 10/ precedes the maximum.
            if (AchievementManager.Instance.achieveInfo.praise_times > AchievementManager.Instance.max_praise_times)
            {
                praise_num.text = "10/" + AchievementManager.Instance.max_praise_times;
            }
            else
            {
                praise_num.text = AchievementManager.Instance.achieveInfo.praise_times + "/" + AchievementManager.Instance.max_praise_times;
            }
            be_praised_num.text = AchievementManager.Instance.achieveInfo.praised_total_times.ToString();
        }
    }
}
