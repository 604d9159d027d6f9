/*
 * Passes a player's connection state from the server to the battle connectivity object, but only
 * while a battle is running.
 */
using proto;
using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_BattlePlayerConnectState))]
    public sealed class MSG_SC_BattlePlayerConnectStateHandler
    {
		public static int Execute(MSG_SC_BattlePlayerConnectState message)
        {
            BattlefieldManager bm = BattlefieldManager.Instance;
            // When there is no manager instance or no battle is running, the message is dropped
            // and success is still returned.
            if (null != bm && bm.inBattle)
            {
                DorneLix.Evteno.BattleConnectivity connectivity = bm.connectivity;
                connectivity.UpdateConnectionState(message.conn_state);
            }
            return (int)ErrorCode.RESULT_OK;
        }
    }
}
