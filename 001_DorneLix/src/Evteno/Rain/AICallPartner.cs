/*
 * A behavior-tree action that has the character's battle player call one of its heroes as a
 * partner, and succeeds if any call succeeds.
 */
using System;
using DorneLix;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using UnityEngine;

namespace DorneLix.Evteno.Rain
{
	[RAINAction]
	public class AICallPartner : AIAction
	{
		public Expression index = new Expression();
		
		public AICallPartner() : base()
		{}
		
		public override RAINAction.ActionResult AIExecute(AI ai)
		{
			BattlePlayer player = battlefield.player.GetPlayer(character);
			if(null == player)
			{
				return RAINAction.ActionResult.FAILURE;
			}
			
			bool flag = false;
			int idx = index.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
			// A valid index calls only that hero, while any other index, such as -1, tries the
			// heroes in turn.
			if(idx >= 0 && idx < player.heros.Count)
			{
				flag = player.callPartner.Call(idx);
			}
			else
			{
				int count = player.heros.Count;
				idx = SRand.Range(0, count);
				// The modulo wraps the scan around: with 3 heroes and a random start of 2, it
				// tries 2, 0, 1 and stops at the first success.
				for(int i = 0; !flag && i < count; ++i)
				{
					flag |= player.callPartner.Call((idx + i) % count);
				}
			}
			
			return flag ? RAINAction.ActionResult.SUCCESS : RAINAction.ActionResult.FAILURE;
		}
	}
}
