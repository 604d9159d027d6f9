/*
 * Walks the character toward a target from working memory, which may be a Vector3, a Transform or
 * a TargetObject. Each tick it checks the stop distance, recalculates the path and steers toward
 * the first corner beyond the body radius, returning RUNNING while moving. An unreachable
 * TargetObject is passed to the aggro system's Ban and the move fails. AIStop cancels the motion
 * only if it is still this action's slot.
 */
using UnityEngine;
using RAIN.Action;

using DorneLix.Evteno.Motion;
using DorneLix.Util;

namespace DorneLix.Evteno.Rain {

[RAIN.Action.RAINAction]
public class AIMove : AIAction 
{
	/// <summary>
	/// This is used when stopDistanceExpr is absent; CloseEnough adds both body radii on top.
	/// </summary>
	static float defaultStopDistance = 0.1f;

	public RAIN.Representation.Expression motionExpr = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression motionIndexExpr = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression stopDistanceExpr = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression targetExpr = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression targetBodyRadiusExpr = new RAIN.Representation.Expression();

	private MotionType mMotion;
	private int mMotionIndex;

	public override void AIStart(RAIN.Core.AI ai)
	{
		if(false == targetExpr.IsVariable)
			throw new System.Exception("wanderPosisitonVar is not a valid variable");

		InitializeMotionType(ai);	
	}

	public override RAIN.Action.RAINAction.ActionResult AIExecute(RAIN.Core.AI ai)
	{	
		AINavigation nav = character.ai.navigation;
		if(false == nav.enabled)
		{
			return ActionResult.FAILURE;
		}

		Vector3 walkPosition = Vector3.zero;

		if(!TargetPosition(ai, ref walkPosition))
			return ActionResult.FAILURE;
		
		if(CloseEnough(ai, walkPosition))
			return ActionResult.SUCCESS;

		bool calculateOk = nav.CalculatePath(walkPosition);
		NavMeshPathStatus status = nav.pathStatus;

		if(calculateOk)
		{
			if(status == NavMeshPathStatus.PathComplete || status == NavMeshPathStatus.PathPartial)
			{
				Vector3[] path = nav.path;
				// Corner 0 is skipped, and so are corners within the body radius on the flattened
				// plane, so the character heads for the first corner it has not reached.
				if(path.Length > 1)
				{
					for(int i = 1; i < path.Length; ++i)
					{
						Vector3 tmp = path[i];
						tmp.y = character.position.y;

						float distance = Vector3.Distance(character.position, tmp);
						if(distance <= character.movement.bodyRadius)
							continue;
						
						Move(ai, tmp);
						return ActionResult.RUNNING;
					}
				}
				
				// Every corner was within reach; a second distance check lets a nearly arrived
				// character succeed before the target is banned.
				if(CloseEnough(ai, walkPosition))
					return ActionResult.SUCCESS;

				BanTarget(ai);
				return ActionResult.FAILURE;
			}
		}

		BanTarget(ai);
		return ActionResult.FAILURE;
	}

	public override void AIStop(RAIN.Core.AI ai)
	{
		if(character.gameObject.activeInHierarchy)
		{
			int rt = character.action.BehaviourRTIndex(mMotion, mMotionIndex);
			// Only a motion in this action's slot is cancelled, so a motion started elsewhere is
			// left running; inactive characters are skipped.
			if(null != character.motion.currentNode && character.motion.currentNode.index == rt) // it is running 
			{
				character.motion.CancelMotion(false);
			}
		}
	}

	void InitializeMotionType(RAIN.Core.AI ai)
	{
		string s = motionExpr.Evaluate<string>(ai.DeltaTime, ai.WorkingMemory);
		mMotion = MotionType.Walk;
		// Any value except "walk" (case ignored) asks for Run, but the character falls back to
		// Walk when it has no Run slot at index 0.
		if(string.Compare(s, "walk", true) != 0)
		{
			if(-1 != character.action.BehaviourRTIndex(MotionType.Run, 0))
			{
				mMotion = MotionType.Run;
			}
		}
		
		mMotionIndex = motionIndexExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
	}

	void Move(RAIN.Core.AI ai, Vector3 position)
	{
		character.controller.inputFrame.direction = (position - character.position).normalized;
		// Act is issued on every tick with a fresh direction toward the current corner.
		character.action.Act(mMotion, mMotionIndex);
	}

	float StopDistance(RAIN.Core.AI ai)
	{
		float stopDistance = defaultStopDistance;
		if(stopDistanceExpr.IsValid)
			stopDistance = stopDistanceExpr.Evaluate<float>(ai.DeltaTime, ai.WorkingMemory);
		return stopDistance;
	}

	bool CloseEnough(RAIN.Core.AI ai, Vector3 targetPosition)
	{
		float stopDistance = StopDistance(ai);

		// Both radii extend the stop distance: 0.1, plus 0.5 for the character and 0.4 for the
		// target, gives 1.0.
		stopDistance += character.movement.bodyRadius;
		if(targetBodyRadiusExpr.IsValid)
		{
			stopDistance += this.targetBodyRadiusExpr.Evaluate<float>(ai.DeltaTime, ai.WorkingMemory);
		}

		float d = Vector3.Distance(character.position, targetPosition);
		return d <= stopDistance;
	}

	bool TargetPosition(RAIN.Core.AI ai, ref Vector3 position)
	{
		object targetObject = ai.WorkingMemory.GetItem<object>(targetExpr.VariableName);
		if(null == targetObject)
			return false;

		if(targetObject is Vector3)
		{
			position = (Vector3)targetObject;
		}
		else
		{
			Component targetAsComponent = (Component)targetObject;
			// A destroyed Unity component compares equal to null and is rejected. An object that
			// is neither a Vector3 nor a Component makes the cast throw.
			if(null == targetAsComponent)
				return false;
			
			if(targetAsComponent is Transform)
			{
				position = ((Transform)targetAsComponent).position;
			}
			else if(targetAsComponent is TargetObject)
			{
				TargetObject target = (TargetObject)targetAsComponent;
				position = target.position;
			}
			else
			{
				throw new System.Exception("AIMove can't process this targetVar type: " + targetAsComponent.GetType().Name);
			}
		}
		
		// Flattening to the character's height makes every distance check horizontal.
		position.y = character.position.y;
		return true;
	}

	void BanTarget(RAIN.Core.AI ai)
	{
		object targetObject = ai.WorkingMemory.GetItem<object>(targetExpr.VariableName);
		if(null != targetObject && targetObject is TargetObject)
		{
			character.aggro.Ban((TargetObject)targetObject);
		}
	}
}

}
