/*
 * Evaluates a named status check on the character and stores the boolean in working memory, always
 * returning SUCCESS so the tree branches on the stored value.
 */
using System;
using UnityEngine;
using RAIN.Action;
using RAIN.Core;

namespace DorneLix.Evteno.Rain {

[RAIN.Action.RAINAction]
public class AIJudegeStatus : AIAction 
{
	public RAIN.Representation.Expression statusExpr = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression parameterExpr = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression resultVar = new RAIN.Representation.Expression();

	public override void AIStart(AI ai)
	{
		if(!statusExpr.IsValid)
			throw new System.Exception("statusExpr is not a valid variable");
	}

	public override ActionResult AIExecute(AI ai)
	{
		bool result = false;
		int parameter = 0;

		string s = statusExpr.Evaluate<string>(ai.DeltaTime, ai.WorkingMemory);
		if(parameterExpr.IsValid)
			parameter = parameterExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);

		// Names are compared case-sensitively. For Hp, health is scaled to 0–100 and must be
		// strictly above the parameter: 0.45 gives 45, which is false against 50.
		if(s.Equals("Hp"))
		{
			float value = character.status.GetStatus(Status.HP).normalized * 100.0f;
			result = value > parameter;
		}
		else if(s.Equals("Sp"))
		{
			Debug.LogError("AIJudegeStatus: unsupported status Sp");
			result = false;
		}
		else
		{
			// Any other name is mapped to a status flag by CharacterStatus.ToFlag and read
			// directly.
			result = character.status.GetFlag(CharacterStatus.ToFlag(s));
		}
		
		ai.WorkingMemory.SetItem<bool>(resultVar.VariableName, result);
		return ActionResult.SUCCESS;
	}
}

}
