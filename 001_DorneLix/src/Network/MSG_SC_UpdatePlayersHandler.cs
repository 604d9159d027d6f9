/*
 * Registered by attribute as the handler for MSG_SC_UpdatePlayers. Execute ignores the message and
 * returns 0.
 */
using UnityEngine;
using DorneLix.Network;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_UpdatePlayers))]
    public sealed class MSG_SC_UpdatePlayersHandler
    {
        public MSG_SC_UpdatePlayersHandler()
        {

        }

        public static int Execute(proto.MSG_SC_UpdatePlayers message)
        {
            return 0;
        }
    } 
}
