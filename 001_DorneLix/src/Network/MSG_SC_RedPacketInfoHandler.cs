/*
 * Hands each received MSG_SC_RedPacketInfo message to RedPackageManager's parse method, then
 * returns 0 once parsing has finished.
 */
using proto;
using UnityEngine;
using DorneLix.UI;
using DorneLix.Evteno;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_RedPacketInfo))]
    public sealed class MSG_SC_RedPacketInfoHandler
    {
        public static int Execute(proto.MSG_SC_RedPacketInfo message)
        {
            RedPackageManager.Instance.parse(message);
            return 0;
        }
    }
}
