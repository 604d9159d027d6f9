/*
 * RAIN action that reads a target from working memory and writes the gap between the two bodies'
 * edges. If targetInSightVar is bound, it also writes whether the target is in sight.
 */
using System;
using UnityEngine;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;

namespace DorneLix.Evteno.Rain
{
	[RAINAction()]
	public class AITargetDistance : AIAction
	{
		public Expression targetExpr = new Expression();
		public Expression targetDistanceVar = new Expression();
		public Expression targetInSightVar = new Expression();
		
		public override void AIStart(AI ai)
		{
			if (!targetExpr.IsVariable) {
				throw new Exception("targetExpr is not a valid variable");
			}
			if (!targetDistanceVar.IsVariable) {
				throw new Exception("targetDistanceVar is not a valid variable");
			}
		}

		public override RAINAction.ActionResult AIExecute (AI ai)
		{
			
			TargetObject target = ai.WorkingMemory.GetItem<TargetObject>(targetExpr.VariableName);
			// With no target the distance is written as 0.
			float dis = 0;
			if (null != target) {
				// This is centre distance minus both body radii. Centres 5 apart with radii 0.5
				// and 1 give 3.5, and overlapping bodies give a negative value.
				dis = Vector3.Distance(target.position, character.position) - character.movement.bodyRadius;
				dis -= target.bodyRadius;
			}
			ai.WorkingMemory.SetItem(targetDistanceVar.VariableName, dis);
			// The in-sight output is optional and is written only when bound to a variable. It is
			// false when there is no target.
			if (targetInSightVar.IsVariable) {
				bool inSight = false;
				if (null != target) {
					inSight = character.perception.TargetInSight(target);
				}
				ai.WorkingMemory.SetItem(targetInSightVar.VariableName, inSight);
			}
			return RAINAction.ActionResult.SUCCESS;
		}
	}
}
