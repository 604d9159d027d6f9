/*
 * Reacts to the server's MSG_SC_SetDefaultLineUp reply by firing game event 2016, ignoring the
 * message's contents, and returning 0.
 */
using proto;
using UnityEngine;
using DorneLix.UI;
using DorneLix.Evteno;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_SetDefaultLineUp))]
    public sealed class MSG_SC_SetDefaultLineUpHandler
    {
        public static int Execute(proto.MSG_SC_SetDefaultLineUp message)
        {
            GameEvent.Fire(2016);
            return 0;
        }
    }
}
