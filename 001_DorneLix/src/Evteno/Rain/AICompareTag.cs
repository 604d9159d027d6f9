/*
 * Behavior-tree action that succeeds when a working-memory target's tag check matches an expected
 * boolean, so one node can test either for a tag or for its absence.
 */
using DorneLix;
using RAIN.Action;
using RAIN.Representation;
using RAIN.Core;
using UnityEngine;

namespace DorneLix.Evteno.Rain
{
	[RAINAction]
	public class AICompareTag : AIAction
	{
		public Expression target = new Expression();
		public Expression tag = new Expression();
		public Expression expectResult = new Expression();

		public override RAINAction.ActionResult AIExecute(AI ai)
		{
			if (!this.target.IsVariable)
			{
				return ActionResult.FAILURE;
			}
			TargetObject targetObject = ai.WorkingMemory.GetItem<TargetObject>(this.target.VariableName);
			string testTag = this.tag.Evaluate<string>(ai.DeltaTime, ai.WorkingMemory);
			bool expectBoolean = expectResult.Evaluate<bool>(ai.DeltaTime, ai.WorkingMemory);
			// A missing target fails whatever the expectation; e.g. expecting false with a
			// non-matching tag gives SUCCESS.
			if (null != targetObject && expectBoolean == targetObject.CompareTag(testTag))
			{
				return ActionResult.SUCCESS;
			}
			return ActionResult.FAILURE;
		}
	}
}
