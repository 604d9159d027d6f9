/*
 * Forwards a user info message to UserManager.UpdateDynamicUserInfo without any checks; no UI is
 * touched here, and the handler returns 0.
 */
using UnityEngine;
using proto;
using System.Runtime.CompilerServices;

namespace DorneLix
{
    namespace Network
    {
        [MessageHandler(typeof(MSG_SC_UserInfo))]
        sealed public class MSG_SC_UserInfoHandler
        {
            // Return codes:
            //	0 - Success
            public static int Execute(MSG_SC_UserInfo message)
            {
                UserManager.Instance.UpdateDynamicUserInfo(message);
                return 0;
            }
        }
    }	// namespace Network
}	// namespace DorneLix
