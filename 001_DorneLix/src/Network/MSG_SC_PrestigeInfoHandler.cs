/*
 * Hands the whole prestige info message to PrestigeManager and returns 0 without touching any
 * panel directly.
 */
using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_PrestigeInfo))]
    public sealed class MSG_SC_PrestigeInfoHandler
    {
        public static int Execute(proto.MSG_SC_PrestigeInfo message)
        {
            PrestigeManager.Instance.UpdatePrestigeInfo(message);
            return 0;
		}
    }
}
