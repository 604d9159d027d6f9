/*
 * Holds the client idle before login and passes control to the login-server connection once a
 * login has been requested. The static OnLogin sets NetworkManager.NetStatus to START_LOGIN,
 * records the account channel and sends tracking and ad reports. Update acts only when this
 * state's own net_status reads START_LOGIN.
 */
using UnityEngine;

namespace DorneLix.Network
{
    /// <summary>
    /// Idle state before login. It filters out every message and waits for its status to become
    /// START_LOGIN, then moves to a login-server ConnectState with no retries.
    /// </summary>
    sealed class BeginState : NetState
    {
        public BeginState()
        {
            net_status = NetworkManager.Status.BEGIN;

            // Entering the idle state resets the kicked flag, so an earlier kick does not carry
            // into the next login.
            NetworkManager.Instance.BeenKicked = false;

        }

        public override bool FilterMessage(int msg_id)
        {
            // Returning true drops every incoming message while idle.
            return true;
        }

        public override NetState Update(float delta_time)
        {
            if (net_status == NetworkManager.Status.START_LOGIN)
            {
                // The delay and retry count are left at their defaults of 0, so one failed connect
                // goes straight to the reconnect window.
                return new ConnectState(ConnectState.ConnectType.LOGIN, false, LoginState.loginIp,LoginState.loginPort);
            }
            return this;
        }

        public override void Destroy()
        {
            // Clears the login panel's OnLogin hook, if the panel exists, when this state is torn
            // down.
            var login_panel = UI.UIManager.Instance.GetPanel<UI.LoginPanel>();
            if (login_panel != null)
            {
                login_panel.OnLogin = null;
            }
        }

        public override bool IsGameServerState()
        {
            return false;
        }

        public static void OnLogin(proto.AccountType channel)
        {
            NetworkManager.Instance.NetStatus = NetworkManager.Status.START_LOGIN;

            LoginManager.Instance.Path = channel;

            SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint((int)BaseSDKManager.TPPoint.LOGIN_START));
            // The ad report carries the account and user id from the SDK login result as JSON.
            var jsonData = new MyJson.JsonNode_Object();
            jsonData.SetDictValue("account", SDKManager.Instance.loginRes.account);
            jsonData.SetDictValue("uid", SDKManager.Instance.loginRes.user_id);
            
            ADManager.Instance.OnLogin(jsonData);
        }
    }
}
