/*
 * Behavior-tree action that looks up an active skill by index and writes its id and level to two
 * working-memory variables, checking on each execution that both are variables.
 */
using DorneLix;
using RAIN.Action;
using System;
using RAIN.Representation;
using RAIN.Core;
using System.Collections.Generic;

namespace DorneLix.Evteno.Rain
{
	[RAINAction]
	public class AIGetSkillByIndex : AIAction
	{
		public Expression skillIdVar = new Expression();
		public Expression skillLevelVar = new Expression();

		public Expression skillIndexExpr = new Expression();

		public override RAINAction.ActionResult AIExecute(AI ai)
		{
			if(!skillIdVar.IsVariable)
			{
				throw new Exception("skillIdVar is not a valid variable");
			}

			if(!skillLevelVar.IsVariable)
			{
				throw new Exception("skillLevelVar is not a valid variable");
			}

			int skillId = -1, skillLevel = -1;
			List<Skill> skills = character.skill.GetSkills(Skill.Type.ActiveSkill);
			if(null != skills && skills.Count > 0)
			{
				int skillIndex = skillIndexExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
				// No wrap-around here: with 3 active skills an index of 3 throws instead of
				// selecting a skill.
				if(skillIndex > skills.Count - 1)
				{
					throw new Exception("skillIndex invalid");
				}
				skillId = skills[skillIndex].id;
				skillLevel = skills[skillIndex].level;
			}
			// Without active skills both variables receive -1 while the action still reports
			// SUCCESS.
			ai.WorkingMemory.SetItem<int>(skillIdVar.VariableName, skillId);
			ai.WorkingMemory.SetItem<int>(skillLevelVar.VariableName, skillLevel);
			
			return ActionResult.SUCCESS;
		}
	}
}
