/*
 * Behavior-tree action that checks in AIStart that its two expressions are variables, then on
 * every execution sets the fullDelegateVar flag to true without reading target.
 */
using System;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Evteno.Rain
{
	[RAINAction]
	public class AIGetDelegateState : AIAction
	{
		public Expression target = new Expression();
		public Expression fullDelegateVar = new Expression();
		public override void AIStart(AI ai)
		{
			if(!target.IsVariable)
			{
				throw new Exception("target is not a valid variable");
			}

			if(!fullDelegateVar.IsVariable)
			{
				throw new Exception("skillIdExpr is not a valid variable");
			}

		}
		public override RAINAction.ActionResult AIExecute(AI ai)
		{
			ai.WorkingMemory.SetItem<bool>(fullDelegateVar.VariableName, true);
			return ActionResult.SUCCESS;
		}
	}
}
