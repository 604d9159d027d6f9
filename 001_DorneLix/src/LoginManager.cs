/*
 * Keeps login-session state in one process-wide instance: the account history saved on disk,
 * account-name checks, logout routing, role data reported to the SDK for each channel, and the
 * choice of encryption per network command. Zone and guild values stored by GetZoneinfo and
 * GetGuildInfo are read later by the channel senders. Those senders fill the shared sdk_ext_data
 * map and hand it to SDKManager. CleanUp must run before GetEncryptShareKey or GetEncryptType,
 * because only CleanUp creates FixEncryptCmds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using disk_data;
using proto;
using DorneLix.Util;
using DorneLix.Network;
using UnityEngine;
using DorneLix.UI;
using DorneLix.Table;
using DorneLix.Locale;
using table;

namespace DorneLix
{
    public class LoginManager
    {
        private static LoginManager s_instance = new LoginManager();

        public static LoginManager Instance
        {
            get { return s_instance; }
        }

        public bool IsLogOut { get; set; }

        public static bool IsPopAnnounce = false;

        /// <summary>
        /// Shared by every channel sender below. Keys written for one account type stay in the map
        /// next to keys from others until CleanUp replaces it.
        /// </summary>
        private Dictionary<string, string> sdk_ext_data = new Dictionary<string, string>();
        public Dictionary<string, string> MapData
        {
            get { return sdk_ext_data; }
        }

        public string GSNewAccount = string.Empty;
        public string CurrentAccount = string.Empty;
        public string CurrentPwd = string.Empty;
        public bool autoLogin = true;
        private string zone_name = string.Empty;
        private UInt32 zone_id;
        private string guild_id = string.Empty;
      

        public string ChargeCbUrl = string.Empty;
        public AccountType Path = AccountType.kUnknownType;

        /// <summary>
        /// Command ids in this list are encrypted with the fixed AES key instead of
        /// EncryptShareKey. The list is null until CleanUp builds it.
        /// </summary>
        public List<UInt32> FixEncryptCmds;

        /// <summary>
        /// The key for every command not in FixEncryptCmds. CleanUp sets it to null.
        /// </summary>
        public byte[] EncryptShareKey;

        public bool isFirstEnterGame = true;

        /// <summary>
        /// Gates SendAccountInfoToSDK, which sends only while this is zero. The counter only grows,
        /// and nothing in this class resets it.
        /// </summary>
        public int send_data_times;
        public bool openTermPanel { get; set; }

        public int openLoginTimes { get; set; }

        public int rekoosdkDebugNum = 0;

        public BaseSDKManager.GetTransformCodeInfo codeInfo;

        public PartInfo mCurrentPartInfo;

       
        public bool BindSuccess = false;

        /// <summary>
        /// Clears only the in-memory credentials. The history that SaveAccountData wrote to disk is
        /// left as it is.
        /// </summary>
        public void CleanUpAccountData()
        {
            CurrentAccount = CurrentPwd = string.Empty;
        }

        public void CleanUp()
        {
            // A new dictionary is made instead of calling Clear. A MapData reference taken before
            // CleanUp keeps pointing at the old map.
            sdk_ext_data = new Dictionary<string, string>();
            EncryptShareKey = null;
            mCurrentPartInfo = null;

            // The list is rebuilt from nothing, so calling CleanUp again does not add duplicate
            // ids.
            FixEncryptCmds = new List<uint>();

            openTermPanel = false;
            

            FixEncryptCmds.Add(111u);
            FixEncryptCmds.Add(112u);
            FixEncryptCmds.Add(113u);
            FixEncryptCmds.Add(114u);
            FixEncryptCmds.Add(128u);

            FixEncryptCmds.Add(200u);
            FixEncryptCmds.Add(201u);
            FixEncryptCmds.Add(117u);
        }

        public string GetAcount()
        {
            // Returns null when no shared disk data has been loaded or created yet.
            disk_data.ShareGlobal shareGlobal = ShareGlobal.disk_share_global_;
            if (shareGlobal == null)
            {
                return null;
            }
            return shareGlobal.account;
        }

        public string GetPassward()
        {
            disk_data.ShareGlobal shareGlobal = ShareGlobal.disk_share_global_;
            if (shareGlobal == null)
            {
                return null;
            }
            // Finds the history entry for the current account and returns its password. The first
            // match wins, and null comes back when the account has no saved entry.
            for (int i = 0; i < shareGlobal.account_history_list.Count; i++)
            {
                if (shareGlobal.account == shareGlobal.account_history_list[i].account)
                {
                    return shareGlobal.account_history_list[i].password;
                }
            }
            return null;
        }

        public bool FilterCheckAccount(string account)
        {
            // Only letters, digits, '/' and '@' pass. The '+' needs at least one character, so an
            // empty string fails here, and "ab_c" fails on the underscore.
            if (Regex.IsMatch(account, @"^[A-Za-z0-9/@]+$") == false)
            {
                UIManager.Instance.Notice(Locale.Text.login_account_error_04);
                return false;
            }

            // Both sides are lowered, so the word-filter check ignores case: "ABCxyz" is rejected
            // when the table holds "bcx".
            string t = account.ToLower();
            for (int i = 0; i < TableManager.Instance.filter_.RecordList.Count; i++)
            {
                FilterRecord record = TableManager.Instance.filter_.RecordList[i];
                // Null records and empty words are skipped, because Contains with an empty string
                // would match every account.
                if (record == null || record.word.Length == 0)
                {
                    continue;
                }
                if (t.Contains(record.word.ToLower()))
                {
                    UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_NAME_EXIST07"));
                    return false;
                }
            }
            return true;
        }

        public void LogOut(GameObject go)
        {
            // The channel logout always runs first. For the three account types listed below
            // nothing else happens here; every other type sets IsLogOut and returns the UI to the
            // login screen.
            SDKManager.Instance.ChannelLogout();
            switch (SDKManager.Instance.GetAccountType())
            {
                case AccountType.kUcPlusAnysdkType:
                case AccountType.kHeroPlusAnysdkType:
                case AccountType.kHuaweiPlusAnysdkType:
                    break;
                default:
                    Instance.IsLogOut = true;
                    UIManager.Instance.OnClickReturn2Login(go);
                    break;
            }
        }

        /// <summary>
        /// Moves the given account to the front of the saved history, replacing its earlier entry,
        /// and makes it the current account. It then trims the history and writes it to disk.
        /// Missing shared data is created first, so this also works when nothing has been saved
        /// before.
        /// </summary>
        public void SaveAccountData(string account, string passwd, int acount_type, string user_id, bool is_guest = false)
        {
            disk_data.ShareGlobal shareGlobal = ShareGlobal.disk_share_global_;
            if (shareGlobal == null)
            {
                shareGlobal = new disk_data.ShareGlobal();
                ShareGlobal.disk_share_global_ = shareGlobal;
            }

            int find_index = -1;
            for (int i = 0; i < shareGlobal.account_history_list.Count; i++)
            {
                // The loop does not stop at a match, so find_index ends on the last entry with
                // this account, and only that entry is removed.
                if (shareGlobal.account_history_list[i].account == account)
                {
                    find_index = i;
                }
            }
            if (find_index != -1)
            {
                shareGlobal.account_history_list.RemoveAt(find_index);
            }
            shareGlobal.account = account;

            UserAccount user_account = new UserAccount();
            user_account.account = account;
            user_account.password = passwd;
            user_account.account_type = acount_type;
            user_account.is_guest = is_guest;
            user_account.user_id = user_id;
            shareGlobal.account_history_list.Insert(0, user_account);
            // The history keeps at most four entries, newest first. With four saved and a new
            // account inserted, the count is 5 and RemoveRange(4, 1) drops the oldest.
            int n = 4;
            if (shareGlobal.account_history_list.Count - n > 0)
            {
                shareGlobal.account_history_list.RemoveRange(n, shareGlobal.account_history_list.Count - n);
            }
            // Written to disk at once so the history survives a restart.
            DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.ShareGlobal);
        }

        /// <summary>
        /// Returns false, so the button is kept, only for the three account types listed; every
        /// other type hides it.
        /// </summary>
        public bool HideAccountManageBtn()
        {
            AccountType account_type = SDKManager.Instance.GetAccountType();
            switch (account_type)
            {
                case AccountType.kMyOwnType:
                case AccountType.kHuaweiPlusAnysdkType:
                case AccountType.kHeroNewLocalType:
                    return false;
                default:
                    break;
            }
            return true;
        }

        public void SendInitRoleMsg(uint id)
        {
            MSG_CS_InitRoleState msg = new MSG_CS_InitRoleState();
            msg.part_id = id;
            NetworkManager.Instance.connection.Send(msg, true);
        }

        /// <summary>
        /// Only stores the zone values. They reach the SDK through the senders below, which read
        /// them when they are called.
        /// </summary>
        public void GetZoneinfo(UInt32 zone_id_, string zone_name_)
        {
            zone_id = zone_id_;
            zone_name = zone_name_;
        }

        public void GetGuildInfo(UInt64 guild_guid)
        {
            // A guid of zero means no guild and is stored as an empty string. Any other guid is
            // kept as its decimal text.
            if (guild_guid == 0)
            {
                guild_id = string.Empty;
                return;
            }
            guild_id = guild_guid.ToString();
        }

        /// <summary>
        /// Writes the seven keys this channel reports, with roleId taken from the network guid,
        /// then submits through ucSendMapData.
        /// </summary>
        public void UCSendMapData(string user_level, string user_name,string creat_time,string role_level_m_time)
        {
            sdk_ext_data["zoneId"] = zone_id.ToString();
            sdk_ext_data["zoneName"] = zone_name;
            sdk_ext_data["roleLevel"] = user_level;
            sdk_ext_data["roleName"] = user_name;
            sdk_ext_data["roleCTime"] = creat_time;
            sdk_ext_data["roleLevelMTime"] = role_level_m_time;
            sdk_ext_data["roleId"] = NetworkManager.Instance.guid_.ToString();
            ucSendMapData();
        }

        public void VivoSendMapData(string user_level, string user_name)
        {
            sdk_ext_data["serviceAreaID"] = zone_id.ToString();
            sdk_ext_data["serviceAreaName"] = zone_name;
            sdk_ext_data["roleLevel"] = user_level;
            sdk_ext_data["roleName"] = user_name;
            sdk_ext_data["roleId"] = NetworkManager.Instance.guid_.ToString();

            // Submission needs at least five entries, the number of keys this method writes. With
            // fewer entries the data is only logged.
            if (sdk_ext_data.Count < 5)
            {
                foreach (var item in sdk_ext_data)
                {
                    Debug.Log("key: " + item.Key + ",Value: " + item.Value);
                }
            }
            else
            {
                SDKManager.Instance.SubmitSDKExtData(sdk_ext_data);
            }
        }

        void OppoSendMapData(string user_level, string user_name)
        {
            sdk_ext_data["service"] = zone_name;
            sdk_ext_data["role"] = user_name;
            sdk_ext_data["grade"] = user_level;
            // The threshold of three matches the three keys written just above. With fewer entries
            // they are only logged.
            if (sdk_ext_data.Count < 3)
            {
                foreach (var item in sdk_ext_data)
                {
                    Debug.Log("key: " + item.Key + ",Value: " + item.Value);
                }
            }
            else
            {
                SDKManager.Instance.SubmitSDKExtData(sdk_ext_data);
            }
        }

        void HuaWeiMapData(string user_level, string user_name, string user_guild_name)
        {
            sdk_ext_data["level"] = user_level;
            sdk_ext_data["userName"] = user_name;
            sdk_ext_data["zoneName"] = zone_name;
            // guildName comes from guild_id, which GetGuildInfo sets. The user_guild_name argument
            // is not read.
            sdk_ext_data["guildName"] = guild_id;
            // Four is the number of keys this method writes. With fewer entries the data is logged
            // instead of submitted.
            if (sdk_ext_data.Count < 4)
            {
                foreach (var item in sdk_ext_data)
                {
                    Debug.Log("key: " + item.Key + ",Value: " + item.Value);
                }
            }
            else
            {
                SDKManager.Instance.SubmitSDKExtData(sdk_ext_data);
            }
        }

        public void LevelUpSendMapData(string user_level)  //目前只需要考虑UC
        {
            if (SDKManager.Instance.GetAccountType() == AccountType.kUcPlusAnysdkType)
            {
                // Reading roleLevel throws KeyNotFoundException unless the seven-key sender has
                // filled the map since the last CleanUp. The modification time moves to server
                // time only when the level actually changes, but the map is resubmitted either
                // way.
                if (sdk_ext_data["roleLevel"] != user_level)
                {
                    sdk_ext_data["roleLevel"] = user_level;
                    sdk_ext_data["roleLevelMTime"] = NetworkManager.Instance.ServerUnixTime.ToString(); ;
                }

                ucSendMapData();
            }
        }

        void ucSendMapData()
        {
            Debug.Log("SDKExtData count = " + sdk_ext_data.Count);

            // Seven is the number of keys the seven-key sender writes. With fewer entries the data
            // is only logged, not submitted.
            if (sdk_ext_data.Count < 7)
            {
                foreach (var item in sdk_ext_data)
                {
                    Debug.Log("key: " + item.Key + ",Value: " + item.Value);
                }
            }
            else
            {
                SDKManager.Instance.SubmitSDKExtData(sdk_ext_data);

            }
        }

        //Begin 数据统计
        public void SendAccountInfoToSDK(MSG_SC_UserInfo dynamic_info_)
        {
            // Runs once. The counter goes up after the switch whatever the account type, so a type
            // with no sender here also uses up the single send.
            if (send_data_times == 0)
            {
                AccountType account_type = SDKManager.Instance.GetAccountType();
                switch (account_type)
                {
                    case AccountType.kUcPlusAnysdkType:  //uc
                        // "-1" is passed as the role-level modification time for this first
                        // report. LevelUpSendMapData replaces it with server time when the level
                        // changes.
                        UCSendMapData(dynamic_info_.level.ToString(), dynamic_info_.name, dynamic_info_.role_create_time.ToString(), "-1");
                        break;

                    case AccountType.kVivoPlusAnysdkType: //vivo
                        VivoSendMapData(dynamic_info_.level.ToString(), dynamic_info_.name);
                        break;

                    case AccountType.kOppoPlusAnysdkType://oppo
                        OppoSendMapData(dynamic_info_.level.ToString(), dynamic_info_.name);
                        break;

                    case AccountType.kHuaweiPlusAnysdkType://huawei
                        HuaWeiMapData(dynamic_info_.level.ToString(), dynamic_info_.name, "");
                        break;
                }
                ++send_data_times;
            }
        }
        //End 数据统计

        public byte[] GetEncryptShareKey(UInt32 cmdid)
        {
            // Commands in FixEncryptCmds get the fixed AES key; all others get EncryptShareKey,
            // which is null after CleanUp until something assigns it. Both this method and
            // GetEncryptType throw if CleanUp has never built the list.
            return FixEncryptCmds.Contains(cmdid) ? DorneLix.Util.AES.Key : EncryptShareKey;
        }

        public EncryptType GetEncryptType(UInt32 cmdid)
        {
            // Tests the same list as GetEncryptShareKey, so type and key always agree: command 111
            // gives ENCRYPT_TYPE_AES together with the fixed key.
            return FixEncryptCmds.Contains(cmdid) ? EncryptType.ENCRYPT_TYPE_AES : EncryptType.ENCRYPT_TYPE_SHARE;
        }
    }
}
