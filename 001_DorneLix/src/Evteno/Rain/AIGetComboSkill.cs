/*
 * Behavior-tree action that picks one of the character's combo skills by an index expression and
 * writes its id and level into two working-memory variables, whose names AIStart checks before
 * execution.
 */
using DorneLix;
using RAIN.Action;
using RAIN.Core;
using System;
using RAIN.Representation;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno.Rain
{
	[RAINAction]
	public class AIGetComboSkill : AIAction
	{
		public Expression skillIdVar = new Expression();
		public Expression skillLevelVar = new Expression();
		public Expression index = new Expression();

		public override void AIStart(AI ai)
		{
			if(!skillIdVar.IsVariable)
			{
				throw new Exception("skillIdExpr is not a valid variable");
			}

			if(!skillLevelVar.IsVariable)
			{
				throw new Exception("skillLevelExpr is not a valid variable");
			}
		}

		public override RAINAction.ActionResult AIExecute(AI ai)
		{
			int skillId = -1, skillLevel = -1;
			List<Skill> skills = character.skill.GetSkills(Skill.Type.Combo);
			if(null != skills && skills.Count > 0)
			{
				int skillIndex = index.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
				// The index wraps around the list, e.g. index 7 with 3 combo skills selects
				// skills[1].
				Skill skill = skills[skillIndex % skills.Count];
				skillId = skill.id;
				skillLevel = skill.level;
			}
			else
			{
				Debug.LogError(character.name + " haven't got any combo skills");
			}
			// With no combo skills both variables get -1 and the action still succeeds, after
			// logging an error.
			ai.WorkingMemory.SetItem<int>(skillIdVar.VariableName, skillId);
			ai.WorkingMemory.SetItem<int>(skillLevelVar.VariableName, skillLevel);

			return ActionResult.SUCCESS;
		}
	}
}
