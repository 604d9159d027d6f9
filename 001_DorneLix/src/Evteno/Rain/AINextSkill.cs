/*
 * Cycles through the character's active skills in list order, writing the next skill's id and
 * level to working memory, or -1 for both.
 */
using System;
using System.Collections.Generic;
using RAIN.Action;
using RAIN.Core;

namespace DorneLix.Evteno.Rain {

[RAIN.Action.RAINAction]
public class AINextSkill : AIAction
{
	private int mIndex;
	public RAIN.Representation.Expression skillIdOut = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression skillLevelOut = new RAIN.Representation.Expression();

	public override void AIOnDespawned()
	{
		// Despawning restarts the cycle at the first skill.
		mIndex = 0;
	}

	public override ActionResult AIExecute(AI ai)
	{
		if(false == skillIdOut.IsVariable)
			throw new System.Exception("skillIdOut is not a valid variable");
		if(false == skillLevelOut.IsVariable)
			throw new System.Exception("skillLevelOut is not a valid variable");

		int skillId = -1;
		int skillLevel = -1;
		List<Skill> list = character.skill.GetSkills(Skill.Type.ActiveSkill);
		if(null != list && list.Count > 0)
		{
			// The index advances only when the skill has enough Sp; otherwise the same skill is
			// offered next tick and the action fails. With 3 skills, index 2 wraps to 0.
			Skill skill = list[mIndex];
			if(skill.enoughSp)
			{
				skillId = skill.id;
				skillLevel = skill.level;
				mIndex = (mIndex + 1) % list.Count;
			}
		}

		ai.WorkingMemory.SetItem<int>(skillIdOut.VariableName,   skillId);
		ai.WorkingMemory.SetItem<int>(skillLevelOut.VariableName, skillLevel);

		return skillId == -1 ? ActionResult.FAILURE : ActionResult.SUCCESS;
	}
}

}
