/*
 * Stores the acceptable mission list in PrestigeManager; unlike the map-open reply, it neither
 * checks the scene state nor refreshes the map panel.
 */
using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_PrestigeMissionInfo))]
    public sealed class MSG_SC_PrestigeMissionInfoHandler
    {
        public static int Execute(proto.MSG_SC_PrestigeMissionInfo message)
        {
            //PrestigeMap 模块数据=》PrestigeManager
            PrestigeManager.Instance.UpdateMissionInfo(message.acceptable_mission_list);
            return 0;
		}
    }
}
