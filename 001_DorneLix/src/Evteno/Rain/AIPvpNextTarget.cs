/*
 * RAIN action that picks a hostile target for a PvP character and publishes it. Each run first
 * seeds the aggro list with every active hostile hero. It then takes a valid target, with a group
 * member's target as the fallback. The result, possibly null, goes to character.ai.target and to
 * the two working-memory variables that AIStart requires.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;

namespace DorneLix.Evteno.Rain
{
	[RAINAction()]
	public class AIPvpNextTarget : AIAction
	{
		public Expression targetOut = new Expression();
		public Expression targetBodyRadiusOut = new Expression();

		public override void AIStart(AI ai)
		{
			if (!targetOut.IsVariable) {
				throw new Exception("targetOut is not a valid variable");
			}
			if (!targetBodyRadiusOut.IsVariable) {
				throw new Exception("targetBodyRadiusOut is not a valid variable");
			}
		}

		
		public override RAINAction.ActionResult AIExecute (AI ai)
		{
			List<BattlePlayer> players = BattlefieldManager.Instance.player.battlePlayers;
			for (int i=0; i<players.Count; ++i) {
				BattlePlayer p0 = players[i];
				if (!Relation.Is(character.targetObject.camp, p0.camp, Relation.Flags.Hostile)) continue;
				for (int j=0; j<p0.heros.Count; ++j) {
					Character hero = p0.heros[j];
					// The Contains check keeps heroes already on the list from being re-added at
					// weight 1, and inactive heroes are skipped.
					if (hero.activeSelf && !character.aggro.Contains(hero.targetObject)) {
						character.aggro.Add(hero.targetObject, 1.0f, true);
					}
				}
			}

			// The first valid entry of the aggro list is taken first; an ally's chosen target is the fallback.
			TargetObject target = mostAggressiveTarget;
			if (null == target) {
				target = GroupTarget();
			}
			// This recheck also covers the group fallback, and an invalid result clears the target
			// to null.
			if (!IsValidTarget(target)) {
				target = null;
			}
			character.ai.target = target;
			
			
			SetTarget(ai, target);


			return RAINAction.ActionResult.SUCCESS;
		}

		private void SetTarget(AI ai, TargetObject target)
		{
			// With no target the radius is written as 0, so both variables are refreshed together.
			float bodyRadius = 0;
			if (null != target) {
				bodyRadius = target.bodyRadius;
			}
			ai.WorkingMemory.SetItem(targetOut.VariableName, target);
			ai.WorkingMemory.SetItem(targetBodyRadiusOut.VariableName, bodyRadius);
		}

		private TargetObject mostAggressiveTarget {
			get {
				List<AggroSystem.Aggro> all = character.aggro.aggroList;
				for (int i = 0; i < all.Count; ++i) {
					if (IsValidTarget(all[i].targetObject)) {
						return all[i].targetObject;
					}
				}
				return null;
			}
		}
		
		private TargetObject GroupTarget()
		{
			List<Character> group = character.ai.group;
			if (group != null) {
				for (int i = 0; i < group.Count; ++i) {
					Character follower = group[i];
					// The character itself and inactive members are skipped, and the first valid
					// next target in list order is returned.
					if (character != follower && follower.gameObject.activeInHierarchy) {
						TargetObject target = follower.controller.nextTarget;
						if (IsValidTarget(target)) {
							return target;
						}
					}
				}
			}
			return null;
		}

		private bool IsValidTarget (TargetObject target)
		{
			// A target is usable only if it is non-null, active in the hierarchy, enabled and
			// visible.
			if (null == target || !target.gameObject.activeInHierarchy || !target.enabled || !target.visible) {
				return false;
			}
			return true;
		}
	}
}
