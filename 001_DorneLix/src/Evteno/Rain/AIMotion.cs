/*
 * Plays one motion on the character and, if asked, waits for it to end. AIStart resolves the
 * motion type and index to a behaviour slot and resets state. AIExecute then runs a state machine
 * in mActionResult. NONE or FAILURE tries to start the motion, RUNNING polls the node's watcher,
 * and SUCCESS is returned again on later ticks.
 */
using UnityEngine;
using RAIN.Action;

using DorneLix.Evteno.Motion;
using DorneLix.Util;

namespace DorneLix.Evteno.Rain {

[RAIN.Action.RAINAction]
public class AIMotion : AIAction 
{
	public RAIN.Representation.Expression direction = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression motionExpr = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression motionIndexExpr = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression waitExpr = new RAIN.Representation.Expression();

	private int mRTIndex;
	private ActionResult mActionResult;
	private MotionWatcher mWatcher;

	public override void AIStart(RAIN.Core.AI ai)
	{
		if(false == motionExpr.IsValid)
			throw new System.Exception("motionExpr is invalid");

		if(false == motionIndexExpr.IsValid)
			throw new System.Exception("motionIndexExpr is invalid");

		Vector3 direction;
		// An optional direction goes into the controller's input frame before the motion is
		// started.
		if(this.direction.IsValid)
		{
			direction = this.direction.Evaluate<Vector3>(ai.DeltaTime, ai.WorkingMemory);
			character.controller.inputFrame.direction = direction;
		}

		string s = motionExpr.Evaluate<string>(ai.DeltaTime, ai.WorkingMemory);
		MotionType motion = EnumCvt<MotionType>.Get(s, true);

		int motionIndex = motionIndexExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
		// The slot is resolved once here; AIExecute compares it with the playing index and uses it
		// to find the watcher.
		mRTIndex = character.action.BehaviourRTIndex(motion, motionIndex);
		mActionResult = ActionResult.NONE;
		mWatcher = null;
	}

	public override RAIN.Action.RAINAction.ActionResult AIExecute(RAIN.Core.AI ai)
	{
		if(mActionResult == ActionResult.NONE || mActionResult == ActionResult.FAILURE)
		{
			mActionResult = ActionResult.RUNNING;
			
			// If the slot is already current, Act is skipped and the motion counts as started. A
			// failed start is retried next tick, because FAILURE re-enters this branch.
			if(character.motion.currentIndex != mRTIndex && false == character.action.Act(mRTIndex))
			{
				// fail to activate the motion
				mActionResult = ActionResult.FAILURE;
			}
			else
			{
				bool waitForFinish = waitExpr.Evaluate<bool>(ai.DeltaTime, ai.WorkingMemory);
				if(false == waitForFinish)
				{
					mActionResult = ActionResult.SUCCESS;
				}
				else
				{
					// The watcher is fetched only when waiting, the one path that stays RUNNING.
					mWatcher = character.motion.nodes[mRTIndex].watcher;
				}
			}
		}
		else if(mActionResult == ActionResult.RUNNING) // currentMotion is running
		{
			if(mWatcher.state == MotionWatcher.State.Finished)
			{
				// motion finished
				mActionResult = ActionResult.SUCCESS;
			}
			else if(mWatcher.state == MotionWatcher.State.Failed)
			{
				mActionResult = ActionResult.FAILURE;
			}
		}

		return mActionResult;
	}
}

}
