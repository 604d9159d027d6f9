/*
 * Fires game event 2019 when a reset runtimes message arrives. Listeners do the work, and the
 * message payload is not read.
 */
using UnityEngine;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_ActivityResetRuntimes))]
    public sealed class MSG_SC_ActivityResetRuntimesHandler
    {
        public static int Execute(MSG_SC_ActivityResetRuntimes message)
        {
            DorneLix.Evteno.GameEvent.Fire(2019);
            return (int)ErrorCode.RESULT_OK;
        }
    }
}
