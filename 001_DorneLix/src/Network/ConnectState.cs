/*
 * Runs one TCP connection as a per-frame state. After an optional start delay it opens the socket
 * and allows about three seconds for a report. On failure it retries after delay_ while retries
 * remain. On success it returns the login-server or game-server sign-in state. The address and
 * connection type are kept in the shared NetworkManager.ConnectConfig, which the constructor
 * replaces. OnConnectReport is the only place CONNECTED is set.
 */
using System;
using UnityEngine;

namespace DorneLix.Network
{
    public sealed class ConnectState : NetState
    {
        public enum ConnectType
        {
            LOGIN = 0,
            GAMESERVER = 1,
        };

        /// <summary>
        /// Reads the type back from the shared config rather than storing it, so it reflects
        /// whichever configuration was written last.
        /// </summary>
        private ConnectType conn_type_
        {
            get
            {
                return NetworkManager.Instance.ConnectConfig.ConnType;
            }
        }
        public bool IsReconnect { get; set; }
        public NetState LastState { get; set; }

        public ConnectState(ConnectType conn_type, bool reconnect, string ip, int port, float delay = 0f, int retry_cnt = 0, NetState last_state = null)
        {
            try
            {
                IsReconnect = reconnect;
                NetworkManager.Instance.ConnectConfig = new Connection.Configuration(ip, port, conn_type, 1048576, 1048576);

                LastState = last_state;
                delay_ = delay;
                // timer_ starts at the delay, so the first attempt waits as long as each retry
                // does.
                timer_ = delay;
                retry_cnt_ = retry_cnt;

                net_status = NetworkManager.Status.INIT_TCP_DEVICE;
            }
            catch (Exception e)
            {
                Debug.LogError("connection setup exception:" + e.ToString());
                // A setup failure leads into the same retry-or-popup path as a failed connect.
                net_status = NetworkManager.Status.CONNECT_ERROR;
            }
        }

        public override bool FilterMessage(int msg_id)
        {
            return true;
        }

        public override bool IsGameServerState()
        {
            return conn_type_ == ConnectType.GAMESERVER;
        }

        public override NetState Update(float delta_time)
        {
            // While the delay runs, nothing else happens, including the connect timeout. For
            // example, a 2 s delay at 0.5 s frames takes 4 frames.
            if (timer_ > 0f)
            {
                timer_ -= delta_time;
                return this;
            }
            switch (net_status)
            {
                case NetworkManager.Status.CONNECTING:
                    // The timeout is counted down from frame deltas. With 0.5 s frames, 3 s runs
                    // out on the 7th frame, when the value reaches -0.5.
                    connectting_left_time_ -= delta_time;
                    if (connectting_left_time_ < 0)
                    {
                        net_status = NetworkManager.Status.CONNECT_ERROR;
                    }
                    break;
                case NetworkManager.Status.INIT_TCP_DEVICE:
                    connection.HideWaitCircle(false);

                    // Set before Open: the report may come (from Open or the socket thread) before
                    // Open returns, and must not be overwritten.
                    net_status = NetworkManager.Status.CONNECTING;

                    connection.Open(NetworkManager.Instance.ConnectConfig, OnConnectReport);

                    connectting_left_time_ = 3f;
                    break;
                case NetworkManager.Status.CONNECT_ERROR:
                    // Each retry costs one count and waits delay_ again. A retry_cnt of 2 gives
                    // three attempts in all.
                    if (retry_cnt_ > 0)
                    {
                        retry_cnt_--;
                        timer_ = delay_;
                        net_status = NetworkManager.Status.INIT_TCP_DEVICE;
                    }
                    else
                    {
                        // With no retries left, the reconnect window is shown. The status is not
                        // changed here.
                        UI.UIManager.Instance.PopupReconnectWindow(false, false);
                    }
                    break;
                case NetworkManager.Status.CONNECTED:
                    Debug.Log("connection connected");
                    connection.HideWaitCircle(true);
                    if (conn_type_ == ConnectType.LOGIN)
                    {
                        return new LoginState();
                    }
                    else if (conn_type_ == ConnectType.GAMESERVER)
                    {
                        // The game-server sign-in is marked as a reconnect only if entering the
                        // game had finished before.
                        return new GSLoginState(IsReconnect && NetworkManager.Instance.EnterGameFinish);
                    }
                    else
                    {
                        Debug.LogError("error conn type" + conn_type_);
                    }
                    break;
                // RECONNECT is left as it is; this state neither advances nor errors in it.
                case NetworkManager.Status.RECONNECT:
                    break;
                default:
                    Debug.LogError("Unknown net_status for current state: " + net_status);
                    // Any other status closes the connection and is treated as a connect error.
                    connection.Close();
                    net_status = NetworkManager.Status.CONNECT_ERROR;
                    break;
            }
            return this;
        }

        /// <summary>
        /// Passed to connection.Open as the result callback. The next Update acts on the status it
        /// sets.
        /// </summary>
        private void OnConnectReport(bool success)
        {
            net_status = success
                             ? NetworkManager.Status.CONNECTED
                             : NetworkManager.Status.CONNECT_ERROR;
        }

        public override void Destroy()
        {

        }
        /// <summary>
        /// delay_ is the wait before each retry; timer_ counts that wait down.
        /// </summary>
        private float delay_;
        private float timer_;
        private int retry_cnt_;
        /// <summary>
        /// Seconds left before a connect attempt is treated as failed.
        /// </summary>
        private float connectting_left_time_;
    }
}
