/*
 * Behavior-tree action that computes a point distance units from the character on the ground plane
 * and stores it in working memory. With a target the point lies on the side away from the target;
 * without one it lies behind the character's facing.
 */
using System;
using DorneLix;
using DorneLix.Evteno;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Evteno.Rain
{
	[RAINAction]
	public class AIGetDistination : AIAction
	{
		public Expression rotationExpr = new Expression();
		public Expression distanceExpr = new Expression();
		public Expression targetExpr = new Expression();
		public Expression distinationVar = new Expression();

		public override void AIStart(AI ai)
		{
			if(!rotationExpr.IsValid)
			{
				throw new Exception("rotationExpr is not a valid variable");
			}

			if(!distanceExpr.IsValid)
			{
				throw new Exception("distanceExpr is not a valid variable");
			}
		}
		public override RAINAction.ActionResult AIExecute(AI ai)
		{
			int distance = distanceExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
			Vector3 direction;
			TargetObject targetObject;
			if(targetExpr.IsValid)
			{
				targetObject = ai.WorkingMemory.GetItem<TargetObject>(targetExpr.VariableName);
				if(targetObject == null)
					return ActionResult.FAILURE;
				Vector3 v = targetObject.position;
				// The y component is zeroed so a height difference doesn't shorten the horizontal
				// step after normalizing.
				direction = new Vector3(v.x - character.position.x, 0, targetObject.position.z - character.position.z);
			}
			else
			{
				Quaternion quaternion = character.rotation;
				Vector3 eulerAngle = quaternion.eulerAngles;
				direction = new Vector3(Mathf.Sin(eulerAngle.y * Mathf.Deg2Rad), 0, Mathf.Cos(eulerAngle.y * Mathf.Deg2Rad));
			}
			// Example: character at the origin, target at (3, y, 4), distance 10 gives direction
			// (0.6, 0, 0.8) and destination (-6, 0, -8).
			Vector3 destination = direction.normalized * distance * -1f + character.position;
			ai.WorkingMemory.SetItem<object>(distinationVar.VariableName, destination);
			
			return ActionResult.SUCCESS;
		}
	}
}
