/*
 * Receives the mission accept message and returns 0 without any other action.
 */
using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_MissionAccept))]
    public sealed class MSG_SC_MissionAcceptHandler
    {
        public static int Execute(proto.MSG_SC_MissionAccept message)
        {
            return 0;
        }
    }
}
