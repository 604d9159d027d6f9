/*
 * RAIN action that evaluates a tag and an aggro amount. It adds that aggro for every valid target
 * object carrying the tag, excluding the character's own target object.
 */
using System;
using DorneLix;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;

namespace DorneLix.Evteno.Rain
{
	[RAINAction()]
	public class AISetAggro : AIAction
	{
		public Expression tagIn = new Expression();
		public Expression aggroIn = new Expression();
		
		public override RAINAction.ActionResult AIExecute(AI ai)
		{
			String tag = tagIn.Evaluate<String>(ai.DeltaTime, ai.WorkingMemory);
			float aggro = aggroIn.Evaluate<float>(ai.DeltaTime, ai.WorkingMemory);
			
			// An empty tag adds no aggro, yet the action still returns SUCCESS.
			if (tag.Length > 0) {
				var objects = TargetObjectSystem.Instance.objects;
				for (int i = 0; i < objects.Count; i++)
				{
					var obj = objects[i];
					if (TargetObjectSystem.ValidTarget(obj) && character.targetObject != obj && obj.CompareTag(tag))
					{
						character.aggro.Add(obj, aggro, true);
					}
				}
			}
			return RAINAction.ActionResult.SUCCESS;
		}
	}

}
