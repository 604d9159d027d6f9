/*
 * A condition action that succeeds only when the character has the skill with the evaluated id and
 * level and has enough SP to cast it.
 */
using DorneLix;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Evteno.Rain
{
	[RAINAction]
	public class AICheckSkillSp : AIAction
	{
		public Expression id = new Expression();
		public Expression level = new Expression();

		public AICheckSkillSp() : base()
		{}
		
		public override RAINAction.ActionResult AIExecute(AI ai)
		{
			Skill skill = character.skill.GetSkill(id.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory), level.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory));
			// A missing skill gives FAILURE, just as running short of SP does.
			return ((null != skill) && skill.enoughSp) ? RAINAction.ActionResult.SUCCESS : RAINAction.ActionResult.FAILURE;
		}
	}
}
