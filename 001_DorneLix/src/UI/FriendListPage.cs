/*
 * Drives the friend list tab. InitComponent gives an infinite-mode scroll view its hidden slot
 * template, a sort comparator and a per-row setup callback, and hooks up the one-key worship and
 * claim-reward buttons; it is expected to run before FreshData, which relies on that setup.
 * FreshData reads friends from FriendManager and worship counters from AchievementManager. It
 * rebuilds the rows, the "used/max" worship label and the friend count, and it calls
 * RefreshGetBeWorshipReward to show progress toward the reward for being worshipped. Row buttons
 * call back here to open the worship panel, query a friend's red packet or show a notice.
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
    public class FriendListPage : MonoBehaviour
    {
        public GameObject friend_list_page;
        public GameObject m_slot_template;
        public UILabel _friend_num;

        /// <summary>
        /// 膜拜统计
        /// </summary>
        public UILabel Be_worship_times;
        public UILabel Worship_get_diamond_num;
        public GameObject reward;
        public GameObject reward_get_yet;
        public UILabel worship_other_times;
        public ContainerScrollView script_friend_scroll_view;
        public GameObject worship;
        public UISprite friend_list_red;
        public Transform tf_pos;
        public GameObject Worship_on_key_btn;

        public GridHero hero;

        public void InitComponent()
        {
            // The template stays hidden and is handed to the scroll view as the pattern for its
            // rows.
            m_slot_template.SetActive(false);
            script_friend_scroll_view.Init(m_slot_template);
            script_friend_scroll_view.SetCanScrollFlag(tf_pos);
            // Runs for each row element the scroll view creates, so every row gets its hero icon
            // and click handlers once, at creation.
            script_friend_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;

            script_friend_scroll_view.InfiniteElemenetSortFunc = SortItem;
            script_friend_scroll_view.SetInfiniteMode();

            UIEventListener.Get(Worship_on_key_btn).onClick += OnWorshipOneKeyClick;
            UIEventListener.Get(reward.gameObject).onClick += OnGetRewardClick;
        }

        /// <summary>
        /// This is a direct cast, so the null check only covers a null element; an element of
        /// another type fails at the cast itself.
        /// </summary>
        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            SlotFriendsItem ele = (SlotFriendsItem)element;
            if (ele != null)
            {
                // The page's own GridHero is passed as the prefab the row builds its hero icon
                // from.
                ele.SetupPrefabGameObject(hero.gameObject);
                ele.OnWorshipBtnClick = WorshipBtnClick;
                ele.OnGetRedPackageBtnClick = GetRedPackageBtnClick;
                ele.OnAlreadyWorshipClick = OnAlreadyWorshipClick;
            }
        }

        /// <summary>
        /// Rows are ordered by plain string comparison of the keys built in GetItemName. A friend
        /// with no cached basic info gets an empty key, and an empty string sorts before any
        /// non-empty one.
        /// </summary>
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
                BasicUserInfo basic_user_info = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BASIC_INFO, item.guid);
                if (basic_user_info != null)
                {
                    // The fixed-width fields make string order follow number order: online (00)
                    // before offline (01), then higher level, then higher combat power, then
                    // larger create_time. The level field is 10000 - level, so level 60 gives
                    // 09940 and sorts before level 45, which gives 09955.
                    str = string.Format("{0}{1:D2}{2:D5}{3:D10}{4:D16}",
                                        "0",
                                        item.online ? 0 : 1,
                                        10000 - basic_user_info.level,
                                        1000000000 - basic_user_info.combat_power,
                                        1000000000000000 - item.create_time);
                }
            }

            return str;
        }
   
        #region UI回调

        /// <summary>
        /// 给好友膜拜
        /// </summary>
        /// <param name="go"></param>
        private void WorshipBtnClick(GameObject go)
        {
            // The clicked button sits inside the row, so the row component is found on it or on
            // one of its parents.
            SlotFriendsItem slot = go.GetComponentInParent<SlotFriendsItem>();
            if (slot != null)
            {
                // If the worship function is not open yet, the click does nothing and shows no
                // notice.
                if (UserManager.Instance.IsFuncOpen(FunctionID.WORSHIP))
                {
                    // The panel is fetched asynchronously through a coroutine on UIManager. The
                    // row is captured by the closure, so its name and guid are read when the panel
                    // arrives.
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<AchievementWorshipPanel>(delegate(Panel p)
                    {
                        ((AchievementWorshipPanel)p).Open(slot._name.text,slot.friendInfo.guid); ;
                    }));
                }
            }
        }
        /// <summary>
        /// 请求红包信息
        /// </summary>
        /// <param name="go"></param>
        private void GetRedPackageBtnClick(GameObject go)
        {
            SlotFriendsItem slot_ = go.GetComponentInParent<SlotFriendsItem>();
            if (slot_ != null)
            {
                // The friend's first red packet is looked up in the red_package table by its id.
                // If the id is unknown, the click is ignored.
                RedPacketsRecord rpr = TableManager.Instance.red_package.GetRecord(slot_.friendInfo.first_red_packet.red_packet_id);
                if (rpr!=null)
                {
                    // When the player meets the level requirement, the shared redPackageInfoStore
                    // is filled with the packet type, guid and id before the query is sent. For
                    // friend packets, the friend's guid goes in as the second argument.
                    if (UserManager.Instance.DynamicInfo.level >= rpr.level_require)
                    {
                        ///统一红包处理流程
                        RedPackageManager.Instance.redPackageInfoStore.red_packet_type = RedPackageType.REALATION;
                        // 红包GUID
                        RedPackageManager.Instance.redPackageInfoStore.red_packet_guid = slot_.friendInfo.first_red_packet.red_packet_guid;

                        // 红包ID
                        RedPackageManager.Instance.redPackageInfoStore.red_packet_id = slot_.friendInfo.first_red_packet.red_packet_id;

                        //当红包类型为好友红包时，needInfo处应当赋为好友Guid
                        RedPackageManager.Instance.Send_MSG_CS_RedPacketInfoQuery(slot_.friendInfo.first_red_packet.red_packet_guid,slot_.friendInfo.guid);
                    }
                    else
                    {
                        // The notice shows the required level and the localized packet name.
                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_REDPACKET_TIPS02"),rpr.level_require,StringTable.getValue(rpr.name)));
                    }
                }
            }
        }

        private void OnAlreadyWorshipClick(GameObject go)
        {
            UIManager.Instance.Notice(Text.achievement_worship_already);
        }

        /// <summary>
        /// 好友信息查看
        /// </summary>
        /// <param name="go"></param>
        private void OnFriendData(GameObject go)
        {
            SlotFriendsItem slot = go.GetComponentInParent<SlotFriendsItem>();
            if (slot != null)
            {
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(slot.friendInfo.guid,true);
            }
        }

        /// <summary>
        /// 一键膜拜
        /// </summary>
        /// <param name="go"></param>
        private void OnWorshipOneKeyClick(GameObject go)
        {
            // Entries of respect_guids that are greater than zero count as worships already used.
            // For example, [12, 0, 34] counts 2.
            int tmp_r = 0;
            for (int i = 0; i < AchievementManager.Instance.achieveInfo.respect_guids.Count; i++)
            {
                if (AchievementManager.Instance.achieveInfo.respect_guids[i] > 0)
                {
                    tmp_r += 1;
                }
            }

            // Once the used count reaches max_worship_other_times, a notice is shown and no
            // request is sent.
            if (tmp_r >= AchievementManager.Instance.max_worship_other_times)
            {
                UIManager.Instance.Notice(Text.worship_times_is_max);
            }
            else
            {
                // A single one-key request covers everyone, so it is sent as soon as one friend is
                // found who is not yet in respect_guids. With no friends, or all friends already
                // worshipped, the "no player" notice appears instead.
                foreach (FriendInfo friendInfo in FriendManager.Instance.Friends)
                {
                    if (!AchievementManager.Instance.achieveInfo.respect_guids.Contains(friendInfo.guid))
                    {
                        AchievementManager.Instance.Send_MSG_CS_AchieveRespectOnekey();
                        return;
                    }
                }
                UIManager.Instance.Notice(Text.no_player_to_worship);
            }

        }

        /// <summary>
        /// 领取奖励
        /// </summary>
        /// <param name="go"></param>
        private void OnGetRewardClick(GameObject go)
        {
            // This button is only visible while the reward is unclaimed; see
            // RefreshGetBeWorshipReward.
            AchievementManager.Instance.Send_MSG_CS_AchieveRespectedAward();
        }

        public void RefreshGetBeWorshipReward()
        {
            // Below the WORSHIP function's open level, the whole worship block is hidden.
            FunctionConfigRecord cfr = TableManager.Instance.function_config_.GetRecord((int)FunctionID.WORSHIP);
            int open_level = cfr.open_level;
            if (UserManager.Instance.DynamicInfo.level >= open_level)
            {
                worship.gameObject.SetActive(true);
                // When respected_times reaches the maximum, the counter is hidden and
                // respected_award_flag picks one of two objects: the claim button before claiming,
                // or the "already got" marker after.
                if (AchievementManager.Instance.achieveInfo.respected_times >=  AchievementManager.Instance.max_be_worship_times)
                {
                    Be_worship_times.gameObject.SetActive(false);
                    reward.SetActive(!AchievementManager.Instance.achieveInfo.respected_award_flag);
                    reward_get_yet.SetActive(AchievementManager.Instance.achieveInfo.respected_award_flag);
                }
                else
                {
                    Be_worship_times.gameObject.SetActive(true);
                    // Below the maximum, progress shows as "times/max", for example "7/10". Both
                    // reward objects are hidden, and the award amount comes from the first value
                    // of the G_WORSHIP_TEN_GET_AWARD_NUM global record.
                    Be_worship_times.text = AchievementManager.Instance.achieveInfo.respected_times.ToString() + "/" + AchievementManager.Instance.max_be_worship_times;
                    GlobalRecord record =  TableManager.Instance.global_.GetRecord("G_WORSHIP_TEN_GET_AWARD_NUM");
                    if(record != null)
                    {
                        Worship_get_diamond_num.text = string.Format(Text.get_worship_award_num,(record.r_int)[0]);
                    }
                    reward.SetActive(false);
                    reward_get_yet.SetActive(false);
                }
            }
            else
            {
                worship.gameObject.SetActive(false);
            }
        }

        #region 通知好友面板刷新
        public void FreshData()
        {
            // The red dot is updated even when the page is hidden; everything below runs only
            // while the page is active.
            friend_list_red.gameObject.SetActive(FriendManager.Instance.HasRedToShow(true));

            if (friend_list_page.activeSelf)
            {
                Dictionary<uint, FriendInfo>.ValueCollection friends = FriendManager.Instance.Friends;
                int r_int = 0;
                for (int i = 0; i < AchievementManager.Instance.achieveInfo.respect_guids.Count; i++)
                {
                    if (AchievementManager.Instance.achieveInfo.respect_guids[i] > 0)
                    {
                        r_int += 1;
                    }
                }
                worship_other_times.text = r_int + "/" + AchievementManager.Instance.max_worship_other_times;
                // The rows are cleared and then fed every friend; the scroll view places them in
                // SortItem order.
                script_friend_scroll_view.HideAll();
                List<object> data_list = new List<object>();
                RefreshGetBeWorshipReward();
                foreach (FriendInfo info in friends)
                {
                    data_list.Add(info);
                }
                script_friend_scroll_view.SetDataList(data_list);

                // Shown as "count/max", for example "12/50".
                _friend_num.text = friends.Count + "/" + FriendManager.Instance.friend_max_num;

                // The worship open-function check is only made when the player has no friends.
                if(friends.Count == 0)
                {
                    UserManager.Instance.IsNewFunctionHadOpen((uint)FunctionID.WORSHIP);
                }
            }
        }
        #endregion

        #endregion

    }
}
