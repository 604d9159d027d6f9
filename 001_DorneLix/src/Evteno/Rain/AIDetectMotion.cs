/*
 * Behaviour-tree action that finds a target whose character is currently playing a given motion
 * type and writes it to working memory. AIStart resolves the selector and motion type. Each
 * AIExecute fills the nested predicate, runs TargetObjectSystem.Select with it, clears it, and
 * publishes the first match or null through UpdateTarget.
 */
using DorneLix.Evteno.Motion;
using DorneLix.Util;

namespace DorneLix.Evteno.Rain {

[RAIN.Action.RAINAction]
public class AIDetectMotion : AIAction
{
	public RAIN.Representation.Expression selectorId;
	public RAIN.Representation.Expression motion;
	public RAIN.Representation.Expression targetOut = new RAIN.Representation.Expression();
	public RAIN.Representation.Expression targetBodyRadiusOut = new RAIN.Representation.Expression();

	private Selector m_selector;
	private MotionType m_motionType;
	/// <summary>
	/// One predicate and one result list are kept for the action's lifetime and reused by every
	/// query.
	/// </summary>
	private TargetPred m_targetPred = new TargetPred();
	private System.Collections.Generic.List<TargetObject> m_targets = new System.Collections.Generic.List<TargetObject>();
	private int m_lastRunning;

	public override void AIStart(RAIN.Core.AI ai)
	{
		int id = selectorId.Evaluate<int>(ai.DeltaTime, ai.WorkingMemory);
		// The selector is recreated only when the id differs, so restarts of the same node keep
		// it.
		if(m_selector == null || m_selector.id != id)
			m_selector = Selector.Create(id);

		string mt = motion.Evaluate<string>(ai.DeltaTime, ai.WorkingMemory);
		m_motionType = EnumCvt<MotionType>.Get(mt, true);
		m_lastRunning = 0;
	}

	public override RAIN.Action.RAINAction.ActionResult AIExecute(RAIN.Core.AI ai)
	{
		// Setup returns the predicate itself so it can be configured inline; UpdateTarget takes
		// the first entry of m_targets as the pick.
		TargetObjectSystem.Instance.Select(m_selector, m_targetPred.Setup(character, m_motionType), this.cachedTransform, m_targets, 1.0f);
		// After this the predicate holds no Character between ticks, so reading camp before the
		// next Setup would dereference null.
		m_targetPred.Reset();
		UpdateTarget(ai);
		return ActionResult.SUCCESS;
	}

	public override void AIStop(RAIN.Core.AI ai)
	{
		m_targets.Clear();
	}

	public override void AIOnDespawned()
	{
		base.AIOnDespawned();
		m_targetPred.Reset();
		m_targets.Clear();
	}
	
	bool IsTarget(TargetObject target)
	{
		if(!target.RelationWith(character, Relation.ENEMY))
			return false;

		if(null == target.character)
			return false;

		return target.character.motion.type == m_motionType;
	}

	void UpdateTarget(RAIN.Core.AI ai)
	{
		if(m_targets.Count > 0)
		{
			TargetObject target = m_targets[0];
			ai.WorkingMemory.SetItem<TargetObject>(targetOut.VariableName, target);

			// The radius is written only when its expression names a variable; with no match the
			// outputs become null and 0.
			if(targetBodyRadiusOut.IsVariable)
				ai.WorkingMemory.SetItem<float>(targetBodyRadiusOut.VariableName, target.bodyRadius);
		}
		else
		{
			ai.WorkingMemory.SetItem<TargetObject>(targetOut.VariableName, null);

			if(targetBodyRadiusOut.IsVariable)
				ai.WorkingMemory.SetItem<float>(targetBodyRadiusOut.VariableName, .0f);
		}
	}

	class TargetPred : TargetObjectSystem.ITargetPredicate
	{
		private Character character;
		private MotionType motionType;

		public TargetPred() {}

		public TargetPred Setup(Character c, MotionType mt)
		{
			character = c;
			motionType = mt;
			return this;
		}

		public void Reset()
		{
			character = null;
		}
		
		public int camp
		{
			get { return character.targetObject.camp; }
		}
		
		public int targetRelation
		{
			get { return 4; }
		}
		
		public bool IsTarget(TargetObject target)
		{	
			if(null == target.character)
				return false;

			return target.character.motion.type == motionType;
		}
	}
}

}
