using proto;
using UnityEngine;
using DorneLix.UI;
using DorneLix.Evteno;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_RefreshToken))]
    public sealed class MSG_SC_RefreshTokenHandler
    {
        public static int Execute(proto.MSG_SC_RefreshToken message)
        {
            if (message.type == 1)
                MainRoot.Instance.OnRefreshToken();
            else if (message.type == 2)
            {
#if UNITY_IOS
                MainRoot.Instance.OnIosLogin();
#endif
            }
            return 0;
        }
    }
}
