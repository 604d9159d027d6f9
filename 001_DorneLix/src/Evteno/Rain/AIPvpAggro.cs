/*
 * RAIN action that returns FAILURE on every execution without touching the AI or character.
 */
using DorneLix;
using RAIN.Core;
using RAIN.Action;

namespace DorneLix.Evteno.Rain
{
	[RAINAction()]
	public class AIPvpAggro : AIAction
	{
		public override RAINAction.ActionResult AIExecute(AI ai)
		{
			return RAINAction.ActionResult.FAILURE;
		}
	}
}
