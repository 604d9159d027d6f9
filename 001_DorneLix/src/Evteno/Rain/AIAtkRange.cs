/*
 * A RAIN behavior-tree action that looks up a battle skill's range in the skill table and stores
 * it in a working-memory variable. It evaluates the skill id and level expressions, builds a table
 * key from them, and falls back to the level-1 record when the requested level has none.
 */
using System;
using DorneLix;
using DorneLix.TableMetaInfo;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using table;
using UnityEngine;

namespace DorneLix.Evteno.Rain
{
	[RAINAction]
	public class AIAtkRange : AIAction
	{
		// Public parameters. These variables can be accessed and modified in the inspector panel for the ai using this RAINAction.
		public Expression skillIdExpr = new Expression();
		public Expression skillLevelExpr = new Expression();
		public Expression targetBodyRadiusExpr = new Expression();
		public Expression rangeVar = new Expression();		// out param

		public AIAtkRange()
			: base()
		{
		}
		
		public override RAINAction.ActionResult AIExecute(AI ai)
		{
			// The output must name a memory variable, because the range is written by name; a
			// misconfigured node throws before any lookup.
			if(!rangeVar.IsVariable)
			{
				throw (new Exception("rangeExpr is not a valid variable"));
			}
			int skillId = skillIdExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
			int skillLevel = skillLevelExpr.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
			// Zero or negative levels are read as level 1, so a level of -3 looks up the level-1
			// record.
			if(skillLevel <= 0)
			{
				skillLevel = 1;
			}
			
			var result = DorneLix.TableMetaInfo.BattleSkillMeta.get_map_key(skillId, skillLevel);

			var record = TableManager.Instance.battle_skill_.GetRecord(result);
			// If neither the requested level nor level 1 has a record, the action fails and the
			// memory variable keeps its old value.
			if(null == record)
			{
				result = DorneLix.TableMetaInfo.BattleSkillMeta.get_map_key(skillId, 1);
				record = TableManager.Instance.battle_skill_.GetRecord(result);
				if(null == record)
				{
					return RAINAction.ActionResult.FAILURE;
				}
			}

			float range = record.range;
			ai.WorkingMemory.SetItem<float>(rangeVar.VariableName, range);
			return RAINAction.ActionResult.SUCCESS;
		}
	}
}
