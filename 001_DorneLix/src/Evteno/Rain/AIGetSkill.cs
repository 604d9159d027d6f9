/*
 * Looks up one of the character's skills by type and index and writes its id and level to working
 * memory, failing when the type can't be parsed or no skill fits.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using RAIN.Action;
using RAIN.Core;

namespace DorneLix.Evteno.Rain {

[RAIN.Action.RAINAction]
public class AIGetSkill : AIAction 
{
	public RAIN.Representation.Expression skillType = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression skillIndex = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression idOut = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression levelOut = new RAIN.Representation.Expression();

	public override ActionResult AIExecute(AI ai)
	{
		Skill.Type type;
		int index = 0;

		try
		{
			// The type name comes from skillType.VariableName; a parse exception is logged and the
			// action fails.
			type = DorneLix.Util.EnumCvt<Skill.Type>.Get(skillType.VariableName, false);
		}
		catch(Exception e)
		{
			Debug.LogException(e);
			return ActionResult.FAILURE;
		}

		if(skillIndex.IsVariable)
			index = skillIndex.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);

		List<Skill> list = character.skill.GetSkills(type);
		if(null != list && list.Count > 0)
		{
			// Attack and ChargeAttack wrap the index into range, so -5 with 3 skills gives 2;
			// other types fail on an out-of-range index.
			if(Skill.Type.Attack == type || Skill.Type.ChargeAttack == type)
				index = Mathf.Abs(index) % list.Count;

			if(index >=0 && index < list.Count)
			{
				ai.WorkingMemory.SetItem<int>(idOut.VariableName, list[index].id);
				ai.WorkingMemory.SetItem<int>(levelOut.VariableName, list[index].level);
				return ActionResult.SUCCESS;
			}
		}

		return ActionResult.FAILURE;
	}
}

}
