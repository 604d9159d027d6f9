/*
 * Applies a revive state update to every battle player whose guid matches the message's player
 * guid; it always returns 0.
 */
using System.Collections.Generic;
using proto;

namespace DorneLix.Network
{
	/// <summary>
	/// 该消息处理函数由系统自动生成，请勿修改
	/// </summary>
	[MessageHandler(typeof(MSG_CSC_SyncReviveState))]
	public sealed class MSG_CSC_SyncReviveStateHandler
	{
		public static int Execute(MSG_CSC_SyncReviveState message)
        {
            List<Evteno.BattlePlayer> players = BattlefieldManager.Instance.player.battlePlayers;
            // The loop does not stop at the first match, so duplicate guids all get updated.
            for (int i = 0; i < players.Count; ++i)
            {
                if (players[i].guid == message.player_guid)
                {
                    players[i].UpdateReviveState(message.revive_state);
                }
            }
			return 0;
		}
	}
}
