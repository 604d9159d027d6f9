/*
 * IsValidTarget alone decides whether a target is valid; the aggro scan, the group scan and the
 * final check all use it. Its tag exclusion list is built once in AIStart. The chosen target goes
 * to character.ai.target and to working memory, together with its body radius.
 */
using System.Collections.Generic;
using UnityEngine;
using RAIN.Action;

namespace DorneLix.Evteno.Rain {

/// <summary>
/// Picks the first valid aggro entry, or else a group member's next target. At peace the
/// target is null. It always succeeds.
/// </summary>
[RAIN.Action.RAINAction]
public class AINextTarget : AIAction 
{	
	private List<string> m_excludeTags;
	public RAIN.Representation.Expression excludeTagsExpr = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression targetVar = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression targetBodyRadiusVar = new RAIN.Representation.Expression();

	public override void AIStart(RAIN.Core.AI ai)
	{
		if(false == targetVar.IsVariable)
			throw new System.Exception("targetVar is not a valid variable");
		if(false == targetBodyRadiusVar.IsVariable)
			throw new System.Exception("targetBodyRadiusVar is not a valid variable");

		// The list is built on the first start only and kept afterwards, so later changes to
		// excludeTagsExpr are not read.
		if(null == m_excludeTags)
		{
			m_excludeTags = new List<string>();

			string tags = excludeTagsExpr.Evaluate<string>(ai.DeltaTime, ai.WorkingMemory);
			// Tags are split on commas as written, so spaces stay part of a tag; an empty string
			// gives no exclusions.
			if(tags.Length > 0)
				m_excludeTags.AddRange(tags.Split(','));
		}
	}

	public override RAIN.Action.RAINAction.ActionResult AIExecute(RAIN.Core.AI ai) 
	{
		TargetObject target = null;
		
		if(false == character.status.peace) 
		{
			target = mostAggressiveTarget;
			if(null == target)
				target = GroupTarget();
			
			// The pick is checked again here; both sources already test tags, active, enabled
			// and visible.
			if(false == IsValidTarget(target))
				target = null;
		}

		character.ai.target = target;
		SetTarget(ai, target);

		return ActionResult.SUCCESS;
	}

	void SetTarget(RAIN.Core.AI ai, TargetObject target)
	{
		// With no target the radius is written as 0, so both variables are overwritten on every
		// tick.
		float bodyRadius = 0.0f;
		if(null != target)
			bodyRadius = target.bodyRadius;

		ai.WorkingMemory.SetItem<TargetObject>(targetVar.VariableName, target);
		ai.WorkingMemory.SetItem<float>(targetBodyRadiusVar.VariableName, bodyRadius);
	}

	TargetObject mostAggressiveTarget
	{
		get 
		{
			List<AggroSystem.Aggro> list = character.aggro.aggroList;
			int i = 0;
			for(; i < list.Count; ++i)
			{
				if(IsValidTarget(list[i].targetObject))
					break;
			}
			// List order decides priority; the first valid entry with no excluded tag wins.
			return i >= list.Count ? null : list[i].targetObject;
		}
	}

	bool ExcludeTarget(TargetObject targetObject)
	{
		for(int i = 0; i < m_excludeTags.Count; ++i)
		{
			if(targetObject.CompareTag(m_excludeTags[i]))
				return true;
		}
		return false;
	}

	TargetObject GroupTarget()
	{
		List<Character> group = character.ai.group;
		if(null != group)
		{
			for(int i = 0; i < group.Count; ++i)
			{
				// The local shadows the field; this.character is the acting character, which is
				// skipped along with inactive members.
				Character character = group[i];
				if(this.character == character)
					continue;

				if(character.gameObject.activeInHierarchy)
				{
					TargetObject target = character.controller.nextTarget;
					if(IsValidTarget(target))
						return target;
				}
			}
		}

		return null;
	}

	bool IsValidTarget(TargetObject target)
	{
		// A target passes only if it exists, is active in the hierarchy, enabled and visible, and
		// has no excluded tag.
		if(null == target || !target.gameObject.activeInHierarchy || !target.enabled ||
			!target.visible || ExcludeTarget(target))
			return false;
		return true;
	}
}

}
