/*
 * RAIN decision that runs its children only when the character maps to a battle player marked
 * local, and otherwise fails.
 */
using RAIN.Action;
using RAIN.Core;


using UnityEngine;

namespace DorneLix.Evteno.Rain
{
	[RAINDecision()]
	public class AILocalPlayer : AIDecision
	{
		public override RAINAction.ActionResult AIExecute (AI ai)
		{
			BattlePlayer player = BattlefieldManager.Instance.player.GetPlayer(character);
			if (null == player || !player.localPlayer) {
				return RAINAction.ActionResult.FAILURE;
			}
			
			return RunChildrenNodes(ai);
		}
	}
}
