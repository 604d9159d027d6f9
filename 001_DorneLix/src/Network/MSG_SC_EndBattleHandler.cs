/*
 * Ends the current battle when the server's end message matches the client's battle sequence, then
 * acknowledges it with MSG_CS_AckEndBattle carrying that sequence.
 */
using DorneLix.UI;
using DorneLix.Evteno;
using proto;
using UnityEngine;
using DorneLix;

namespace DorneLix.Network
{
	/// <summary>
	/// SERVER =&gt; CLIENT
	/// 结束战斗
	/// </summary>
	[MessageHandlerAttribute(typeof(MSG_SC_EndBattle))]
	public sealed class MSG_SC_EndBattleHandler
	{
		/// <summary>
		/// Always returns 0, on success or failure.
		/// </summary>
		public static int Execute(proto.MSG_SC_EndBattle message)
		{
			// kBrtFailed_Record results are dropped before any battle state is checked.
			if(message.result == BattleResultType.kBrtFailed_Record )
			{
				return 0;
			}
			
			// With the phase at None, the message is ignored silently.
			if( BattlefieldManager.Instance.battlePhase != BattlefieldManager.BattlePhase.None )
			{
				var seq = BattlefieldManager.Instance.sequence;
				
				// A mismatch, e.g. message 5 against local 4, is logged and not acknowledged.
				if( seq == message.sequence )
				{
					// The battle is ended locally before the ack is sent.
					BattleSceneManager.Instance.EndBattle(message);
					NetworkManager.Instance.SendMessage(new MSG_CS_AckEndBattle() 
					{
						sequence = message.sequence,
					});
				}
				else
				{
					Spy.Error("EndBattle invalid sequence => message.sequence({0}) != sequence({1})", message.sequence, seq);
				}
			}
			return 0;
		}
	}
}
