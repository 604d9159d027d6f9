/*
 * Holds the two network states used before and after entering the game. LoginState runs the login
 * handshake: it sends the login request, checks the reply, exchanges a Diffie-Hellman public
 * value, lets the player pick a zone on the login panel, and on the dispatch reply records the
 * game server address so its next Update closes the connection and hands over to a ConnectState.
 * GameState works on the game server, sends heartbeats and handles the enter-game-finish message
 * on first entry and after reconnects. Each state registers handlers in its constructor, and
 * Destroy must unregister the same message types.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using proto;

namespace DorneLix.Network
{
    /// <summary>
    /// Update always returns this, so this state never hands over to another one by itself.
    /// </summary>
    internal sealed class GameState : NetState
    {
        public GameState()
        {
            dispatcher.Register<MSG_SC_EnterGameFinish>(Handle_MSG_SC_EnterGameFinish);
        }

        public override bool FilterMessage(int msg_id)
        {
            // Returns false for every message id, whereas LoginState returns false only for its
            // five listed ids.
            return false;
        }

        public override NetState Update(float delta_time)
        {
            // Both cases are empty; only the heartbeat below does work each call.
            switch (net_status)
            {
                case NetworkManager.Status.ENTER_GAME_START:
                    {
                    }
                    break;
                case NetworkManager.Status.ENTER_GAME_FINISH:
                    {
                    }
                    break;
            }

            // The timer grows by delta_time until it reaches heartBeatPacketInterval, and the next
            // call sends and resets; with an interval of 10 and 0.5 per call, the send happens on
            // the 21st call.
            if (heartbeat_timer_ < NetworkManager.Instance.heartBeatPacketInterval)
            {
                heartbeat_timer_ += delta_time;
            }
            else
            {
                heartbeat_timer_ = 0;
                proto.MSG_CSC_HeartBeat send = new proto.MSG_CSC_HeartBeat();
                NetworkManager.Instance.SendMessage(send, false);
            }

            return this;
        }

        public override void Destroy()
        {
            // Must unregister the same message type the constructor registered.
            dispatcher.UnRegister<MSG_SC_EnterGameFinish>();
        }

        public override bool IsGameServerState()
        {
            return true;
        }

        public override bool HandleConnectionLost()
        {
            return false;
        }

        int Handle_MSG_SC_EnterGameFinish(MSG_SC_EnterGameFinish message)
        {
            // 进入游戏中（包含场景加载和请求消息数据）
            connection.HideWaitCircle();
            SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(13));
            // 保存动态数据到本地 防止游戏挂掉或玩家不按home键 丢失数据
            DorneLix.DiskDataManager.Instance.SaveAllDynamicData();

            // Only the first finish message after login loads the main scene; later ones arrive
            // while EnterGameFinish is already true.
            if (NetworkManager.Instance.EnterGameFinish == false)
            {
                NetworkManager.Instance.EnterGameFinish = true;

                // 解决掉进游戏加载场景时隐藏loading界面导致的公告不显示
                DorneLix.UI.UIManager.Instance.broadcastMsgPanel.hideContent = false;

                MainRoot.Instance.GoToScene(eSceneState.kMain);
            }
            else if (GlobalVars.Instance.sceneState == eSceneState.kMain &&
                message.reconnect && 
                GuideManager.Instance.IfForceGuideProcessing)
            {
                // 强制性引导过程中的重连会触发引导的重新启动
                DorneLix.UI.UIManager.Instance.StartCoroutine(GuideManager.Instance.ResetGuide(message.step_id));
            }

            // The status and OnReconnectSuccess are applied on every finish message, the first
            // entry included.
            net_status = NetworkManager.Status.ENTER_GAME_FINISH;

            NetworkManager.Instance.OnReconnectSuccess();

            return (int)ErrorCode.ERROR_SUCCESS;
        }

        float heartbeat_timer_;
    }

    #region LoginState
    /// <summary>
    /// Login-server state; net_status moves through LOGIN_INITIAL, AUTH, EXCHANGE_SECRET_KEY,
    /// START_LOGIN and CONNECT_GAMESERVER as replies arrive.
    /// </summary>
    internal sealed class LoginState : NetState
    {
        public LoginState()
        {
            dispatcher.Register<MSG_SC_Login>(Handle_MSG_SC_Login);
            dispatcher.Register<MSG_SC_PublicY>(Handle_MSG_SC_PublicY);
            dispatcher.Register<MSG_SC_Dispatch>(Handle_MSG_SC_Dispatch);
            net_status = NetworkManager.Status.LOGIN_INITIAL;
        }

        public override bool FilterMessage(int msg_id)
        {
            switch (msg_id)
            {
                case 112:
                case 114:
                case 116:
                case 128:
                case 200:
                    {
                        return false;
                    }
            }
            return true;
        }

        public static string loginIp
        {
            get;
            set;
        }
        public static int loginPort
        {
            get;
            set;
        }

        public override bool IsGameServerState()
        {
            return false;
        }
        public override NetState Update(float delta_time)
        {
            switch (net_status)
            {
                case NetworkManager.Status.LOGIN_INITIAL:
                    // Sends the login request once; the status moves to AUTH only if it is still
                    // LOGIN_INITIAL afterwards, so a status set during the send is not
                    // overwritten.
                    Send_MSG_CS_Login();
                    if (net_status == NetworkManager.Status.LOGIN_INITIAL)
                        net_status = NetworkManager.Status.AUTH;
                    break;
                case NetworkManager.Status.AUTH:
                case NetworkManager.Status.EXCHANGE_SECRET_KEY:
                case NetworkManager.Status.SELECT_ZONE:
                    // Waiting states: replies drive the next step, and START_LOGIN or any other
                    // unlisted status likewise falls through to return this.
                    break;
                case NetworkManager.Status.CONNECT_GAMESERVER:
                    {
                        // Closes the login connection, then returns a ConnectState aimed at the
                        // address stored by Handle_MSG_SC_Dispatch in place of this state.
                        NetworkManager.Instance.connection.Close();
                        return new ConnectState(ConnectState.ConnectType.GAMESERVER, false, m_gameServerIp, m_gameServerPort);
                    }
            }
            return this;
        }

        public override void Destroy()
        {
            dispatcher.UnRegister<MSG_SC_Login>();
            dispatcher.UnRegister<MSG_SC_PublicY>();
            dispatcher.UnRegister<MSG_SC_Dispatch>();
        }

        void Send_MSG_CS_Login()
        {
            proto.MSG_CS_Login send = new proto.MSG_CS_Login();
            send.login_info = new proto.LoginInfo();
            send.login_info.account = SDKManager.Instance.loginRes.user_id;
            // The password string is sent as its ASCII bytes in the sign field.
            send.login_info.sign = System.Text.Encoding.ASCII.GetBytes(SDKManager.Instance.loginRes.user_pwd);
            send.login_info.account_type = SDKManager.Instance.GetAccountType();
            send.login_info.channel_no = SDKManager.Instance.GetChannelNum();
            send.login_info.pay_type = SDKManager.Instance.GetPayType();
            send.login_info.os_type = SDKManager.Instance.GetOSType();
            send.login_info.account_ex = SDKManager.Instance.UseLantavexLogin ? SDKManager.Instance.loginRes.account : SDKManager.Instance.loginRes.account_ex;
            send.login_info.uaid = SDKManager.Instance.LANTAVEX_UAID;
            send.login_info.uwid = SDKManager.Instance.LANTAVEX_UWID;
            send.login_info.app_name = SDKManager.Instance.channel_info.game_name;
            connection.Send(send, false);
            connection.HideWaitCircle(false);
        }

        /// <summary>
        /// Button callback of the failure popups: returns to login and clears the connection's
        /// cached messages.
        /// </summary>
        private void OnClickReturn2Login(GameObject go)
        {
            MainRoot.Instance.Revert2Login(false);
            Connection.CacheMessageClear();
        }

        /// <summary>
        /// Two uppercase hex digits per byte: {0x0A, 0xFF} gives 0AFF; null gives an empty string.
        /// </summary>
        private static string byteToHexStr(byte[] bytes)
        {
            string returnStr = string.Empty;
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    returnStr += bytes[i].ToString("X2");
                }
            }
            return returnStr;
        }

        /// <summary>
        /// Spaces are dropped and an odd length gets a leading 0: ABC becomes 0ABC and then {0x0A,
        /// 0xBC}; a non-hex character makes Convert.ToByte throw.
        /// </summary>
        private static byte[] strToToHexByte(string hexString)
        {
            hexString = hexString.Replace(" ", string.Empty);
            if ((hexString.Length % 2) != 0)
            {
                hexString = "0" + hexString;
            }
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            return returnBytes;
        }

        private int Handle_MSG_SC_Login(MSG_SC_Login message)
        {
            connection.HideWaitCircle();
            // On failure a popup with a return-to-login button is shown and the status is left
            // unchanged, so the handshake stops here.
            if (message.ret != ErrorCode.ERROR_SUCCESS)
            {
                List<DorneLix.UI.PopupWindowPanel.BtnSetup> btnLIst = new List<DorneLix.UI.PopupWindowPanel.BtnSetup>();
                btnLIst.Add(new DorneLix.UI.PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_return_login, OnClickReturn2Login));
                if (message.msg == null || message.msg == string.Empty)
                {
                    DorneLix.UI.UIManager.Instance.PopupWindow(null, DorneLix.Locale.Text.login_failed, btnLIst);
                }
                else
                {
                    DorneLix.UI.UIManager.Instance.PopupWindow(null, message.msg, btnLIst);
                }
                return (int)ErrorCode.ERROR_SUCCESS;
            }
            LoginManager.Instance.FixEncryptCmds = message.static_encrypt_cmds;
            GlobalVars.Instance.AnnouceEnv = message.announce_env;

            /***************************diffHellman密钥交换***************************/
            //支持加密
            byte[] publicKey;

            // BNModExp is called twice with the same random zeroA and modulus p: once with g,
            // giving the value sent back as public_y, and once with the server's public_x, giving
            // the shared key; both results pass from hex strings to bytes.
            if (message.server_encrypt)
            {
                int numBits = 128;
                var p = new uint[numBits];
                var g = new uint[numBits];
                var zeroA = new uint[numBits];
                var bigA = new uint[numBits];
                var zeroB = new uint[numBits];
                var bigB = new uint[numBits];
                var cryptLib = new DiffieHellman.CryptLib();
                string szOpponentA = byteToHexStr(message.public_x);
                cryptLib.BNFromHex(bigA, numBits, szOpponentA.ToCharArray(), szOpponentA.Length);

                string szP = byteToHexStr(message.p);
                string szG = byteToHexStr(message.g);
                cryptLib.BNFromHex(p, numBits, szP.ToCharArray(), szP.Length);
                cryptLib.BNFromHex(g, numBits, szG.ToCharArray(), szG.Length);

                cryptLib.BNRandomArray(zeroA, (int)numBits / 2);
                //计算b
                cryptLib.BNModExp(zeroB, g, zeroA, p, numBits);
                string sB = cryptLib.BNToString(zeroB, numBits);
                cryptLib.BNModExp(bigB, bigA, zeroA, p, numBits);
                string key = cryptLib.BNToString(bigB, numBits);

                LoginManager.Instance.EncryptShareKey = strToToHexByte(key);
                publicKey = strToToHexByte(sB);
            }
            else
            {
                // Without encryption no shared key is kept and a constant UTF-8 byte string is
                // still sent as public_y, so the exchange step runs either way.
                LoginManager.Instance.EncryptShareKey = null;
                publicKey = System.Text.Encoding.UTF8.GetBytes("12345");
            }

            /***************************校验资源版本***************************/
            DorneLix.Util.ResOper.VersionInfo local_info = new DorneLix.Util.ResOper.VersionInfo(ManifestManager.Instance.VersionStr);
            DorneLix.Util.ResOper.VersionInfo remote_info = new DorneLix.Util.ResOper.VersionInfo(message.version);
            // A needed update blocks login with an exit-only popup, unless resource extraction is
            // off or version checking is disabled, in which case only a warning is logged and
            // login goes on.
            if (local_info.CheckNeedUpdate(remote_info))
            {
                if (false == GlobalVars.Instance.ExtractResources
                    || GlobalVars.Instance.DisableCheckVersion)
                {
                    UnityEngine.Debug.LogWarning("you are ignoring res update check mode");
                }
                else
                {
                    List<DorneLix.UI.PopupWindowPanel.BtnSetup> btnLIst = new List<DorneLix.UI.PopupWindowPanel.BtnSetup>();
                    btnLIst.Add(new DorneLix.UI.PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Exist, ExitApp));
                    string text_version = string.Format(DorneLix.Locale.Text.if_update_package_current, ManifestManager.Instance.VersionStr);
                    DorneLix.UI.UIManager.Instance.PopupWindow(null, DorneLix.Locale.Text.if_update_high_res + text_version, btnLIst);
                    return (int)ErrorCode.ERROR_SUCCESS;
                }
            }

            LoginManager.Instance.GSNewAccount = message.account;
            LoginManager.Instance.ChargeCbUrl = message.charge_callback_url;
            if (message.account.Length == 0)
            {
                UnityEngine.Debug.LogWarning("server return real account empty");
            }
            else
            {
                UnityEngine.Debug.Log("server return real account: " + message.account);
            }

            //保存登录的账户名和密码
            if ((int)LoginManager.Instance.Path < 0)
            {
                UnityEngine.Debug.Log("invalid ChannelPath : " + LoginManager.Instance.Path);
            }
            else
            {
                // The saved account name follows the same SDK login flag that chose account_ex in
                // the login request.
                LoginManager.Instance.SaveAccountData(
                    SDKManager.Instance.UseLantavexLogin ? SDKManager.Instance.loginRes.account : message.account,
                    SDKManager.Instance.loginRes.user_pwd, (int)LoginManager.Instance.Path, SDKManager.Instance.loginRes.user_id);
            }

            /***************************发送公钥***************************/
            net_status = NetworkManager.Status.EXCHANGE_SECRET_KEY;
            // The status is already EXCHANGE_SECRET_KEY when the public value goes out; the
            // PublicY reply moves it on.
            MSG_CS_PublicY send = new MSG_CS_PublicY();
            send.public_y = publicKey;
            connection.Send(send, true);
            return (int)ErrorCode.ERROR_SUCCESS;
        }

        private void ExitApp(GameObject go)
        {
            SDKManager.Instance.ApplicationQuit();
        }

        int Handle_MSG_SC_PublicY(MSG_SC_PublicY message)
        {
            // The session key is stored before zone choice, so it is set even when the login panel
            // is not showing.
            net_status = NetworkManager.Status.START_LOGIN;

            NetworkManager.Instance.session_key_ = message.session_key;

            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.LoginPanel>())
            {
                DorneLix.UI.LoginPanel panel = DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.LoginPanel>();
                // The callback runs when the player picks a zone: it records the zone id and name,
                // reports the zone and sends the dispatch request; a zone missing from part_list
                // keeps an empty name.
                panel.FreshZoneData(message, delegate(uint zoneID)
                {
                    SDKManager.Instance.loginRes.zone_id = zoneID.ToString();
                    SDKManager.Instance.loginRes.zone_Name = string.Empty;
                    foreach (PartInfo part in message.part_list)
                    {
                        if (part.id == zoneID)
                        {
                            SDKManager.Instance.loginRes.zone_Name = part.name;
                            LoginManager.Instance.GetZoneinfo(zoneID, part.name);
                            ADManager.Instance.OnSetServer(part.name);
                        }
                    }
                    SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexReportLoginGame());
                    MSG_CS_Dispatch send = new MSG_CS_Dispatch();
                    send.part_id = zoneID;
                    connection.Send(send, true);
                });
                SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(9));
            }
            else
            {
                // Without a visible login panel no zone can be picked and no dispatch request is
                // sent, so login stays in START_LOGIN.
                UnityEngine.Debug.LogError("invisible login panel when sc publicy");
            }

            return (int)ErrorCode.ERROR_SUCCESS;
        }

        public static void OnPushRegisterResult(string msg)
        {
            UnityEngine.Debug.LogWarning("push register result: " + msg);
            // Used only while no device token is known; the token is whatever follows the matched
            // prefix, so a message ending in token:abc yields abc.
            if (DialogManager.Instance.GetDeviceToken() == null || DialogManager.Instance.GetDeviceToken() == string.Empty)
            {
                if (msg.Contains("+++ unregister push sucess. token:"))
                {
                    DialogManager.Instance.OnGetToken(msg.Replace("+++ unregister push sucess. token:", string.Empty));
                }
                if (msg.Contains("manual register push sucess. token:"))
                {
                    DialogManager.Instance.OnGetToken(msg.Replace("manual register push sucess. token:", string.Empty));
                }
            }
        }

        int Handle_MSG_SC_Dispatch(MSG_SC_Dispatch message)
        {
            if (message.ret != ErrorCode.ERROR_SUCCESS)
            {
                List<DorneLix.UI.PopupWindowPanel.BtnSetup> btnLIst = new List<DorneLix.UI.PopupWindowPanel.BtnSetup>();
                btnLIst.Add(new DorneLix.UI.PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_return_login, OnClickReturn2Login));
                if (message.msg == null || message.msg == string.Empty)
                {
                    DorneLix.UI.UIManager.Instance.PopupWindow(null, DorneLix.Locale.Text.login_failed, btnLIst);
                }
                else
                {
                    DorneLix.UI.UIManager.Instance.PopupWindow(null, message.msg, btnLIst);
                }
                return (int)ErrorCode.ERROR_SUCCESS;
            }

            NetworkManager.Instance.guid_ = message.guid;
            // Push registration and the user id report happen only for a valid guid; guid_ is
            // stored either way.
            if (message.guid != DorneLix.Util.Guid.InvalidGuid)
            {
                SDKManager.Instance.RegisterPush(message.guid.ToString(), OnPushRegisterResult);
                SDKManager.Instance.SetDengtaUserId(message.guid.ToString());
            }

            // Only the first connect info is used; an empty list or a failed DNS lookup shows a
            // notice and leaves the status unchanged.
            if (message.connect_infos.Count == 0)
            {
                DorneLix.UI.UIManager.Instance.Notice("no server avalible");
                return (int)ErrorCode.ERROR_SUCCESS;
            }

            if (!NetworkManager.CheckDomainDns(message.connect_infos[0].host, ref m_gameServerIp))
            {
                DorneLix.UI.UIManager.Instance.Notice("dns parse failed: " + message.connect_infos[0].host);
                return (int)ErrorCode.ERROR_SUCCESS;
            }
            m_gameServerPort = (int)message.connect_infos[0].port;
            // The next Update sees CONNECT_GAMESERVER and switches to the game server connection.
            net_status = NetworkManager.Status.CONNECT_GAMESERVER;
            return (int)ErrorCode.ERROR_SUCCESS;
        }

        /// <summary>
        /// Filled by Handle_MSG_SC_Dispatch and read by Update when it builds the ConnectState.
        /// </summary>
        string m_gameServerIp;
        int m_gameServerPort;
    }
    #endregion
}
