/*
 * Takes the force war start message and returns 0 without changing any state or interface.
 */
using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_PrestigeForceWarStart))]
    public sealed class MSG_SC_PrestigeForceWarStartHandler
    {
        public static int Execute(proto.MSG_SC_PrestigeForceWarStart message)
        {
            return 0;
		}
    }
}
