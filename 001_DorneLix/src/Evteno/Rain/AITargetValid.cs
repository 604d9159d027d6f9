/*
 * RAIN decision that runs its children only when the target's validity equals the constant in
 * valid. It can therefore guard either the valid-target branch or the invalid-target branch.
 */
using System;
using RAIN.Action;
using RAIN.Core;


using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Evteno.Rain
{
	[RAINDecision()]
	public class AITargetValid : AIDecision
	{
		public Expression target = new Expression();
		public Expression valid = new Expression();
		
		public override void AIStart(AI ai)
		{
			base.AIStart(ai);
			if (!target.IsVariable) {
				throw new Exception("target is not a variable");
			}
			if (!valid.IsConstant) {
				throw new Exception("valid is not a constant");
			}
		}
		
		public override RAINAction.ActionResult AIExecute (AI ai)
		{
			bool v = valid.Evaluate<bool>(ai.DeltaTime, ai.WorkingMemory);
			TargetObject target = ai.WorkingMemory.GetItem<TargetObject>(this.target.VariableName);
			// A target counts as valid only when it is non-null, flagged valid and visible. With
			// valid set to false, a missing target runs the children.
			bool vv = null != target && target.valid && target.visible;
			return v == vv ? RunChildrenNodes(ai) : RAINAction.ActionResult.FAILURE;
		}
	}
}
