/*
 * Turns the character toward a target read from working memory by a limited step each tick, and
 * succeeds whenever a target exists.
 */
using UnityEngine;
using DorneLix.Evteno.Motion;
using RAIN.Action;

namespace DorneLix.Evteno.Rain {
[RAIN.Action.RAINAction]
public class AIFacing : AIAction 
{
	public RAIN.Representation.Expression targetExpr = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression angularSpeedExpr = new RAIN.Representation.Expression();

	public override RAIN.Action.RAINAction.ActionResult AIExecute(RAIN.Core.AI ai) 
	{	
		if(false == targetExpr.IsVariable)
			throw new System.Exception("targetExpr is not a valid variable");

		TargetObject target = ai.WorkingMemory.GetItem<TargetObject>(targetExpr.VariableName);
		if(null == target)
			return ActionResult.FAILURE;
		
		// This is the default rate. The step is the rate times BattleUpdater.deltaTime, so 20 with
		// a delta of 0.05 allows 1.0 per tick.
		float angularSpeed = 20.0f;
		if(angularSpeedExpr.IsValid)
			angularSpeed = angularSpeedExpr.Evaluate<float>(ai.DeltaTime, ai.WorkingMemory);

		Vector3 dir = target.position - character.position;
		Quaternion rot = CharacterUtil.Facing(character.rotation, dir, angularSpeed * BattleUpdater.deltaTime);
		character.cachedTransform.rotation = rot;

		return ActionResult.SUCCESS;
	}
}

}
