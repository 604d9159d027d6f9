/*
 * Opens the stage victory panel only for a first-time win on a stage; losses and repeat clears are
 * ignored.
 */
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	/// <summary>
	/// SERVER =&gt; CLIENT
	/// 结束副本挑战
	/// </summary>
	[MessageHandlerAttribute(typeof(MSG_SC_EndStageChallenge))]
	public sealed class MSG_SC_EndStageChallengeHandler
	{
		public static int Execute(proto.MSG_SC_EndStageChallenge message)
		{
			// Both is_first_finish and a kBrtVictory result must hold.
			if(message.stage_result_data.stage_battle_param.is_first_finish && message.result == BattleResultType.kBrtVictory )
			{
				//胜利,玩家第一次打这个副本
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<StageVictoryPanel>((p)=>{
					var panel = p as StageVictoryPanel;
					// Open is called only when the obtained panel casts to StageVictoryPanel.
					if(panel)
					{
						panel.Open(message);
					}
				}));
			}
			
			
			return 0;
		}
	}
}
