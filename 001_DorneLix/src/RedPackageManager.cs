/*
 * Holds the client's red packet state received from the server and builds the query and claim
 * requests it sends back. parse merges each MSG_SC_RedPacketInfo into redPackageInfo, recounts
 * usable guids into valid_get_guid_cnt and asks the main panel to refresh its pit and arena red
 * dots. The pit and arena validity properties combine that count with the stored guids, the server
 * maximum and, for the arena, a table-driven level check. CleanUp has to run before parse or the
 * validity getters, because they read redPackageInfo, which starts as null.
 */
using System;
using DorneLix;
using DorneLix.Network;
using proto;
using DorneLix.Util;
using DorneLix.UI;
using table;

namespace DorneLix
{
    public class RedPackageManager
    {
        /// <summary>
        /// Number of guids in redPackageInfo.guids that are not InvalidGuid, recomputed at the end
        /// of every parse.
        /// </summary>
        public int valid_get_guid_cnt = 0;

        public proto.MSG_SC_RedPacketInfo redPackageInfo
        {
            get;
            set;
        }

        public proto.RedPacketInfo redPackageInfoStore = new proto.RedPacketInfo();

        public RedPackageManager()
        {
        }

        private static RedPackageManager s_instance = new RedPackageManager();

        public static RedPackageManager Instance
        {
            get
            {
                return s_instance;
            }
        }

        public void CleanUp()
        {
            redPackageInfo = new MSG_SC_RedPacketInfo();
        }

        public bool PitRedPackageValid
        {
            // The count must stay below max_redpackets: with a maximum of 3, two guids pass and
            // three fail.
            get { return redPackageInfo.pit_guid != DorneLix.Util.Guid.InvalidGuid && valid_get_guid_cnt < redPackageInfo.max_redpackets; }
        }

        /// <summary>
        /// Same rule as the pit check, plus the player level requirement for the arena packet type.
        /// </summary>
        public bool ArenaRedPackageValid
        {
            get { return redPackageInfo.pvp_guid != DorneLix.Util.Guid.InvalidGuid && CanGetRedPacketsLevel(RedPacketID.RED_PACKET_ARENA_PVP) && valid_get_guid_cnt < redPackageInfo.max_redpackets; }
        }

        public BasicUserInfo RedPackageGetCacheBu
        {
            get;
            set;
        }

        /// <summary>
        /// The version is copied first into the current object. When is_full is present and true,
        /// the whole message replaces the stored object; when present and false, new guids other
        /// than InvalidGuid are appended without duplicates and the pit and pvp fields are
        /// overwritten. When is_full is absent, only the version changes.
        /// </summary>
        public void parse(MSG_SC_RedPacketInfo message)
        {
            Instance.redPackageInfo.version = message.version;

            if (message.is_fullSpecified)
            {
                if (message.is_full)
                {
                    redPackageInfo = message;
                }
                else
                {
                    for (int i = 0; i < message.guids.Count; ++i)
                    {
                        bool find = false;

                        for (int j = 0; j < redPackageInfo.guids.Count; ++j)
                        {
                            if (message.guids[i] == redPackageInfo.guids[j])
                            {
                                find = true;
                                break;
                            }
                        }

                        if (!find)
                        {
                            if (message.guids[i] != DorneLix.Util.Guid.InvalidGuid)
                            {
                                Instance.redPackageInfo.guids.Add(message.guids[i]);
                            }
                        }
                    }

                    redPackageInfo.max_redpackets = message.max_redpackets;
                    redPackageInfo.pit_guid = message.pit_guid;
                    redPackageInfo.pit_sender_guid = message.pit_sender_guid;
                    redPackageInfo.pvp_guid = message.pvp_guid;
                    redPackageInfo.pvp_sender_guid = message.pvp_sender_guid;
                    redPackageInfo.pit_is_finish = message.pit_is_finish;
                    redPackageInfo.pvp_is_finish = message.pvp_is_finish;
                }
            }


            // Counted from scratch so the count matches the list after every parse; for example,
            // guids A, InvalidGuid and B give 2.
            valid_get_guid_cnt = 0;
            for (int i = 0; i < redPackageInfo.guids.Count; i++)
            {
                if (redPackageInfo.guids[i] != DorneLix.Util.Guid.InvalidGuid)
                {
                    valid_get_guid_cnt++;
                }
            }

            // The red-dot refresh is skipped when no main panel is returned.
            MainPanel mainPanel = UIManager.Instance.GetPanel<MainPanel>();
            if (mainPanel)
            {
                mainPanel.FreshPitRedDot();
                mainPanel.FreshArenaRedDot();
            }

        }

        /// <summary>
        /// Both request builders pass true as the second SendMessage argument.
        /// </summary>
        public void Send_MSG_CS_RedPacketInfoQuery(UInt64 guid, UInt64 send_guid)
        {
            MSG_CS_RedPacketInfoQuery message = new MSG_CS_RedPacketInfoQuery();

            message.guid = guid;
            message.send_guid = send_guid;

            NetworkManager.Instance.SendMessage(message, true);
        }

        public void Send_MSG_CS_RedPacketGet(int red_package_type, UInt64 red_packet_guid, int red_package_id, UInt64 sender_guid)
        {
            MSG_CS_RedPacketGet message = new MSG_CS_RedPacketGet();

            RedPacketInfo redpackage = new RedPacketInfo();
            redpackage.red_packet_type = red_package_type;
            redpackage.red_packet_guid = red_packet_guid;
            redpackage.red_packet_id = red_package_id;
            message.red_packet = redpackage;
            message.send_guid = sender_guid;

            NetworkManager.Instance.SendMessage(message, true);
        }

        /// <summary>
        /// Returns false when the table has no record for the id or when the player's level is
        /// below level_require; reaching the level exactly is enough, so level 20 against a
        /// requirement of 20 passes.
        /// </summary>
        public bool CanGetRedPacketsLevel(table.RedPacketID id)
        {

            table.RedPacketsRecord record = TableManager.Instance.red_package.GetRecord((int)id);
            if (record == null)
            {
                return false;
            }
            if (UserManager.Instance.DynamicInfo.level < record.level_require)
            {
                return false;
            }

            return true;
        }
    }
}
