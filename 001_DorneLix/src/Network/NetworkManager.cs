/*
 * Drives client networking as a MonoBehaviour singleton. Awake hooks the connection's error and
 * close callbacks so they set the status, then starts from BeginState. Every Update first runs
 * ConnectionLostCheck, unless the player was kicked. That check reacts to heartbeat timeouts,
 * failure statuses, waiting and circle timeouts, and chooses between a reconnect window, an
 * automatic retry or waiting. While WAITING, received messages are thrown away. Otherwise the
 * current NetState advances and may be replaced, and then up to execute_per_frame messages are
 * dispatched. SendMessage caches messages that expect a reply, and OnReconnectSuccess resends them
 * after a reconnect.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using ProtoBuf;
using UnityEngine;

using proto;

using DorneLix.UI;
using DorneLix.Util;
using DorneLix.Scene;

namespace DorneLix.Network
{
	public class NetworkManager : MonoBehaviour
	{
		/// <summary>
		/// Set in Awake, so Instance is null until this component has woken.
		/// </summary>
		static NetworkManager s_instance = null;

        /// <summary>
        /// ConnectionLostCheck treats ERROR, CLOSE, RECONNECT, CONNECT_ERROR and AUTH_ERROR as
        /// failures. WAITING stops message dispatch and state updates.
        /// </summary>
        public enum Status
		{
            INITIAL,			// 初始
            
            ERROR,                      // 错误，需要重新登录
            CLOSE,                      // 断开连接(出现ERROR/CLOSE/GS_LOSE 时尝试重连)
            WAITING,                    // 处理连接错误

            RECONNECT,                  // 弹出用户选择断线重连

            INIT_TCP_DEVICE,		// 初始化IP设备

            CONNECTING,                 // 正在连接

            CONNECT_ERROR,              // LoginState -> BeginState
            CONNECTED,                  // 已连接

            BEGIN,                      // 请求userip
            START_LOGIN,                // 请求userip中,通知上层可以进行登录

            LOGIN_INITIAL,		// 初始化登陆(断开网络链接，加载界面，等待end指令)
            CIRCLE_TIMEOUT,             // 转圈超时(LoginState -> BeginState)
            AUTH,                       // 第一步验证sign

            AUTH_ERROR,                 // 验证Sign错误, 返回BeginState
            EXCHANGE_SECRET_KEY,        // 交换密钥
            SELECT_ZONE,                // 登陆了选择ZONE
            CONNECT_GAMESERVER,         // 断开当前连接， 连接到游戏服

            GS_LOGIN_INITIAL,		// 初始化boss
            GS_LOGIN,			// 发送登录请求

            CREATE_CHAR,		// 创建角色
            ENTER_GAME_START,		// 开始进入游戏

            ENTER_GAME_FINISH,	// 已经登录并进入游戏，现在可以进行游戏操作
		}

        public delegate void StatusReportD(Status connection_status);

        // Var lock
        readonly object vars_lock_ = new object();

        // Variables
        private bool _been_kicked;
        private DateTime _server_time;
        /// <summary>
        /// Local clock minus server clock, recorded when ServerTime is assigned.
        /// </summary>
        private TimeSpan _client_server_span;

        internal Status status_;
        internal NetState net_state_;
        public StatusReportD StatusReport;
        public bool EnterGameFinish;

        // reconnect
        public int gs_reconnect_times_;
        /// <summary>
        /// Compared against max_auto_reconnect_times and max_gs_reconnect_times in HandleReconnect,
        /// and set back to zero by CleanReconnectTimes.
        /// </summary>
        public int auto_reconnect_times_;

        //手工SETTING
        public int execute_per_frame = 30;

        // 网络连接
        internal Connection connection_ = new Connection();
        /// <summary>
        /// Runs each received message in Update, up to execute_per_frame per frame.
        /// </summary>
        internal Dispatcher dispatcher_ = new Dispatcher();

        // login
        internal uint uin_;
        internal ulong guid_;
        internal string session_key_;

        internal int max_auto_reconnect_times = 3;
        internal int max_gs_reconnect_times = 10;
        internal bool connection_error_;
        /// <summary>
        /// kickTimeout below zero turns off the battle heartbeat check. CleanUp sets it to -1.
        /// </summary>
        public DateTime lastRecvPacketTime { get; set; }
        public int kickTimeout { get; set; }
        public int heartBeatPacketInterval { get; set; }

        public void ResetHeartBeatPacketInterval()
        {
            // Default interval. CheckHeartBeatTimeout sets it back to this on every call and only
            // lowers it to 2 while a timed single-player battle is running.
            heartBeatPacketInterval = 60;
        }

        public static string DnsParse(string host)
        {
            // Makes three tries, with i counting down 3, 2, 1, so the log shows the remaining try
            // number. Only the last failed try logs a warning.
            for (int i = 3; i > 0; --i)
            {
                try
                {
                    IPAddress[] ipAddress = Dns.GetHostAddresses(host);
                    if (ipAddress != null && ipAddress.Length > 0)
                    {
                        for (int j = 0; j < ipAddress.Length; ++j)
                        {
                            Debug.Log(string.Format("parse dns {0} retry {1} success {2}", host, i, ipAddress[j].ToString()));
                        }
                        // Every resolved address is logged, but only the first one is returned.
                        return ipAddress[0].ToString();
                    }
                }
                catch (Exception e)
                {
                    if (i == 1)
                        Debug.LogWarning(string.Format("parse dns {0} retry {1} error {2}", host, i, e.ToString()));
                    else
                        Debug.Log(string.Format("parse dns {0} retry {1} error {2}", host, i, e.ToString()));
                }
            }
            // Three failed tries give an empty string, which CheckDomainDns treats as failure.
            return string.Empty;
        }

        public static bool CheckDomainDns(string domain, ref string domain_ip)
        {
            if (Regex.IsMatch(domain, @"^[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}$"))
            {
                domain_ip = domain;
                return true;
            }
            domain_ip = DnsParse(domain);
            if (domain_ip.Length <= 0)
            {
                // On failure, domain_ip falls back to the name that was passed in, and false is
                // returned.
                domain_ip = domain;
                return false;
            }
            return true;
        }

		#region [Properties]
		/// <summary>
		/// 是否被服务器踢下线的
		/// </summary>
        public bool BeenKicked
        {
            get
            {
                lock (vars_lock_)
                {
                    return _been_kicked;
                }
            }
            set
            {
                lock (vars_lock_)
                {
                    this._been_kicked = value;
                }
            }
        }

        public long ServerUnixTime
        {
            get
            {
                return TimeHelper.ConvertServerLocal2Unix(ServerTime);
            }
        }

		/// <summary>
		/// 游戏服务器时间
		/// </summary>
        public DateTime ServerTime
        {
            get
            {
                // Example: if the setter runs at local 10:00:05 with server time 10:00:00, the
                // span is 5 s, and a read at local 10:10:05 gives 10:10:00.
                return DateTime.Now - _client_server_span;
            }
            set
            {
                _server_time = value;
                _client_server_span = DateTime.Now - _server_time;
            }
        }

		/// <summary>
		/// 连接器的状态
		/// </summary>
        public Status NetStatus
        {
            get
            {
                return status_;
            }
            set
            {
                // Only changes made through this setter are logged. ConnectionLostCheck and
                // HandleReconnect also write status_ directly, and those changes are not logged.
                status_ = value;
                Debug.Log(status_.ToString());
            }
        }

        public NetState netState
        {
            get
            {
                return net_state_;
            }
        }
		
		/// <summary>
		/// 账号ID
		/// </summary>
		public uint Uin
		{
			get { return uin_; }
		}
		
		/// <summary>
		/// 角色ID
		/// </summary>
		public ulong Guid
		{
			get { return guid_; }
		}
		
		/// <summary>
		/// 验证Key
		/// </summary>
		public string SessionKey
		{
			get { return session_key_; }
		}
		
		/// <summary>
		/// 网络连接
		/// </summary>
		public Connection connection
        {
            get { return connection_; }
        }

        public Dispatcher dispatcher
        {
            get
            {
                return dispatcher_;
            }
        }

        public static NetworkManager Instance
        {
            get
            {
                return s_instance;
            }
        }

        // 携带的登录数据
        public Connection.Configuration ConnectConfig { get; set; }
		#endregion
		
		void Awake()
		{
            s_instance = this;
            // Connection failures only set the status here. The reaction happens in the next
            // Update through ConnectionLostCheck.
            connection_.OnError += new Connection.CallbackD(() => NetStatus = Status.CONNECT_ERROR);
            connection_.OnClose += new Connection.CallbackD(() => NetStatus = Status.CLOSE);
            // On the first Awake net_state_ is still null, so nothing is destroyed. The state
            // starts at BeginState with the connection closed.
            ResetState();
		}

        public void CleanUp()
        {
            lastRecvPacketTime = DateTime.Now;
            kickTimeout = -1;
            ResetHeartBeatPacketInterval();
            EnterGameFinish = false;
            Connection.CleanUp();
        }

        public void ResetState()
		{
            BeenKicked = false;
            if (net_state_ != null)
            {
                net_state_.Destroy();
            }
            
            net_state_ = new BeginState();
            connection_.Close();
		}
		
		// Update is called once per frame
		void Update()
		{
            try
            {
                // Once kicked, no reconnect handling runs, but the state machine and dispatch
                // below still do.
                if (!BeenKicked)
                {
                    ConnectionLostCheck(); // 断线重连
                }

                // While WAITING, incoming messages are thrown away and the state machine is not
                // advanced. ConnectionLostCheck can still move the status to RECONNECT.
                if (status_ == Status.WAITING)
                {
                    connection_.ClearAllMessage();
                    return;
                }

                // NetState.Update returns either itself or its successor. A reference comparison
                // detects the switch, and the old state is destroyed before it is replaced.
                NetState new_state = net_state_.Update(Time.unscaledDeltaTime);
                if (!ReferenceEquals(new_state, net_state_))
                {
                    Debug.Log(string.Format("net state change:{0},new:{1}", net_state_.ToString(), new_state == null ? "null" : new_state.ToString()));
                    net_state_.Destroy();
                    net_state_ = new_state;
                }
                // 执行消息
                int count_down = execute_per_frame;
                while (count_down > 0)
                {
                    --count_down;
                    // 解决connection error瞬间游戏卡死的问题
                    Status statusBefore = Instance.NetStatus;

                    IExtensible m = connection_.NextReceivedMessage();
                    if (m == null) break;

                    dispatcher_.Execute(m);

                    if (Instance.NetStatus != statusBefore) break;
                }
            }
            catch(Exception e)
            {
                // Exceptions are logged and swallowed, so Update keeps running on later frames.
                Debug.LogError(e.ToString());
            }
		}

        void OnDestroy()
        {
            connection_.Close();
        }

        /// <summary>
        /// 判断连接状态是否断开
        /// </summary>
        void ConnectionLostCheck()
        {
            switch (status_)
            {
                case Status.ENTER_GAME_FINISH:
                    // The heartbeat check runs only after entering the game. A timeout sets CLOSE,
                    // which the failure branch handles in the next frame.
                    if(CheckHeartBeatTimeout())  // 通知服务器的心跳超时检测
                    {
                        Close(); 
                    }
                    break;
                case Status.ERROR:
                case Status.CLOSE:
                case Status.RECONNECT:
                case Status.CONNECT_ERROR:
                case Status.AUTH_ERROR:
                    Debug.LogWarning("connection error state :"+status_.ToString());
                    connection_.Close();
                    // HandleReconnect may change status_ to WAITING. If it leaves a failure status
                    // and the state is not BeginState, the state machine goes back to BeginState
                    // and the login scene. From then on, HandleReconnect returns early in
                    // BeginState.
                    HandleReconnect();
                    if (status_ != Status.INIT_TCP_DEVICE
                        && status_ != Status.WAITING 
                        && !(net_state_ is BeginState))
                    {
                        net_state_.Destroy();
                        net_state_ = new BeginState();
                        LoginScene.RevertLoginState();
                    }
                    break;
                case Status.WAITING:
                    // A cached message or a pending GS login turns WAITING into RECONNECT, unless
                    // a reconnect window is already open. RECONNECT is then handled as a failure
                    // in the next frame.
                    if (Connection.CacheMessageGSLogin || Connection.CacheMessage != null)
                    {
                        if (UIManager.Instance.ReconnectWindowPopuped())
                        {
                            break;
                        }
                        else
                        {
                            status_ = Status.RECONNECT;
                        }
                    }
                    break;
                case Status.CIRCLE_TIMEOUT: // 超时重连
                    // Sets the auto counter to its maximum so HandleReconnect skips the automatic
                    // retry branch and goes to the popup or waiting checks.
                    auto_reconnect_times_ = max_auto_reconnect_times;
                    status_ = Status.RECONNECT;
                    break; 
            }
        }

        bool IsGameServerState()
        {
            return net_state_.IsGameServerState();
        }

        public void Reconnect()
        {
            net_state_.Destroy();
            string host_target = Instance.ConnectConfig.Address;
            int port_target = Instance.ConnectConfig.Port;
            ConnectState.ConnectType type = Instance.ConnectConfig.ConnType;
            // Builds a ConnectState from ConnectConfig. The second argument is true when not in
            // the start scene. The previous state object is passed in after its Destroy call.
            net_state_ = new ConnectState(type, !MainRoot.Instance.InStartSceneState, host_target, port_target, 0.0f, 0, net_state_);
        }

        public void AddReconnectTimes(bool is_auto = false)
        {
            // Automatic retries raise only the auto counter. A manual retry raises the game-server
            // counter and sets the auto counter back to zero.
            if (is_auto)
            {
                auto_reconnect_times_++;
            }
            else
            {
                gs_reconnect_times_++;
                auto_reconnect_times_ = 0;
            }
        }

        bool CheckHeartBeatTimeout()
        {
            ResetHeartBeatPacketInterval();
            // Applies only with kickTimeout at or above zero, in a single-player battle that is
            // not a demo. Example: with kickTimeout 30, a battle started 40 s ago and the last
            // packet 6 s ago, the 2-second interval gives a 5 s limit, so this returns true.
            if (kickTimeout >= 0 && BattlefieldManager.Instance.inBattle && !BattlefieldManager.Instance.Multiplayer && !BattleSceneManager.Instance.InDemoBattle)
            {
                TimeSpan interval = DateTime.Now - BattleSceneManager.Instance.battleStartTime;
                double diff = interval.TotalSeconds;
                if (diff >= kickTimeout)
                {
                    heartBeatPacketInterval = 2;
                    double lastRecvInterval = (DateTime.Now - lastRecvPacketTime).TotalSeconds;
                    if (lastRecvInterval >= heartBeatPacketInterval * 2.5)
                        return true;
                }
            }
            return false;
        }

        bool CheckNeedPopupReconnectWindow()
        {
            BattlefieldManager bm = BattlefieldManager.Instance;
            // Checks BattlefieldManager for null before reading it. Either a cached message or an
            // online battle makes the window needed.
            bool online_battle = null != bm && bm.inBattle && bm.Multiplayer;
            if (Connection.CacheMessage != null || online_battle)
            {
                return true;
            }
            if (CheckHeartBeatTimeout())
            {
                return true;
            }
            return false;
        }

        void HandleReconnect()
        {
            // In BeginState there is no session to restore, so failures are ignored here.
            if (net_state_ is BeginState)
            {
                return;
            }
            // Game-server states are checked in order: connect failure, auth error, the
            // game-server retry limit, the auto retry limit, and only then an automatic retry.
            if (IsGameServerState()) 
            {
                if(net_state_ is ConnectState)
                {
                    UIManager.Instance.PopupReconnectWindow();
                    Debug.LogWarning("connect state connect error");
                }
                else if (status_ == Status.AUTH_ERROR)
                {
                    UIManager.Instance.PopupReconnectWindow(true);
                    Debug.LogWarning("reconnect: auth error");
                }
                else if (gs_reconnect_times_ >= max_gs_reconnect_times)
                {
                    UIManager.Instance.PopupReconnectWindow(true);
                    Debug.LogWarning(string.Format("reconnect: too much times {0}/{1}", gs_reconnect_times_, max_gs_reconnect_times));
                }
                else if (auto_reconnect_times_ >= max_auto_reconnect_times)
                {
                    // After automatic retries are used up, the window is shown if something needs
                    // the link. Otherwise a plain RECONNECT also shows it, and any other status
                    // just waits.
                    if (CheckNeedPopupReconnectWindow())
                    {
                        UIManager.Instance.PopupReconnectWindow();
                        Debug.LogWarning(string.Format("reconnect auto"));
                    }
                    else if (status_ == Status.RECONNECT)
                    {
                        UIManager.Instance.PopupReconnectWindow();
                        Debug.LogWarning("reconnect: gs state connect error in battle");
                    }
                    else
                    {
                        Debug.LogWarning("reconnect: in single player battle but network break");
                        status_ = Status.WAITING;
                    }
                }
                else if (CheckNeedPopupReconnectWindow())
                {
                    // An automatic retry goes through the same path as the user's reconnect click
                    // and is counted as an auto attempt.
                    UIManager.Instance.OnClickReconnect(null);
                    Debug.LogWarning(string.Format("reconnect: auto"));
                    AddReconnectTimes(true);
                }
                else
                {
                    // Even with nothing urgent pending, an unanswered GS login triggers one more
                    // automatic retry before waiting.
                    if (Connection.CacheMessageGSLogin)
                    {
                        UIManager.Instance.OnClickReconnect(null);
                        Debug.LogWarning("reconnect gslogin not receivie");
                        AddReconnectTimes(true);
                    }
                    status_ = Status.WAITING;
                }
            }
            else if(status_ == Status.CONNECT_ERROR && net_state_ is ConnectState)
            { 
				// Outside game-server states, a failed ConnectState offers a retry window only
				// when it was a reconnect. Otherwise it shows the no-network window and leaves the
				// status unchanged.
				if((net_state_ as ConnectState).IsReconnect)
				{
					UIManager.Instance.PopupReconnectWindow();
					Debug.LogWarning("reconnect: try again");
					status_ = Status.WAITING;					
				}
				else
				{
					UIManager.Instance.PopupReconnectNoNetworkWindow();
					Debug.LogWarning("reconnect: no network connect state");
				}
            }
            else
			{
                UIManager.Instance.PopupReconnectWindow();
				Debug.LogWarning(string.Format("reconnect: none gs state error {0}", status_));
				status_ = Status.WAITING;
			}
        }

        public void TimeOut()
        {
            NetStatus = Status.CIRCLE_TIMEOUT;
        }

        public void Close()
        {
            NetStatus = Status.CLOSE;
        }

        #region Handle reconnect messages
        public void OnReconnectSuccess()
        {
            if (null != Connection.CacheMessage) // 重连成功，则重发该消息
                SendMessage(Connection.CacheMessage, Connection.CacheMessageWaitReplay);
            if (BattlefieldManager.Instance.inBattle)
            {
                BattlefieldManager.Instance.connectivity.UpdateSvrResponse();
            }
        }

        public void CleanReconnectTimes()
        {
            gs_reconnect_times_ = 0;
            auto_reconnect_times_ = 0;
        }

        public bool SendMessage(IExtensible message, bool wait_replay = true)
        {
            // Messages that expect a reply are cached, except during CREATE_CHAR, even when they
            // cannot be sent now.
            if (wait_replay && status_ != Status.CREATE_CHAR)
            {
                Connection.CacheMessage = message;
                Connection.CacheMessageWaitReplay = wait_replay;
            }
            // 连接断开后缓存消息
            if (status_ != Status.CREATE_CHAR && status_ != Status.ENTER_GAME_FINISH)
                return false;
            connection.Send(message, wait_replay);

            return true;
        }

        public void SetOnlogin(LoginPanel p)
        {
            // A login callback is installed only while in BeginState. In any other state an error
            // is logged and the panel is left unchanged.
            if (net_state_ is BeginState)
            {
                p.OnLogin = new LoginPanel.OnLoginD(BeginState.OnLogin);
                p.SetupLogin();
            }
            else
            {
                Debug.LogError(string.Format("[SetOnlogin]net state error|ns={0}", net_state_.GetType()));
            }
            
        }

        #endregion

        public void CheckReceipt()
        {
            //获取没有的收据
            foreach (string ordercpid in global::SDKManager.Instance.ordercpid_receipt_map.Keys)
            {
                Debug.LogWarning("BuyDiamond HaveNoVerifiedReceipt = " + ordercpid);
                if (!global::SDKManager.Instance.ordercpid_receipt_map[ordercpid].isCancel)
                {
                    MSG_CS_DiamondStoreBuy msg = new MSG_CS_DiamondStoreBuy();
                    msg.id = global::SDKManager.Instance.ordercpid_receipt_map[ordercpid].receiptID;
                    msg.recepit = global::SDKManager.Instance.ordercpid_receipt_map[ordercpid].receipt;
                    msg.cp_order_id = ordercpid;
                    Instance.SendMessage(msg, false);
                }
                else
                {
                    MSG_CS_DiamondStoreBuyCancel msg = new MSG_CS_DiamondStoreBuyCancel();
                    msg.cp_order_id = ordercpid;
                    if (global::SDKManager.Instance.ordercpid_receipt_map[ordercpid].resultUnknown)
                        msg.state = 1;
                    else
                        msg.state = 0;
                    Instance.SendMessage(msg, false);
                }
            }
        }
	}
}
