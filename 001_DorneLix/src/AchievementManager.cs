/*
 * Keeps the client's copy of the player's achievement state and answers reward and red-dot
 * questions from it. parse merges server MSG_SC_AchieveInfo messages into achieveInfo, either
 * replacing the lists or updating entries by id. The query methods then read those per-achievement
 * counters and claim bit flags against the achievement and achievement-module tables, walking
 * tiers by sub index until a table lookup returns null. The Send_ methods only build request
 * messages and hand them to NetworkManager. All methods go through the single static instance, and
 * CleanUp must run before parse so that achieveInfo is non-null.
 */
using System.Collections.Generic;
using DorneLix.Util;
using DorneLix.UI;
using DorneLix.Network;

namespace DorneLix
{
    public class AchievementManager
    {
        /// <summary>
        /// Created eagerly at type load. Every other method reaches shared state through this
        /// instance, including code that writes Instance.achieveInfo rather than this.achieveInfo.
        /// </summary>
        static AchievementManager s_instance = new AchievementManager();

        /// <summary>
        /// Cached panel callback. It is built on the first OpenStageAchievement call and reused
        /// afterwards, so each popup does not allocate a new delegate.
        /// </summary>
        static UIManager.OnGetPanelFinish amb = null;

        /// <summary>
        /// Each of these three limits starts at 10. Nothing in this class reads or changes them.
        /// </summary>
        public int	max_worship_other_times = 10;
        public int	max_be_worship_times = 10;
        public int	max_praise_times = 10;

        /// <summary>
        /// Stays null until CleanUp or an external setter assigns it. parse and the query methods
        /// dereference it without a null check.
        /// </summary>
        public proto.MSG_SC_AchieveInfo achieveInfo
        { get; set; }

        public static AchievementManager Instance
        {
            get
            {
                return s_instance;
            }
        }

        /// <summary>
        /// Pending achievement popups. OpenStageAchievement only checks that this is non-empty and
        /// does not dequeue anything itself.
        /// </summary>
        public Queue<UI.AchievementsStruct> achieves = new Queue<UI.AchievementsStruct>();

        public ulong praise_guid_now = 0;

        /// <summary>
        /// Nothing in this class sets or reads this flag.
        /// </summary>
        public bool has_reward_can_get = false;

        /// <summary>
        /// Set elsewhere and consumed by OpenStageAchievement, which clears it whether or not a
        /// popup was started.
        /// </summary>
        public bool has_achievement_to_play = false;

        /// <summary>
        /// 玩家退出游服是调用
        /// </summary>
        public void CleanUp()
        {
            // Replaces the whole state with an empty message so later parse calls have lists to
            // merge into. The achieves queue and the two flags are left unchanged.
            achieveInfo = new proto.MSG_SC_AchieveInfo();
            praise_guid_now = 0;
        }

        /// <summary>
        /// Returns the total points earned in one module, and writes the number of completed tiers
        /// to achievement_ok_num. An achievement belongs to the module given by its sub-0 row. Its
        /// tiers are then walked from sub 0 upward until the first unmet or missing tier. For
        /// example, order-0 tiers with thresholds 10, 20 and 30 worth 5 points each, with cnt 25,
        /// give 10 points and 2 tiers. Achievements that have no table row are skipped.
        /// </summary>
        public int GetSingleMondelAchievementNum(int module_id,ref int achievement_ok_num)
        {
            int achievement_module_num = 0;
            int num = 0;                              // 已经完成一个成就的个数
            List<proto.AchieveInfo> achieve_infos = AchievementManager.Instance.achieveInfo.achieves;
            for (int i = 0; i < achieve_infos.Count; i++)
            {
                table.AchievementRecord achieve = TableManager.Instance.achieve_.GetRecord(TableMetaInfo.AchievementMeta.get_map_key((int)achieve_infos[i].id, 0));
                if (achieve != null)
                {
                    if (achieve.module_id == module_id)
                    {
                        int sub_index = -1;
                        while(true)
                        {
                            sub_index++;
                            table.AchievementRecord achieve_now = TableManager.Instance.achieve_.GetRecord(TableMetaInfo.AchievementMeta.get_map_key((int)achieve_infos[i].id, sub_index));
                            if(achieve_now != null)
                            {
                                // Order 0 is a reach-at-least tier: the counter must be at or
                                // above the threshold.
                                if (achieve_now.order == 0 && achieve_infos[i].cnt >= achieve_now.cnt)
                                {
                                    achievement_module_num += achieve_now.point;
                                    num++;
                                }
                                else if (achieve_now.order == 1 && achieve_infos[i].cnt <= achieve_now.cnt && achieve_infos[i].cnt != 0)
                                {
                                    achievement_module_num += achieve_now.point;
                                    num++;
                                }
                                else
                                {
                                    // Tiers are cumulative. The first tier that is not met ends
                                    // the walk, so later tiers never add points even if their own
                                    // condition would hold.
                                    break;
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
            achievement_ok_num = num;
            return achievement_module_num;
        }

        /// <summary>
        /// Sums module points over every id from 0 up to the largest module id in the table. Ids
        /// with no matching achievements add 0. An empty module table leaves max_module_id at -1,
        /// which returns 0. Negative module ids are never visited.
        /// </summary>
        public int GetAllMondelAchievementNum()
        {
            List<table.AchievementModulesRecord> achievement_modules = TableManager.Instance.achieve_modules_.RecordList;
            int max_module_id = -1;
            int i;
            for (i= 0; i < achievement_modules.Count; i++)
            {
                if (achievement_modules[i].id > max_module_id)
                {
                    max_module_id = achievement_modules[i].id;
                }
            }
            int all_num = 0;
            for(i = 0; i <= max_module_id; i++)
            {
                int achievement_ok_num = 0;
                all_num += GetSingleMondelAchievementNum(i, ref achievement_ok_num);
            }
            return all_num;
        }

        /// <summary>
        /// Each section of the message applies only when its Specified flag is set, so absent
        /// sections leave the existing data untouched.
        /// </summary>
        public void parse(proto.MSG_SC_AchieveInfo message)
        {
            if (message.is_fullSpecified)
            {
                // A full update replaces both lists with the message's entries and keeps the
                // existing list objects.
                if (message.is_full)
                {
                    achieveInfo.achieves.Clear();
                    for (int i = 0; i < message.achieves.Count; i++)
                    {
                        achieveInfo.achieves.Add(message.achieves[i]);
                    }

                    achieveInfo.achieve_awards.Clear();
                    for (int i = 0; i < message.achieve_awards.Count; i++)
                    {
                        achieveInfo.achieve_awards.Add(message.achieve_awards[i]);
                    }
                }
                else
                {
                    // For a delta update, each incoming entry overwrites the counters and flags of
                    // the stored entry with the same id, or is appended if no stored entry has
                    // that id. Stored entries missing from the message are kept.
                    for (int i = 0; i < message.achieves.Count; i++)
                    {
                        bool is_find = false;
                        for (int j = 0; j < achieveInfo.achieves.Count; j++)
                        {
                            if (achieveInfo.achieves[j].id == message.achieves[i].id)
                            {
                                achieveInfo.achieves[j].cnt = message.achieves[i].cnt;
                                achieveInfo.achieves[j].cnt_ext = message.achieves[i].cnt_ext;
                                achieveInfo.achieves[j].sub_award_flags = message.achieves[i].sub_award_flags;
                                is_find = true;
                                break;
                            }
                        }
                        if(!is_find)
                        {
                            Instance.achieveInfo.achieves.Add(message.achieves[i]);
                        }
                    }

                    // Award entries are merged the same way: both flag fields are overwritten by
                    // id, and unknown ids are appended.
                    for (int i = 0; i < message.achieve_awards.Count; i++)
                    {
                        bool is_find = false;
                        for (int j = 0; j < achieveInfo.achieve_awards.Count; j++)
                        {
                            if (achieveInfo.achieve_awards[j].id == message.achieve_awards[i].id)
                            {
                                achieveInfo.achieve_awards[j].award_flags = message.achieve_awards[i].award_flags;
                                achieveInfo.achieve_awards[j].award_pkg_flags = message.achieve_awards[i].award_pkg_flags;
                                is_find = true;
                                break;
                            }
                        }
                        if(!is_find)
                        {
                            Instance.achieveInfo.achieve_awards.Add(message.achieve_awards[i]);
                        }
                    }
                } 
            }

            if (message.is_respect_fullSpecified)
            {
                // Respect data is accepted only as a full snapshot, and entries equal to
                // Guid.InvalidGuid are dropped. A non-full snapshot is logged and ignored, and the
                // stored values stay as they were.
                if (message.is_respect_full)
                {
                    Instance.achieveInfo.respect_guids.Clear();
                    for (int i = 0; i < message.respect_guids.Count; i++)
                    {
                        if (message.respect_guids[i] != Guid.InvalidGuid)
                            Instance.achieveInfo.respect_guids.Add(message.respect_guids[i]);
                    }
                    Instance.achieveInfo.respect_total_times = message.respect_total_times;
                    Instance.achieveInfo.respected_times = message.respected_times;
                    Instance.achieveInfo.respected_total_times = message.respected_total_times;
                    Instance.achieveInfo.respected_total_timesSpecified = message.respected_total_timesSpecified;
                    Instance.achieveInfo.respected_award_flag = message.respected_award_flag;
                }
                else
                {
                    UnityEngine.Debug.LogError("MSG_SC_AchieveInfo respect data mast be full");
                }

                // The guild panel is refreshed whenever respect data arrives, including the
                // rejected non-full case.
                if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
                {
                    UIManager.Instance.GetPanel<MyGuildPanel>().FreshList();
                }
            }

            if (message.praise_timesSpecified)
            {
                Instance.achieveInfo.praise_times = message.praise_times;
            }
            if (message.praised_timesSpecified)
            {
                Instance.achieveInfo.praised_times = message.praised_times;
            }
            if (message.praised_total_timesSpecified)
            {
                Instance.achieveInfo.praised_total_times = message.praised_total_times;
            }
        }

        //如果achievements有数据，而且是需要弹出成就的时候，就弹出成就界面。
        public void OpenStageAchievement()
        {
            // The queue must be non-empty and the play flag set for the panel to load. The panel
            // is fetched asynchronously on UIManager's coroutine, and the cached callback opens it
            // once it has loaded.
            if(achieves != null)
            {
                if (has_achievement_to_play && achieves.Count > 0)
                {
                    UIManager ui = UIManager.Instance;
                    if (amb == null)
                    {
                        amb = delegate(UI.Panel p)
                        {
                            ((AchievementGetPanel)p).Open();
                        };
                    }
                    ui.StartCoroutine(ui.AsyncGetPanel<AchievementGetPanel>(amb));
                }

                has_achievement_to_play = false;
            }
        }

        /// <summary>
        /// Decides the claim state of one achievement. It first counts the achievement's tier rows,
        /// then finds how many leading tiers have their claim bit set in sub_award_flags, and then
        /// tests the next unclaimed tier. For example, with three tiers (last index 2) where only
        /// bit 0 is set, getNum is 0 and tier 1 is checked. If all three bits are set, getNum
        /// equals 2 and the result is get_all.
        /// </summary>
        public eGetAwardType achievementOneSmallModeleHasRed(proto.AchieveInfo achieve_info)
        {
            int subIndex = 0;
            int getNum = -1;

            table.AchievementRecord rd;
            while (true)
            {
                rd = TableManager.Instance.achieve_.GetRecord(TableMetaInfo.AchievementMeta.get_map_key((int)achieve_info.id, subIndex));
                if (rd == null)
                {
                    break;
                }
                subIndex++;
            }

            // subIndex now holds the last existing tier index, or -1 when the achievement has no
            // rows.
            subIndex--;

            BitFlagSetProxy flag_proxy = new BitFlagSetProxy();
            flag_proxy.Init(achieve_info.sub_award_flags);
            // The scan stops at the first unclaimed bit, so a set bit after a gap does not raise
            // getNum.
            for (int i = 0; i < subIndex + 1; i++)
            {
                if (!flag_proxy.GetFlagByIndex((uint)i))
                {
                    break;
                }
                getNum = i;
            }

            table.AchievementRecord record =
                TableManager.Instance.achieve_.GetRecord(
                TableMetaInfo.AchievementMeta.get_map_key((int)achieve_info.id, (getNum == subIndex ? getNum : getNum + 1)));

            // An achievement with no rows returns invalid here.
            if (record == null)
            {
                return eGetAwardType.invalid;
            }
            if (getNum < subIndex)
            {
                if (record.order == 0)
                {
                    if (achieve_info.cnt >= record.cnt)
                    {
                        return eGetAwardType.can_get;
                    }
                    else
                    {
                        return eGetAwardType.can_not_get;
                    }
                }
                else if (record.order == 1)
                {
                    if (achieve_info.cnt <= record.cnt && achieve_info.cnt != 0)
                    {
                        return eGetAwardType.can_get;
                    }
                    else
                    {
                        return eGetAwardType.can_not_get;
                    }
                }

            }
            else
            {
                return eGetAwardType.get_all;
            }

            // Reached only when the next tier's order is neither 0 nor 1.
            return eGetAwardType.invalid;
        }

        /// <summary>
        /// Returns true as soon as any achievement in the module has a claimable next tier. An
        /// achievement can match several table rows with the same id, and each match runs the same
        /// check again. A null list means no red dot.
        /// </summary>
        public bool achievementOneModuleHasRed(int module_id)
        {
            List<proto.AchieveInfo> achieve_infos = AchievementManager.Instance.achieveInfo.achieves;
            List<table.AchievementRecord> achieve_records = TableManager.Instance.achieve_.RecordList;
            if (achieve_infos != null)
            {
                for (int i = 0; i < achieve_infos.Count; i++)
                {
                    for (int j = 0; j < achieve_records.Count; j++)
                    {
                        if (achieve_records[j].id == System.Convert.ToInt64(achieve_infos[i].id))
                        {
                            if (achieve_records[j].module_id == module_id)
                            {
                                if (Instance.achievementOneSmallModeleHasRed(achieve_infos[i]) == eGetAwardType.can_get)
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
        /// Red-dot check across all modules. A module qualifies when a reached point tier still has
        /// an unclaimed gift package or item/resource reward, or when one of its achievements has a
        /// claimable tier. It returns at the first hit, checking in module table order.
        /// </summary>
        public bool AchievementHasRewardCanGet()
        {
            int num = 0;

            // 已开模块列表,模块已经通过其id没有按顺序排列在record_list中
            List<table.AchievementModulesRecord> mode_records = TableManager.Instance.achieve_modules_.RecordList;
            List<int> mode_list = new List<int>();
            for (int i = 0; i < mode_records.Count; i++)
            {
                if(!mode_list.Contains(mode_records[i].id))
                {
                    mode_list.Add(mode_records[i].id);
                }
            }

            // 针对每一种模块
            for (int i = 0; i < mode_list.Count; i++)
            {
                // 获得每一种模块成就积分数
                int achievement_ok_num = 0;
                // num is recomputed per module and holds that module's points; the tier counts
                // written to achievement_ok_num are not used here.
                num = Instance.GetSingleMondelAchievementNum(mode_list[i], ref achievement_ok_num);

                // 获得每一种模块共有成就档次数
                int modele_sub_index = -1;
                table.AchievementModulesRecord all_sub_record;
                while(true)
                {
                    // After this loop modele_sub_index equals the number of module tiers. The
                    // following loops run to that index inclusive and stop on the null row.
                    modele_sub_index++;
                    all_sub_record = TableManager.Instance.achieve_modules_.GetRecord(TableMetaInfo.AchievementModulesMeta.get_map_key(mode_list[i], modele_sub_index));
                    if (all_sub_record == null)
                    {
                        break;
                    }
                }

                // 获得每一种模块已经领取成就礼包的状态
                List<proto.AchieveAwardInfo> mode_awards = Instance.achieveInfo.achieve_awards;
                BitFlagSetProxy flag_proxy = new BitFlagSetProxy();

                // 判断是否有成就档次的礼包奖励
                for (int k = 0; k < modele_sub_index + 1; k++)
                {
                    table.AchievementModulesRecord now_smodule_record = TableManager.Instance.achieve_modules_.GetRecord(TableMetaInfo.AchievementModulesMeta.get_map_key(mode_list[i], k));
                    if(now_smodule_record == null)
                    {
                        break;
                    }
                    // A tier's point value is the module score needed to unlock it. Tiers are
                    // tested independently, so a higher tier can qualify while a lower one is
                    // skipped.
                    if (num >= now_smodule_record.point)
                    {
                        for (int i2 = 0; i2 < mode_awards.Count; i2++)
                        {
                            if ((int)(mode_awards[i2].id) == mode_list[i])
                            {
                                // The package claim bits are split into bytes in machine byte
                                // order so that bit k can be read for tier k. A module with no
                                // entry in achieve_awards is never reported by this loop.
                                byte[] by_pkg = System.BitConverter.GetBytes(mode_awards[i2].award_pkg_flags);
                                flag_proxy.Init(by_pkg);
                                // A package_id of -1 marks a tier with no gift package, so its
                                // clear bit is ignored.
                                if (!flag_proxy.GetFlagByIndex((uint)k) && now_smodule_record.package_id != -1)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }

                // 判断是否有成就档次的(道具和资源)奖励
                for (int k2 = 0; k2 < modele_sub_index + 1; k2++)
                {
                    table.AchievementModulesRecord now_smodule_record = TableManager.Instance.achieve_modules_.GetRecord(TableMetaInfo.AchievementModulesMeta.get_map_key(mode_list[i], k2));
                    if (now_smodule_record == null)
                    {
                        break;
                    }
                    if (num >= now_smodule_record.point)
                    {
                        for (int i2 = 0; i2 < mode_awards.Count; i2++)
                        {
                            if ((int)(mode_awards[i2].id) == mode_list[i])
                            {
                                byte[] by = System.BitConverter.GetBytes(mode_awards[i2].award_flags);
                                flag_proxy.Init(by);
                                // A tier whose award list is empty has nothing to claim, even when
                                // its award bit is clear.
                                if (!flag_proxy.GetFlagByIndex((uint)k2) && now_smodule_record.award.Count > 0)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }

                // 判断是否有成就完成而没领的
                if (achievementOneModuleHasRed(mode_list[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Asks to claim the module reward tier given by level. These Send_ methods only fill a
        /// message and send it; state changes arrive later through parse.
        /// </summary>
        public void Send_MSG_CS_AchieveAward(uint id, uint level, int red_packet_type)
        {
            proto.MSG_CS_AchieveAward msg = new proto.MSG_CS_AchieveAward();
            msg.module_id = id;
            msg.award_level = level;
            msg.red_packet_type = red_packet_type;
            NetworkManager.Instance.SendMessage(msg);
        }

        public void Send_MSG_CS_AchieveRespect(ulong guid)
        {
            proto.MSG_CS_AchieveRespect msg = new proto.MSG_CS_AchieveRespect();
            msg.guid = guid;
            NetworkManager.Instance.SendMessage(msg);
        }

        public void Send_MSG_CS_AchieveRespectedAward()
        {
            proto.MSG_CS_AchieveRespectedAward msg = new proto.MSG_CS_AchieveRespectedAward();
            NetworkManager.Instance.SendMessage(msg);
        }

        public void Send_MSG_CS_Praise(proto.PraiseType type, uint id,ulong praise_target_guid, ulong guild_guid)
        {
            proto.MSG_CS_Praise msg = new proto.MSG_CS_Praise();
            msg.type = type;
            msg.id = id;
            msg.praise_target_guid = praise_target_guid;
            msg.guild_guid = guild_guid;
            NetworkManager.Instance.SendMessage(msg);
        }

        public void Send_MSG_CS_PraiseOnkey(proto.PraiseType type)
        {
            proto.MSG_CS_PraiseOnekey msg = new proto.MSG_CS_PraiseOnekey();
            msg.type = type;
            NetworkManager.Instance.SendMessage(msg);
        }

        public void Send_MSG_CS_AchieveSubAward(uint achieve_id, uint achieve_sub_id)
        {
            proto.MSG_CS_AchieveSubAward msg = new proto.MSG_CS_AchieveSubAward();
            msg.achieve_id = achieve_id;
            msg.achieve_sub_id = achieve_sub_id;
            NetworkManager.Instance.SendMessage(msg);
        }

        public void Send_MSG_CS_AchieveRespectOnekey()
        {
            proto.MSG_CS_AchieveRespectOnekey msg = new proto.MSG_CS_AchieveRespectOnekey();
            NetworkManager.Instance.SendMessage(msg);
        }
    }
}
