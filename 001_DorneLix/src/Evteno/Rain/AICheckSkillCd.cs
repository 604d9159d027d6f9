/*
 * A condition action that succeeds only when the character has the skill with the evaluated id and
 * level and that skill's cooldown is ready.
 */
using DorneLix;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Evteno.Rain
{
	[RAINAction]
	public class AICheckSkillCd : AIAction
	{
		public Expression id = new Expression();
		public Expression level = new Expression();
		
		public AICheckSkillCd() : base()
		{}
		
		public override RAINAction.ActionResult AIExecute(AI ai)
		{
			Skill skill = character.skill.GetSkill(id.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory), level.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory));
			// A missing skill counts as FAILURE, just like a cooldown that is still running.
			return ((null != skill) && skill.cdOk) ? RAINAction.ActionResult.SUCCESS : RAINAction.ActionResult.FAILURE;
		}
	}
}
