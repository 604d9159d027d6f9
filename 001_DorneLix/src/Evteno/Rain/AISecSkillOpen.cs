/*
 * RAIN action that sets the working-memory variable named by secSkillOpenVar to true and always
 * succeeds.
 */
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;


using UnityEngine;

namespace DorneLix.Evteno.Rain
{
	[RAINAction()]
	public class AISecSkillOpen : AIAction
	{
		public Expression secSkillOpenVar = new Expression();

		public override RAINAction.ActionResult AIExecute (AI ai)
		{
			ai.WorkingMemory.SetItem(secSkillOpenVar.VariableName, true);
			return RAINAction.ActionResult.SUCCESS;
		}
	}
}
