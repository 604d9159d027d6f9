/*
 * Handles the server's MSG_SC_PublicY message by ignoring its contents and returning 0 to the
 * dispatcher.
 */
using proto;
using UnityEngine;
using DorneLix.UI;
using DorneLix.Evteno;
using DorneLix.Network;


namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_PublicY))]
    public sealed class MSG_SC_PublicYHandler
    {
        public static int Execute(proto.MSG_SC_PublicY message)
        {
            return 0;
        }
    }
}
