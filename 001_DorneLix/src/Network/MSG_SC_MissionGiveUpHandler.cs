/*
 * Receives the mission give-up message and returns 0 without any other action.
 */
using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_MissionGiveUp))]
    public sealed class MSG_SC_MissionGiveUpHandler
    {
        public static int Execute(proto.MSG_SC_MissionGiveUp message)
        {
            return 0;
        }
    }
}
