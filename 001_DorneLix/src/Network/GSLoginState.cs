/*
 * Signs in to the game server over an open connection. The first Update sends MSG_CS_GSLogin with
 * account, device and dynamic-data version details, then waits for MSG_SC_GSLogin. A successful
 * reply either moves straight to ENTER_GAME_START or, if no character exists, closes the login
 * panels and pushes the character-creation scene; a successful MSG_SC_CreateChar then sets
 * ENTER_GAME_START. The next Update after that returns a GameState. The two handlers are
 * registered in the constructor and removed in Destroy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using ProtoBuf;

namespace DorneLix.Network
{
    sealed class GSLoginState : NetState
    {
        /// <summary>
        /// Whether this sign-in continues an earlier session. It is sent in the login message and
        /// decides how many data versions are listed.
        /// </summary>
        private bool m_reconnect;
        /// <summary>
        /// Seconds gathered since the last heartbeat was sent.
        /// </summary>
        private float heartbeat_timer_;

        public GSLoginState(bool reconnect = false)
        {
            dispatcher.Register<proto.MSG_SC_GSLogin>(this.Handle_MSG_SC_GSLogin);
            dispatcher.Register<proto.MSG_SC_CreateChar>(this.Handle_MSG_SC_CreateChar);

            net_status = NetworkManager.Status.GS_LOGIN_INITIAL;
            if (!reconnect)
            {
                // The broadcast panel's content is hidden on a fresh sign-in only, not on a
                // reconnect.
                UI.UIManager.Instance.broadcastMsgPanel.hideContent = true;
            }
            m_reconnect = reconnect;
        }

        public override bool FilterMessage(int msg_id)
        {
            switch (msg_id)
            {
                // Only these message ids pass while signing in (false = not filtered out); every
                // other id is dropped.
                case 118:
                case 120:
                case 128:
                case 200:
                case 201:
                case 203:
                    return false;
            }

            return true;
        }

        public override bool IsGameServerState()
        {
            return true;
        }

        public override NetState Update(float delta_time)
        {
            switch (net_status)
            {
                case NetworkManager.Status.GS_LOGIN_INITIAL:
                    {
                        // The login message is sent exactly once, on the first Update in
                        // GS_LOGIN_INITIAL.
                        Send_MSG_CS_GSLogin(m_reconnect);

                        // The check keeps any status set during the send from being overwritten
                        // with GS_LOGIN.
                        if (net_status == NetworkManager.Status.GS_LOGIN_INITIAL)
                            net_status = NetworkManager.Status.GS_LOGIN;
                    } break;
                // Waiting for MSG_SC_GSLogin.
                case NetworkManager.Status.GS_LOGIN:
                    {
                        //do nothing
                    } break;
                // Waiting for MSG_SC_CreateChar while the creation scene is shown.
                case NetworkManager.Status.CREATE_CHAR:
                    {
                        //do nothing
                    } break;
                case NetworkManager.Status.ENTER_GAME_START:
                    {
                        // ENTER_GAME_START is set by FinishLogin or Handle_MSG_SC_CreateChar; the
                        // hand-off happens on the Update after that.
                        return new GameState();
                    }
            }

            //send heartbeat
            if (net_status != NetworkManager.Status.GS_LOGIN_INITIAL && net_status != NetworkManager.Status.GS_LOGIN)
            {
                // If the interval were 10 s at 0.5 s frames, 20 frames bring the timer to 10, and
                // the 21st frame sends and resets it.
                if (heartbeat_timer_ < NetworkManager.Instance.heartBeatPacketInterval)
                {
                    heartbeat_timer_ += delta_time;
                    return this;
                }
                else
                {
                    heartbeat_timer_ = 0f;
                    proto.MSG_CSC_HeartBeat message = new proto.MSG_CSC_HeartBeat();
                    connection.Send(message);
                }
            }
            return this;
        }

        public override void Destroy()
        {
            dispatcher.UnRegister<proto.MSG_SC_GSLogin>();
            dispatcher.UnRegister<proto.MSG_SC_CreateChar>();
        }

        public override bool HandleConnectionLost()
        {
            // Reports a lost connection during sign-in as not handled by this state.
            return false;
        }
        /// <summary>
        /// Builds and sends the full sign-in request. Most fields come from the SDK login result
        /// stored in SDKManager.loginRes.
        /// </summary>
        private void Send_MSG_CS_GSLogin(bool reconnect)
        {
            proto.MSG_CS_GSLogin p = new proto.MSG_CS_GSLogin();
            p.gs_login_info = new proto.GSLoginInfo();
            p.gs_login_info.pf = SDKManager.Instance.loginRes.pf;
            p.gs_login_info.pf_key = SDKManager.Instance.loginRes.pf_key;
            p.gs_login_info.reconnect = reconnect;
            p.gs_login_info.session_key = NetworkManager.Instance.SessionKey;
            // Encoding.ASCII replaces any non-ASCII character with '?' and throws on a null
            // string. The same holds for sign below.
            p.gs_login_info.pay_token = Encoding.ASCII.GetBytes(SDKManager.Instance.loginRes.pay_token);
            // The mobile, network and operator fields are sent as these fixed strings, whatever
            // the real connection.
            p.gs_login_info.mobile = "mobile";
            p.gs_login_info.network =  "wifi";
            p.gs_login_info.telecom_oper = "m";
            p.gs_login_info.client_version = ManifestManager.Instance.VersionStr;
            // For example, a 1920×1080 screen gives "1920:1080".
            p.gs_login_info.screen_resolution = string.Format("{0}:{1}", Screen.width, Screen.height);
            p.gs_login_info.os = SDKManager.Instance.GetOSStr();
            // adjust_id is empty unless allowAjustSdk is set. In that case it is the Adjust SDK's
            // device id.
            p.gs_login_info.adjust_id = !SDKManager.Instance.allowAjustSdk ? string.Empty : com.adjust.sdk.Adjust.getAdid();
            p.gs_login_info.channel = ConfigManager.Instance.GetChannelNameStr();
            // The device's token, OS, phone type and MAC come from the phone's device bridge. On
            // Android, idfa carries the advertising id from loginRes. On iPhone it is filled from
            // GetIMEI. Other platforms have no device bridge and leave these fields unset.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                p.gs_login_info.device_token = DeviceInfoManager.Instance.GetDeviceToken();
                p.gs_login_info.osversion = DeviceInfoManager.Instance.GetOSVersion();
                p.gs_login_info.phonetype = DeviceInfoManager.Instance.GetPhoneVersion();
                p.gs_login_info.mac = DeviceInfoManager.Instance.GetMacAddress();
            }
            if (Application.platform == RuntimePlatform.Android)
            {
                p.gs_login_info.imei = DeviceInfoManager.Instance.GetIMEI();
                p.gs_login_info.idfa = SDKManager.Instance.loginRes.andr_adid;
            }
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                p.gs_login_info.idfa = DeviceInfoManager.Instance.GetIMEI();
            }
            p.login_info = new proto.LoginInfo();
            p.login_info.account = LoginManager.Instance.GSNewAccount;
            // sign is the ASCII bytes of user_pwd from the SDK login result.
            p.login_info.sign = Encoding.ASCII.GetBytes(SDKManager.Instance.loginRes.user_pwd);
            p.login_info.account_type = SDKManager.Instance.GetAccountType();
            p.login_info.channel_no = SDKManager.Instance.GetChannelNum();
            p.login_info.pay_type = SDKManager.Instance.GetPayType();
            p.login_info.os_type = SDKManager.Instance.GetOSType();

            // The account id taken depends on whether Lantavex login is in use.
            p.login_info.account_ex = SDKManager.Instance.UseLantavexLogin ? SDKManager.Instance.loginRes.account : SDKManager.Instance.loginRes.account_ex;   // 账号ID

            p.login_info.uaid = SDKManager.Instance.LANTAVEX_UAID;
            p.login_info.uwid = SDKManager.Instance.LANTAVEX_UWID;
            p.login_info.app_name = SDKManager.Instance.channel_info.game_name;

            // The stored dynamic data is read from disk before any of the versions below are
            // taken.
            DiskDataManager.Instance.ReadAllDynamicData();

            // versions is the message's own list, so each Add below goes straight into the
            // request.
            var versions = p.gs_login_info.versions;

            // The item and equipment versions are sent on every sign-in.
            versions.Add(Version(proto.DynamicDataType.DDT_ITEM_INFO, ItemManager.Instance.DataBuilder.prop_version));
            versions.Add(Version(proto.DynamicDataType.DDT_EQUIP_INFO, ItemManager.Instance.DataBuilder.equip_version));

            // On a reconnect, the client's version of each cached data category is added as well.
            // BOSS, RACE and CIRCUS are always sent as 0.
            if (reconnect)
            {
                versions.Add(Version(proto.DynamicDataType.DDT_EXPLORE_INFO, ExploreManager.Instance.DynamicInfo.version));
                versions.Add(Version(proto.DynamicDataType.DDT_PLAYER_INFO, UserManager.Instance.DynamicInfo.version));
                versions.Add(Version(proto.DynamicDataType.DDT_NPC_INFO, HeroManager.Instance.DynamicInfo.version));
                versions.Add(Version(proto.DynamicDataType.DDT_LINEUP_INFO, LineUpManager.Instance.LineUpVersion));
                versions.Add(Version(proto.DynamicDataType.DDT_LINEUP_SKILL_INFO, LineUpSkillsManager.Instance.LineUpSkillInfo.version));
                versions.Add(Version(proto.DynamicDataType.DDT_EVENT_INFO, ActivityManager.Instance.ActivityInfo.version));
                versions.Add(Version(proto.DynamicDataType.DDT_BUY_INFO, BuyManager.Instance.buy_info_version_));
                versions.Add(Version(proto.DynamicDataType.DDT_TEAM_INFO, TeamManager.Instance.TeamInfo.version));
                versions.Add(Version(proto.DynamicDataType.DDT_BOSS_INFO, 0));
                versions.Add(Version(proto.DynamicDataType.DDT_PRESTIGE_INFO, PrestigeManager.Instance.DynamicInfo.version));
                versions.Add(Version(proto.DynamicDataType.DDT_PIT_INFO, ColosseumManager.Instance.PitInfo.version));
                versions.Add(Version(proto.DynamicDataType.DDT_FRIEND_INFO, FriendManager.Instance.DynamicInfo_version));
                versions.Add(Version(proto.DynamicDataType.DDT_RACE_INFO, 0));
                versions.Add(Version(proto.DynamicDataType.DDT_CIRCUS_INFO, 0));
                versions.Add(Version(proto.DynamicDataType.DDT_GUILD_INFO, GuildManager.Instance.DynamicInfo.version));
                versions.Add(Version(proto.DynamicDataType.DDT_ACHIEVEMENT_INFO, AchievementManager.Instance.achieveInfo.version));
                versions.Add(Version(proto.DynamicDataType.DDT_RED_PACKAGE_INFO, RedPackageManager.Instance.redPackageInfo.version));
                versions.Add(Version(proto.DynamicDataType.DDT_MISSION_INFO, MissionManager.Instance.DynamicInfo_Version));
                versions.Add(Version(proto.DynamicDataType.DDT_NEWBIE_INFO, BeginnerMissionManager.Instance.DynamicInfo_Version));
                versions.Add(Version(proto.DynamicDataType.DDT_TBAY_INFO, ActivityManager.Instance.TBayInfo.version));
                versions.Add(Version(proto.DynamicDataType.DDT_ARENA_INFO, ArenaManager.Instance._arena_info.version));
                versions.Add(Version(proto.DynamicDataType.DDT_GUIDE_INFO, GuideManager.Instance.DynamicInfo_version));
                versions.Add(Version(proto.DynamicDataType.DDT_TREASURE_INFO, TransportManager.Instance._transport_info.version));
            }

            // The static Connection flag is set just before the send.
            Connection.CacheMessageGSLogin = true;
            connection.Send(p);
            // Called with false, as ConnectState does before opening; on the no-character path,
            // FinishLogin makes the matching call with true.
            connection.HideWaitCircle(false);
        }

        /// <summary>
        /// Wraps a data type and its version number into one list entry.
        /// </summary>
        private proto.DynamicDataVersion Version(proto.DynamicDataType type, uint version)
        {
            proto.DynamicDataVersion v = new proto.DynamicDataVersion();
            v.type = type;
            v.version = version;
            return v;
        }

        /// <summary>
        /// On success, copies the server's feature switches and kick timeout into shared state,
        /// sends the login event, then starts FinishLogin.
        /// </summary>
        private int Handle_MSG_SC_GSLogin(proto.MSG_SC_GSLogin p)
        {
            if (p.ret != proto.ErrorCode.Success)
            {
                Debug.LogWarning("GS AUTH failed: " + p.ret);
                // AUTH_ERROR has no case in Update, so this state stays in place and the heartbeat
                // branch keeps running.
                net_status = NetworkManager.Status.AUTH_ERROR;
                return 0;
            }
            SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint((int)BaseSDKManager.TPPoint.GSLOGIN_START));
            GlobalVars.Instance.OpenCharge = p.enable_charge;

            GlobalVars.Instance.OpenSN = p.enable_sn;
            GlobalVars.Instance.OpenKefu = p.enable_kefu;
            GlobalVars.Instance.OpenMonthCard = p.enable_month_card;

            NetworkManager.Instance.kickTimeout = p.kick_timeout;

            var jsonData = new Dictionary<string, string>();
            jsonData.Add("role_id", SDKManager.Instance.loginRes.guid);
            SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.LOGIN), jsonData);
            // The coroutine is started on MainRoot. In Unity, a started coroutine runs at once up
            // to its first yield, so a player with a character reaches ENTER_GAME_START within
            // this call.
            MainRoot.Instance.StartCoroutine(FinishLogin(p.has_char));
            return 0;
        }

        /// <summary>
        /// With a character, the status is set to ENTER_GAME_START and nothing else happens.
        /// Without one, the routine fades the screen, hides any visible login panels and opens
        /// character creation.
        /// </summary>
        private IEnumerator FinishLogin(bool has_char)
        {
            if (has_char)
            {
                net_status = NetworkManager.Status.ENTER_GAME_START;
            }
            else
            {
                // The fade is given a duration of 0.0 and must finish before any panel is closed.
                yield return UI.UIManager.Instance.screenFader.Fade(UI.ScreenFader.Flag.Clear_Black, 0.0f);
                if (UI.UIManager.Instance.IsPanelVisible<UI.LoginPanel>())
                {
                    UI.UIManager.Instance.GetPanel<UI.LoginPanel>().Close();
                }
                if (UI.UIManager.Instance.IsPanelVisible<UI.LoginSelectAreaListPanel>())
                {
                    UI.UIManager.Instance.GetPanel<UI.LoginSelectAreaListPanel>().Show = false;
                }
                if (UI.UIManager.Instance.IsPanelVisible<UI.LoginSavePhotoPanel>())
                {
                    UI.UIManager.Instance.GetPanel<UI.LoginSavePhotoPanel>().Show = false;
                }
                connection.HideWaitCircle(true);
                // CREATE_CHAR also starts the heartbeat, since it is neither of the pre-reply
                // statuses.
                net_status = NetworkManager.Status.CREATE_CHAR;

                // Pushes the character-creation scene on top of the current one.
                Evteno.SceneDirectors.SceneDirector.Instance.Push<Evteno.SceneDirectors.CreateCharacter>();
            }

        }

        /// <summary>
        /// Handles the server's reply to character creation. On failure, it logs the error and the
        /// status stays at CREATE_CHAR.
        /// </summary>
        private int Handle_MSG_SC_CreateChar(proto.MSG_SC_CreateChar p)
        {
            if (p.ret != proto.ErrorCode.Success)
            {
                Debug.LogWarning("Create Char failed: " + p.ret);
                return 0;
            }
            // Set first, so the next Update returns a GameState whatever the reports below do.
            net_status = NetworkManager.Status.ENTER_GAME_START;

            SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint((int)BaseSDKManager.TPPoint.CREATE_ROLE_END));
            SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexReportCreateRole(NetworkManager.Instance.Guid.ToString()));
            ADManager.Instance.OnCreateRole();
            com.adjust.sdk.Adjust.trackEvent(AdjustToken.GetToken("adevent_CreateCharacter"), "creat charcater");
            var jsonData = new Dictionary<string, string>();
            jsonData.Add("role_id", SDKManager.Instance.loginRes.guid);
            jsonData.Add("accid", SDKManager.Instance.loginRes.account);
            jsonData.Add("serverid", SDKManager.Instance.loginRes.zone_id);
            // create_time is converted to a date by TimeHelper before it is formatted as text.
            jsonData.Add("createtime", DorneLix.Util.TimeHelper.ConvertIntDateTime((double)p.create_time).ToString());
            jsonData.Add("channel", ConfigManager.Instance.GetChannelNameStr());
            SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.CREATEROLE), jsonData);


            // A visible character-selection panel is told about the result; without one, nothing
            // more happens.
            if (UI.UIManager.Instance.IsPanelVisible<UI.SelectCharacterPanel>())
            {
                UI.SelectCharacterPanel panel = UI.UIManager.Instance.GetPanel<UI.SelectCharacterPanel>();
                panel.OnCreateRoleRet();
            }
            return 0;
        }
    }
}
