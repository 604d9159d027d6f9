/*
 * A behavior-tree action that clears the character's aggro and always reports SUCCESS.
 */
using DorneLix;
using RAIN.Action;
using RAIN.Core;
using UnityEngine;

namespace DorneLix.Evteno.Rain
{
	[RAINAction]
	public class AIClearAggro : AIAction
	{
		public AIClearAggro() : base()
		{}
		
		public override RAINAction.ActionResult AIExecute(AI ai)
		{
			character.aggro.Clear();
			return RAINAction.ActionResult.SUCCESS;
		}
	}
}
