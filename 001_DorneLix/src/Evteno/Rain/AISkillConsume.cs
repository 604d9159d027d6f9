/*
 * RAIN action that evaluates a skill id and level, finds that skill on the character, and writes
 * its enoughSp flag into the enoughVar working-memory variable.
 */
using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;


using UnityEngine;

namespace DorneLix.Evteno.Rain
{
	[RAINAction()]
	public class AISkillConsume : AIAction
	{
		public Expression skillIdExpr = new Expression();
		public Expression skillLeveExpr = new Expression();
		public Expression enoughVar = new Expression();

		public override RAINAction.ActionResult AIExecute (AI ai)
		{
			// This check runs on every execution, and a non-variable skill id throws.
			if (!skillIdExpr.IsVariable) {
				throw new Exception("skillIdExpr is not a valid variable");
			}
			int skillId = skillIdExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
			int skillLevel = skillLeveExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
			Skill skill = character.skill.GetSkill(skillId, skillLevel);
			// A missing skill is logged with its id, level and hero table id and reported as
			// FAILURE, leaving enoughVar unwritten.
			if (skill == null) {
				Debug.LogError(string.Format("skill{0}:{1} not exist in hero {2}", skillId, skillLevel, character.tableId));
				return RAINAction.ActionResult.FAILURE;
			}
			ai.WorkingMemory.SetItem(enoughVar.VariableName, skill.enoughSp);

			return RAINAction.ActionResult.SUCCESS;
		}
	}
}
