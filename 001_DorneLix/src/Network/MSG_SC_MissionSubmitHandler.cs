/*
 * Receives the mission submit message and returns 0 without any other action.
 */
using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_MissionSubmit))]
    public sealed class MSG_SC_MissionSubmitHandler
    {
        public static int Execute(proto.MSG_SC_MissionSubmit message)
        {
            return 0;
        }
    }
}
