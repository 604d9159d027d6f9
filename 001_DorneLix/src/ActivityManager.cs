/*
 * Holds the client's view of running activities and the treasure-bay event, and answers red-dot
 * and purchase-flag questions from it. parse merges MSG_SC_ActivityInfo updates into ActivityInfo
 * and then builds an ActivityAdapter per activity id into the shared _activities map and
 * LimitStoreList. Query methods read adapters through GetActivity and decode counter values as bit
 * sets with BitFlagSetProxy. Command methods only send requests. CleanUp resets this state between
 * sessions and makes the lottery lookup table rebuild on the next parse.
 */
using System.Collections.Generic;
using System;
using DorneLix.TableMetaInfo;
using DorneLix.UI;
using DorneLix.Network;

namespace DorneLix
{
    public class ActivityManager
    {
        static ActivityManager s_instance = new ActivityManager();


        private Dictionary<uint, ActivityAdapter> _activities;


        /// <summary>
        /// The 3v3 activity ids are fixed here as 18 and 19 and are not touched by CleanUp.
        /// </summary>
        public ActivityManager()
        {
            _activities = new Dictionary<uint, ActivityAdapter>();
            adapter_limit_store_list = new List<ActivityAdapter>();
            // -1 is the starting value for both ids; CleanUp does not reset them.
            new_func_open_id = -1;
            buy_month_card_id = -1;
            DrawActivityIdNeedID = new Dictionary<int, int>();

            List<int> IDs = new List<int>();

            IDs.Add(18);
            IDs.Add(19);
            ActivityID3V3 = IDs;
        }

        public static ActivityManager Instance
        {
            get
            {
                return s_instance;
            }
        }

        public proto.MSG_SC_ActivityInfo ActivityInfo
        { get; set; }

        public proto.MSG_SC_TBaySynInfo TBayInfo
        { get; set; }

        public DateTime TBayCloseTime
        { get; set; }

        public int ActivityCacheID
        { get; set; }

        public Dictionary<uint, ActivityAdapter> Activities
        {
            get { return _activities; }
        }

        public List<ActivityAdapter> LimitStoreList
        {
            get { return adapter_limit_store_list; }
        }

        private List<ActivityAdapter> adapter_limit_store_list;

        private int new_func_open_id;
        public int NewActivityFuncOpenID
        {
            get
            {
                return new_func_open_id;
            }

            set
            {
                new_func_open_id = value;
            }
        }
        /// <summary>
        /// These two values are public fields, not properties, and start at 0 and -1.
        /// </summary>
        public int buy_month_card_old_last_day = 0;
        public int buy_month_card_id;

        public bool HaveOpenLevelRank
        { get; set; }

        public bool HaveOpenHeroRank
        { get; set; }

        public bool HaveOpenCombatPowerRank
        { get; set; }

        /// <summary>
        /// Maps each lottery-type activity id to its draw config's cost_id. It is filled once by
        /// parse and cleared by CleanUp.
        /// </summary>
        public Dictionary<int, int> DrawActivityIdNeedID;

        /// <summary>
        /// Guards the one-time fill of DrawActivityIdNeedID. It goes back to false only in CleanUp.
        /// </summary>
        private bool hasAddDrawData = false;

        List<int> ActivityID3V3;

        /// <summary>
        /// 是否为3v3类活动
        /// </summary>
        public bool ActivityIs3V3Type(int activity_id)
        {
            return ActivityID3V3.Contains(activity_id);
        }



        public void CleanUp()
        {
            hasAddDrawData = false;
            DrawActivityIdNeedID.Clear();
            ActivityInfo = null;
            // New map and list objects are created, so references that callers took earlier from
            // Activities or LimitStoreList still see the old contents.
            _activities = new Dictionary<uint, ActivityAdapter>();
            adapter_limit_store_list = new List<ActivityAdapter>();
            TBayInfo = null;
            HaveOpenLevelRank = false;
            HaveOpenHeroRank = false;
            HaveOpenCombatPowerRank = false;
            ActivityCacheID = 0;
        }

        /// <summary>
        /// Returns null for unknown ids, null entries and adapters whose Valid is false, so callers
        /// only need one null check.
        /// </summary>
        public ActivityAdapter GetActivity(uint id)
        {
            if (!_activities.ContainsKey(id))
            {
                return null;
            }
            var adapter = _activities[id];
            if (adapter == null || !adapter.Valid)
            {
                return null;
            }
            return adapter;
        }

        /// <summary>
        /// An activity lights the red dot for a display type only when it is valid, of that type,
        /// unlocked at the player's current level and reports IsRedPointOn. Any one such activity
        /// is enough.
        /// </summary>
        public bool IsActivitiesRedPointOn(table.ActivityDisplayType type)
        {
            foreach (var pair in Instance.Activities.Values)
            {
                if (pair != null && pair.Valid && pair.Record.display_type == (int)type && pair.Record.open_min_level <= UserManager.Instance.DynamicInfo.level && pair.IsRedPointOn())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// show is true when counter slot 1 of the first-recharge activity is 0. The red dot is
        /// reported only while the activity's Info.display is set, and is false otherwise.
        /// </summary>
        public bool IsFirstRechargeRedOn(out bool show)
        {
            show = false;

            var adapter_first_recharge = Instance.GetActivity((uint)ActivityDefine.ACTIVITY_FIRST_RECHARGE);
            if (adapter_first_recharge != null && adapter_first_recharge.Valid)
            {
                int state = adapter_first_recharge.Info.counters[1];
                show = (state == 0);

                if (adapter_first_recharge.Info.display)
                {
                    return adapter_first_recharge.IsRedPointOn();
                }
            }
            return false;
        }

        /// <summary>
        /// Walks the gift rows of the activity's config from index 0 until a lookup misses. It
        /// returns false at the first row whose sub_id bit in counter 0 is not marked. A missing
        /// activity, a missing record or a config with no rows all return true.
        /// </summary>
        public bool OnePackageActivityHasGetAll(int activity_id)
        {
            ActivityAdapter activity = Instance.GetActivity((uint)(activity_id));
            if (activity == null)
            {
                return true;
            }
            table.ActivityRecord temp_record = TableManager.Instance.activities_.GetRecord(activity_id);
            if (temp_record == null)
            {
                return true;
            }
            int i = 0;
            while (true)
            {
                table.ActivityGiftAwardConfigRecord temp_row = TableManager.Instance.activities_gift_award_config_.GetRecord(ActivityGiftAwardConfigMeta.get_map_key(temp_record.config_id, i));
                if (temp_row == null)
                {
                    break;
                }
                i++;
                if (!activity.IsCounterBitFlagMark(0, (uint)(temp_row.sub_id)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Requires ActivityNormalPanel to exist and its selected id to be a key in Activities,
        /// because both are read without checks. Counter slot 2 is read as a bit set, and bit index
        /// reports one purchase. A count of zero or less returns false without checking bits.
        /// </summary>
        public bool GetFlashSaleHasBuyFlag(int index)
        {
            bool has_buy = false;

            int cur_activity_id = UIManager.Instance.GetPanel<ActivityNormalPanel>().GetSelectActivityId();
            int has_buy_count = Instance.Activities[(uint)cur_activity_id].Info.counters[2];
            if (has_buy_count > 0)
            {
                DorneLix.Util.BitFlagSetProxy flag = new DorneLix.Util.BitFlagSetProxy();
                byte[] by = System.BitConverter.GetBytes(has_buy_count);
                flag.Init(by);
                if (flag.GetFlagByIndex((uint)(index)))
                {
                    has_buy = true;
                }
            }
            return has_buy;
        }

        /// <summary>
        /// True when some gift row is not yet marked in counter 0 and the total-recharge-gold
        /// counter has reached that row's value. Rows are scanned from index 0 until the config
        /// lookup misses.
        /// </summary>
        public bool GetOneActivityHasRewardCanGet(table.ActivityRecord activity_record)
        {
            ActivityAdapter activity = Instance.GetActivity((uint)(activity_record.id));
            if (activity == null)
            {
                return false;
            }
            int i = -1;
            while (true)
            {
                i++;
                table.ActivityGiftAwardConfigRecord temp_row = TableManager.Instance.activities_gift_award_config_.GetRecord(ActivityGiftAwardConfigMeta.get_map_key(activity_record.config_id, i));
                if (temp_row == null)
                {
                    break;
                }
                if (!activity.IsCounterBitFlagMark(0, (uint)(temp_row.sub_id)) && activity.GetCount((int)ActivityCounterArrayIndexDefine.ACTIVITY_COUNTER_ARRAY_TOTAL_RECHARGE_GOLD) >= temp_row.value)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// For each treasure-bay level whose required prop exists and is usable at the player's
        /// level, this is true if the player owns at least one of that prop. Otherwise it is true
        /// if a valid, non-removed fragment lists the prop in use_gen_param and can currently be
        /// combined. Levels whose prop has no table row are skipped.
        /// </summary>
        public bool HasBayPropCanUse()
        {
            List<table.TreasureBayLevelRecord> level_records = TableManager.Instance.treasure_bay_level_.RecordList;
            for (int i = 0; i < level_records.Count; i++)
            {
                table.PropItemRecord prop_record = TableManager.Instance.prop_item_.GetRecord(level_records[i].need_prop_id);
                if (prop_record == null)
                {
                    continue;
                }

                if (UserManager.Instance.DynamicInfo.level >= prop_record.use_level)
                {
                    int prop_num = ItemManager.Instance.GetPropItemCountByID(level_records[i].need_prop_id);
                    if (prop_num > 0)
                    {
                        return true;
                    }
                    else
                    {
                        foreach (var pair in ItemManager.Instance.Props.Values)
                        {
                            if (pair == null || !pair.Valid || pair.Info.remove_flag || pair.Record == null || !pair.IsItemFrag)
                            {
                                continue;
                            }
                            for (int j = 0; j < pair.Record.use_gen_param.Count; j++)
                            {
                                if (pair.Record.use_gen_param[j].id == level_records[i].need_prop_id && pair.CanCompond)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Bit test on an arbitrary value: BitConverter splits the int into its four bytes in
        /// machine byte order before the indexed lookup. Zero or negative values return false.
        /// </summary>
        public bool GetFlag(int index, int flag)
        {
            bool has_buy = false;
            if (flag > 0)
            {
                DorneLix.Util.BitFlagSetProxy flag_proxy = new DorneLix.Util.BitFlagSetProxy();
                byte[] by = System.BitConverter.GetBytes(flag);
                flag_proxy.Init(by);
                if (flag_proxy.GetFlagByIndex((uint)(index)))
                {
                    has_buy = true;
                }
            }
            return has_buy;
        }

        public void parse(proto.MSG_SC_ActivityInfo message)
        {
            // A full message is stored itself as the new state. A delta message needs an earlier
            // full message, because ActivityInfo is dereferenced directly.
            if (message.full)
            {
                ActivityInfo = message;
            }
            else
            {
                ActivityInfo.version = message.version;

                for (int i = 0; i < message.infos.Count; i++)
                {
                    bool find = false;
                    for (int j = 0; j < ActivityInfo.infos.Count; j++)
                    {
                        if (ActivityInfo.infos[j].id == message.infos[i].id)
                        {
                            // A matching entry is replaced as a whole by the incoming one, not
                            // merged field by field.
                            ActivityInfo.infos[j] = message.infos[i];
                            find = true;
                            break;
                        }
                    }
                    if (!find)
                    {
                        ActivityInfo.infos.Add(message.infos[i]);
                    }
                }
            }

            // Adapters are rebuilt for every known activity on each message. Map entries are
            // overwritten by id and never removed here, so ids missing from a full snapshot keep
            // their old adapters.
            adapter_limit_store_list = new List<ActivityAdapter>();
            for (int i = 0; i < ActivityInfo.infos.Count; i++)
            {
                var adapter = ActivityAdapter.Create((uint)ActivityInfo.infos[i].id);
                if (adapter != null)
                {
                    _activities[(uint)ActivityInfo.infos[i].id] = adapter;

                    if (adapter.Record != null)
                    {
                        // For flash sales, the Create adapter goes into LimitStoreList while the
                        // map holds a separate ActivityAdapterFlashSale. LimitStoreList is rebuilt
                        // on every message.
                        if (adapter.Record.config_type == (int)(ActivityConfigEnum.ACTIVITY_CONFIG_TYPE_FLSAH_SALE))
                        {
                            adapter_limit_store_list.Add(adapter);
                            ActivityAdapter adapter_limit_store = new ActivityAdapterFlashSale((uint)ActivityInfo.infos[i].id);
                            _activities[(uint)ActivityInfo.infos[i].id] = adapter_limit_store;
                        }
                    }

                    if (adapter.Record != null)
                    {
                        if (adapter.Record.id == (int)ActivityAID.ACTIVITY_ROYAL_VIP_CARD)
                        {
                            // The royal VIP card's adapter always has counter slots 2 and 3
                            // overwritten with these fixed values after it is created.
                            _activities[(uint)ActivityInfo.infos[i].id].Info.counters[2] = 122;
                            _activities[(uint)ActivityInfo.infos[i].id].Info.counters[3] = 124;
                        }
                    }
                }
            }

            // Listeners and the visible main panel are refreshed only after the map has been
            // rebuilt, so they read the new adapters.
            UIManager.Instance.activityNotifyer.Notify();

            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                MainPanel panel = UIManager.Instance.GetPanel<MainPanel>();
                panel.UpdateInfo();
            }

            if (!hasAddDrawData)
            {
                DrawActivityIdNeedID.Clear();

                foreach (var pair in TableManager.Instance.activities_.RecordList)
                {
                    if (pair == null)
                    {
                        continue;
                    }
                    if (pair.display_type != (int)table.ActivityDisplayType.ACTIVITY_DISPLAY_LOTTERY)
                    {
                        continue;
                    }
                    table.ActivityDrawConfigRecord draw_reord = TableManager.Instance.activity_draw_configs_.GetRecord(pair.config_id);
                    if (draw_reord != null)
                    {
                        // Add throws on a repeated key, so each lottery activity id in the table
                        // is expected to appear only once.
                        DrawActivityIdNeedID.Add(pair.id, draw_reord.cost_id);
                    }
                }
                hasAddDrawData = true;
            }

        }

        /// <summary>
        /// close_time is read as seconds from the current server time. When there is no current
        /// bay, the close time becomes DateTime.MinValue and the four bay panels are closed.
        /// </summary>
        public void parse(proto.MSG_SC_TBaySynInfo message)
        {
            TBayInfo = message;
            if (message.curr_tbay_data != null)
            {
                TBayCloseTime = NetworkManager.Instance.ServerTime.AddSeconds(message.curr_tbay_data.close_time);
            }
            else
            {
                TBayCloseTime = DateTime.MinValue;
            }
            if (message.curr_tbay_data == null)
            {
                UIManager.Instance.ClosePanel<BayMainPanel>();
                UIManager.Instance.ClosePanel<BayOpenPanel>();
                UIManager.Instance.ClosePanel<BayInviteDetailPanel>();
                UIManager.Instance.ClosePanel<BayInviteUserPanel>();
            }
        }

        public void Send_MSG_CS_ActivityCommand(int id, int cmd_id, List<Int64> cmd_params)
        {
            proto.MSG_CS_ActivityCommand msg = new proto.MSG_CS_ActivityCommand();
            msg.id = id;
            msg.cmd = new proto.ActivityCommand();
            msg.cmd.cmd_id = cmd_id;
            // A null parameter list sends a command with no parameters.
            if (cmd_params != null)
            {
                for (int i = 0; i < cmd_params.Count; i++)
                {
                    msg.cmd.cmd_params.Add(cmd_params[i]);
                }
            }
            NetworkManager.Instance.SendMessage(msg);
        }

        //重载，提供活动指令的拷贝
        public void Send_MSG_CS_ActivityCommand(int id, proto.ActivityCommand cmd)
        {
            proto.MSG_CS_ActivityCommand msg = new proto.MSG_CS_ActivityCommand();
            msg.id = id;
            msg.cmd = cmd;
            NetworkManager.Instance.SendMessage(msg);
        }

        public void Send_MSG_CS_ActivityResetRuntimes(int id)
        {
            proto.MSG_CS_ActivityResetRuntimes msg = new proto.MSG_CS_ActivityResetRuntimes();
            msg.id = id;
            NetworkManager.Instance.SendMessage(msg);
        }

        public bool RoyalBuyGoodFlag(int index, int flag)
        {
            bool has_buy = false;
            int has_buy_count = flag;
            if (has_buy_count > 0)
            {
                DorneLix.Util.BitFlagSetProxy flag_proxy = new DorneLix.Util.BitFlagSetProxy();
                byte[] by = System.BitConverter.GetBytes(has_buy_count);
                flag_proxy.Init(by);
                if (flag_proxy.GetFlagByIndex((uint)(index)))
                {
                    has_buy = true;
                }
            }
            return has_buy;
        }
    }
}
