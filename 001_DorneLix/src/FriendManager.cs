/*
 * Keeps the client's copy of the friend list, friend requests, friend news and black list, and
 * sends friend-related requests through NetworkManager. Server replies reach parse, which handles
 * each section on its own: the section is either rebuilt from scratch or patched entry by entry,
 * depending on its full flag. The query methods search these dictionaries by player guid.
 * HasRedToShow combines them with achievement, red package, table and user level state to decide
 * whether a red dot is due. One shared instance is reached through Instance, and CleanUp empties
 * the friend, news and request collections.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using DorneLix.Network;
using DorneLix.Util;
using Guid = DorneLix.Util.Guid;
using ProtoBuf;
using DorneLix.UI;
using proto;

namespace DorneLix
{
    public class FriendManager
    {
        /// <summary>
        /// Created when the class is first used; every caller through Instance shares this one
        /// object and its dictionaries.
        /// </summary>
        private static FriendManager s_instance = new FriendManager();

        public static FriendManager Instance
        {
            get
            {
                return s_instance;
            }
        }

        /// <summary>
        /// Holds the version from the last parsed MSG_SC_FriendInfo; it is overwritten on every
        /// parse, even when the message carries no section.
        /// </summary>
        public uint DynamicInfo_version;

        //=============================================

        private Dictionary<uint, proto.FriendInfo> friends_ = new Dictionary<uint, proto.FriendInfo>();
        /// <summary>
        /// All four dictionaries are keyed by the grid_id of the server entries, not by player
        /// guid, so the guid lookups below have to scan the values.
        /// </summary>
        private Dictionary<uint, proto.FriendNewsInfo> friend_news_ = new Dictionary<uint, proto.FriendNewsInfo>();
        private Dictionary<uint, proto.FriendApplyInfo> friend_applies_ = new Dictionary<uint, proto.FriendApplyInfo>();
        private Dictionary<uint, proto.FriendBlackInfo> friend_black_ = new Dictionary<uint, proto.FriendBlackInfo>();


        //================= 获取 ==============================

        public Dictionary<uint, FriendInfo>.ValueCollection Friends
        {
            // These getters return live views of the dictionary values. A view reflects later
            // parse changes, and enumerating it while parse adds or removes entries throws
            // InvalidOperationException.
            get { return friends_.Values; }
        }

        public Dictionary<uint, FriendNewsInfo>.ValueCollection FriendNews
        {
            get { return friend_news_.Values;} 
        }


        public Dictionary<uint, FriendApplyInfo>.ValueCollection FriendApplies
        {
            get  { return friend_applies_.Values;} 
        }

        public Dictionary<uint, FriendBlackInfo>.ValueCollection Friendblacks
        {
            get { return friend_black_.Values;}
        }

        //======================================================

        public int friend_max_num = 50;
        public int frinend_black_max_num = 5;

        //===================== 更新 ==========================

        public bool just_for_open_friends_panel;


        // --- Clean Up ---
        public void CleanUp()
        {
            // The dictionaries are replaced rather than cleared, so a view taken from a getter
            // before this call still shows the old data. The black list dictionary is kept as it
            // is.
            friends_ = new Dictionary<uint, FriendInfo>();

            friend_news_ = new Dictionary<uint, FriendNewsInfo>();

            friend_applies_ = new Dictionary<uint, FriendApplyInfo>();
        }

        public void parse(MSG_SC_FriendInfo message)
        {
            DynamicInfo_version = message.version;

            // Each Specified flag says whether its section is in the message, and an absent
            // section leaves its dictionary untouched. When the full flag is true the dictionary
            // is cleared first, so the list becomes the whole state; otherwise the list patches
            // the existing entries.
            if (message.full_friendSpecified)
            {
                if (message.full_friend)
                {
                    friends_.Clear();
                }

                for (int i = 0; i < message.friends_list.Count; i++)
                {
                    // An entry whose guid is InvalidGuid marks its grid_id for deletion; any other
                    // entry inserts or replaces. Example: with full_friend false and entries {grid
                    // 3, invalid guid} and {grid 5, guid 77}, key 3 is removed, key 5 now holds
                    // guid 77, and other keys stay.
                    if (message.friends_list[i].guid == Guid.InvalidGuid)
                    {
                        if (friends_.ContainsKey(message.friends_list[i].grid_id))
                        {
                            friends_.Remove(message.friends_list[i].grid_id);
                        }
                    }
                    else
                    {
                        friends_[message.friends_list[i].grid_id] = message.friends_list[i];
                    }
                }
            }

            if (message.full_friend_applySpecified)
            {
                if (message.full_friend_apply)
                {
                    friend_applies_.Clear();
                }

                for (int i = 0; i < message.friend_apply_list.Count; i++)
                {
                    if (message.friend_apply_list[i].guid == Guid.InvalidGuid)
                    {
                        if (friend_applies_.ContainsKey(message.friend_apply_list[i].grid_id))
                        {
                            friend_applies_.Remove(message.friend_apply_list[i].grid_id);
                        }
                    }
                    else
                    {
                        friend_applies_[message.friend_apply_list[i].grid_id] = message.friend_apply_list[i];
                    }
                }
            }

            // News uses its type, not its guid, as the delete marker. An eRemoveAll entry removes
            // that grid_id during a patch and is simply skipped during a full rebuild.
            if (message.full_friend_newsSpecified)
            {
                if (message.full_friend_news)
                {
                    friend_news_.Clear();
                    for (int i = 0; i < message.friend_news_list.Count; i++)
                    {
                        if (message.friend_news_list[i].type != FriendNewsType.eRemoveAll)
                        {
                            if (friend_news_.ContainsKey(message.friend_news_list[i].grid_id))
                            {
                                friend_news_[message.friend_news_list[i].grid_id] = message.friend_news_list[i];
                            }
                            else
                            {
                                friend_news_.Add(message.friend_news_list[i].grid_id, message.friend_news_list[i]);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < message.friend_news_list.Count; i++)
                    {
                        if (friend_news_.ContainsKey(message.friend_news_list[i].grid_id))
                        {
                            if (message.friend_news_list[i].type == FriendNewsType.eRemoveAll)
                            {
                                friend_news_.Remove(message.friend_news_list[i].grid_id);
                            }
                            else
                            {
                                friend_news_[message.friend_news_list[i].grid_id] = message.friend_news_list[i];
                            }
                        }
                        else
                        {
                            if (message.friend_news_list[i].type != FriendNewsType.eRemoveAll)
                            {
                                friend_news_.Add(message.friend_news_list[i].grid_id, message.friend_news_list[i]);
                            }
                        }
                    }
                }
            }

           // The black list follows the same clear-then-patch rule as friends and requests, with
           // InvalidGuid as the delete marker.
           if (message.full_blackSpecified)
            {
                if (message.full_black)
                {
                    friend_black_.Clear();
                }

                for (int i = 0; i < message.black_list.Count; i++)
                {
                    if (message.black_list[i].guid == Guid.InvalidGuid)
                    {
                        if (friend_black_.ContainsKey(message.black_list[i].grid_id))
                        {
                            friend_black_.Remove(message.black_list[i].grid_id);
                        }
                    }
                    else
                    {
                        friend_black_[message.black_list[i].grid_id] = message.black_list[i];
                    }
                }
            }
        }

        /// <summary>
        /// This is a linear scan of the values because the keys are grid ids, so the cost grows
        /// with the number of friends.
        /// </summary>
        public bool isFriend(ulong guid)
        {
            var v_enum = friends_.GetEnumerator();

            while (v_enum.MoveNext())
            {
                if (v_enum.Current.Value.guid == guid)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the first friend whose guid matches, or null when none does.
        /// </summary>
        public proto.FriendInfo OneFriendInfo(ulong guid)
        {
            foreach (var v in friends_.Values)
            {
                if (v.guid == guid)
                {
                    return v;
                }
            }

            return null;
        }

        public bool isInBlackList(ulong guid)
        {
            foreach (var v in friend_black_.Values)
            {
                if (v.guid == guid)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The checks run in a fixed order and return at the first hit. First comes an unclaimed
        /// achievement respect reward, then any friend's claimable red packet. Unless
        /// is_only_friend_list is true, it then checks for new friend requests and new news items.
        /// </summary>
        public bool HasRedToShow(bool is_only_friend_list = false)
        {
            //获得红包红点 
            if (AchievementManager.Instance.achieveInfo.respected_times
                >= AchievementManager.Instance.max_be_worship_times &&
                AchievementManager.Instance.achieveInfo.respected_award_flag == false)
            {
                return true;
            }
            //可以领取红包红点
            foreach (proto.FriendInfo v in this.Friends)
            {
                // A friend's red packet counts only if the friend has one and the user's valid
                // grab count is below max_redpackets. Its table record must also exist, and the
                // user level must meet level_require. Example: user level 20 against level_require
                // 25 gives no dot for that friend.
                if (v.first_red_packet.red_packet_guid !=Guid.InvalidGuid
                    && RedPackageManager.Instance.valid_get_guid_cnt <
                    RedPackageManager.Instance.redPackageInfo.max_redpackets)
                {
                    var recent_red_pkg = TableManager.Instance.red_package.GetRecord(v.first_red_packet.red_packet_id);
                    if (recent_red_pkg != null && UserManager.Instance.DynamicInfo.level >= recent_red_pkg.level_require)
                    {
                        return true;
                    }
                }
            }

            if (!is_only_friend_list)
            {
                // The values are copied into a list and then scanned. Entries with InvalidGuid
                // never count, even when new_flag is set.
                List<FriendApplyInfo> req_list = new List<FriendApplyInfo>();
                foreach (FriendApplyInfo item in Instance.FriendApplies)
                {
                    req_list.Add(item);
                }
                for (int i = 0; i < req_list.Count; i++)
                {
                    if (req_list[i].guid != Guid.InvalidGuid && req_list[i].new_flag == true)
                    {
                        return true;
                    }
                }

                List<FriendNewsInfo> msg_list = new List<FriendNewsInfo>();
                foreach (FriendNewsInfo item in Instance.FriendNews)
                {
                    msg_list.Add(item);
                }
                for (int i = 0; i < msg_list.Count; i++)
                {
                    if (msg_list[i].guid != Guid.InvalidGuid && msg_list[i].new_flag == true)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        // 好友==========================

        public void Send_MSG_CS_FriendInfo(FriendInfoType type)
        {
            MSG_CS_FriendInfo msg = new MSG_CS_FriendInfo();

            msg.type = type;

            NetworkManager.Instance.SendMessage(msg, true);
        }


        /// <summary>
        /// Copies each target guid into the message in order; an empty list still sends the
        /// operation, with no targets.
        /// </summary>
        public void Send_MSG_CS_FriendOper(FriendOperType type, List<UInt64> target)
        {
            MSG_CS_FriendOper msg = new MSG_CS_FriendOper();

            msg.type = type;

            for (int i = 0; i < target.Count; i++)
            {
                msg.targets.Add(target[i]);
            }

            NetworkManager.Instance.SendMessage(msg, true);
        }

        /// <summary>
        /// Sends the same message as the list overload, carrying just this one target.
        /// </summary>
        public void Send_MSG_CS_FriendOper(FriendOperType type, UInt64 target)
        {
            MSG_CS_FriendOper msg = new MSG_CS_FriendOper();

            msg.type = type;

            List<UInt64> targets = new List<UInt64>();
            targets.Add(target);

            msg.targets.Add(target);

            NetworkManager.Instance.SendMessage(msg, true);
        }
        //新的批量同意或拒绝
        public void Send_MSG_CS_FriendOperBatch(FriendOperType type, List<UInt64> targets)
        {
            // Builds exactly the same MSG_CS_FriendOper as the list overload of
            // Send_MSG_CS_FriendOper.
            MSG_CS_FriendOper msg = new MSG_CS_FriendOper();
            msg.type = type;
            for (int i = 0; i < targets.Count; i++)
            {
                msg.targets.Add(targets[i]);
            }
            NetworkManager.Instance.SendMessage(msg, true);
        }

        //==============================

        public void Send_MSG_CS_OtherUserViewAchieveInfo(UInt64 guid)
        {
            MSG_CS_OtherUserViewAchieveInfo msg = new MSG_CS_OtherUserViewAchieveInfo();
            msg.guid = guid;

            NetworkManager.Instance.SendMessage(msg, true);
        }

        public void Send_MSG_CS_FriendSearch(string user_name)
        {
            MSG_CS_FriendSearch msg = new MSG_CS_FriendSearch();
            msg.user_name = user_name;

            NetworkManager.Instance.SendMessage(msg, true);
        }

        public void Send_MSG_CS_FriendRecommend( bool refresh)
        {
            MSG_CS_FriendRecommend msg = new MSG_CS_FriendRecommend();
            msg.refresh = refresh;
            NetworkManager.Instance.SendMessage(msg, true);
        }

        public void Send_MSG_CS_FriendRecommendApplyAll(List<ulong> targets)
        {
            MSG_CS_FriendRecommendApplyAll msg = new MSG_CS_FriendRecommendApplyAll();
            // A null or empty targets list still sends the message, with its targets left empty.
            if (targets != null && targets.Count > 0)
            {
                msg.targets.AddRange(targets);
            }
            NetworkManager.Instance.SendMessage(msg, true);
        }
    }
}
