/*
 * Behaviour-tree actions for the RAIN AI framework. AIAction seals RAIN's Start, Execute and Stop
 * and hands each one to an AIDriver built from the action's runtime type, which also supplies the
 * character and transform; subclasses put their logic in the AI* virtuals. AICastSkill looks up a
 * skill at start and casts it on execute. When asked to wait, it stays RUNNING until the skill's
 * motion finishes or fails. AICharacterNum counts the characters a selector picks around a centre
 * object and writes the count into a working-memory variable.
 */
using UnityEngine;
using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;

namespace DorneLix.Evteno.Rain
{
	public class AIAction : RAINAction, AINodeInterface
	{
		private AIDriver mDriver;

		public AIAction()
		{
			mDriver = new AIDriver( GetType() );
		}

		protected Character character { get { return mDriver.aio.character; } }
		protected Transform cachedTransform { get { return mDriver.aio.xform; } }
		protected BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }

		public RAINAction.ActionResult actionState { get { return mDriver.actionState; } }
		public AIDriver driver { get { return mDriver; } }

		public sealed override void Start( AI ai )
		{
			mDriver.Start( this, ai );
		}

		public sealed override ActionResult Execute( AI ai )
		{
			return mDriver.Execute( this, ai );
		}

		public sealed override void Stop( AI ai )
		{
			mDriver.Stop( this, ai );
		}

		public virtual void AIStart( AI ai )
		{
		}

		public virtual RAINAction.ActionResult AIExecute( AI ai )
		{
			return RAINAction.ActionResult.SUCCESS;
		}

		public virtual void AIStop( AI ai )
		{
		}

		public virtual void AIOnDespawned() {}
	}

	[RAINAction]
	public class AICastSkill : AIAction
	{
		public Expression skillIdExpr = new Expression();
		public Expression skillLevelExpr = new Expression();
		public Expression waitExpr = new Expression();
		public Expression targetExpr = new Expression();
		public Expression forceExpr = new Expression();

		private int mSkillId;
		private int mSkillLevel;
		private Skill mSkill;

		RAINAction.ActionResult mActionResult;

		/// <summary>
		/// A level of 0 or below is looked up as level 1, and the result starts at NONE so the next
		/// AIExecute casts.
		/// </summary>
		public override void AIStart( AI ai )
		{
			mSkillId = skillIdExpr.Evaluate<int>( ai.DeltaTime, ai.WorkingMemory );
			mSkillLevel = skillLevelExpr.Evaluate<int>( ai.DeltaTime, ai.WorkingMemory );
			if( mSkillLevel <= 0 ) {
				mSkillLevel = 1;
			}

			// A missing skill leaves mSkill null; CheckSkill only logs it, and AIExecute then
			// reports FAILURE.
			mSkill = character.skill.GetSkill( mSkillId, mSkillLevel );
			CheckSkill();

			mActionResult = ActionResult.NONE;
		}

		public override RAINAction.ActionResult AIExecute( AI ai )
		{
			// NONE and FAILURE both lead to a cast attempt, so after a failure the next tick tries
			// again. A SUCCESS result is returned unchanged until AIStart resets it.
			if( mActionResult == ActionResult.NONE || mActionResult == ActionResult.FAILURE ) {
				if( null == mSkill ) {
					mActionResult = ActionResult.FAILURE;
				} else {
					mActionResult = ActionResult.RUNNING;

					// 施放技能
					bool force = forceExpr.Evaluate<bool>( ai.DeltaTime, ai.WorkingMemory );
					TargetObject target = null;
					// The target comes from working memory only when the target expression names a
					// variable; otherwise the skill is cast with a null target.
					if( targetExpr.IsVariable ) {
						target = ai.WorkingMemory.GetItem<TargetObject>( targetExpr.VariableName );
					}
					if( !mSkill.Cast( target, force ) ) {
						mActionResult = ActionResult.FAILURE;
					} else {
						// 判断是否需要等待获取结果
						bool wait = waitExpr.Evaluate<bool>( ai.DeltaTime, ai.WorkingMemory );
						// With wait set, the result stays RUNNING and later ticks poll the skill's
						// motion watcher.
						if( wait ) {
							// 等待结果
						} else {
							mActionResult = ActionResult.SUCCESS;
						}
					}

					// 睁眼
					if( mActionResult != ActionResult.FAILURE && character.CompareTag( "Monster" ) ) {
						// Runs on RUNNING and on SUCCESS, that is on every successful cast, for
						// characters tagged Monster.
						character.effects.Twinkle( CharacterEffects.TwinkleColor.Red );
					}
				}
			} else if( mActionResult == ActionResult.RUNNING ) {
				// 检测动作播放情况
				if( mSkill.motionNode.watcher.state == Motion.MotionWatcher.State.Finished ) {
					// Finished gives SUCCESS and Failed gives FAILURE; any other watcher state
					// keeps the action RUNNING.
					mActionResult = ActionResult.SUCCESS;
				} else if( mSkill.motionNode.watcher.state == Motion.MotionWatcher.State.Failed ) {
					mActionResult = ActionResult.FAILURE;
				}
			}
			return mActionResult;
		}

		public override void AIOnDespawned()
		{
			base.AIOnDespawned();
			// The ids of -1 and the FAILURE result mark the action as cleared; a later AIStart
			// overwrites all of them.
			mSkillId = mSkillLevel = -1;
			mSkill = null;
			mActionResult = ActionResult.FAILURE;
		}

		/// <summary>
		/// Logs only for characters tagged Player, OtherPlayer or Monster; other tags, or a skill
		/// that was found, produce nothing.
		/// </summary>
		private void CheckSkill()
		{
			if( null == mSkill ) {
				if( character.CompareTag( "Player" ) || character.CompareTag( "OtherPlayer" ) ) {
					Debug.LogError( string.Format( "hero({0}) doesn't have skill {1}:{2}", character.tableId, mSkillId, mSkillLevel ) );
				} else if( character.CompareTag( "Monster" ) ) {
					Debug.LogError( string.Format( "monster({0}) doesn't have skill {1}:{2}", character.tableId, mSkillId, mSkillLevel ) );
				}
			}
		}
	}

	[RAINAction]
	public class AICharacterNum : AIAction
	{
		public Expression centerObjExpr = new Expression();
		public Expression selectorIdExpr = new Expression();
		public Expression condTargetRelation = new Expression();
		public Expression condHpLessThan = new Expression();
		public Expression numVar = new Expression();	// 结果存储变量

		private Transform mCenterObj;
		private Selector mSelector;
		private int mTargetRelation;
		private float mHpLT;

		// 目标系统谓词
		private TargetPred mTargetPred = new TargetPred();

		/// <summary>
		/// Throws when numVar does not name a variable, because AIExecute writes the count into
		/// that variable.
		/// </summary>
		public override void AIStart( AI ai )
		{
			if( !numVar.IsVariable ) {
				throw new System.Exception( "numExpr is not a valid variable" );
			}

			// 圆心对象
			if( centerObjExpr.IsVariable ) {
				TargetObject targetObject = ai.WorkingMemory.GetItem<TargetObject>( centerObjExpr.VariableName );
				// Falls back to this character's transform when the variable holds no
				// TargetObject.
				mCenterObj = targetObject != null ? targetObject.transform : cachedTransform;
			} else {
				mCenterObj = cachedTransform;
			}

			// 选择器
			if( null == mSelector ) {
				// The selector is built only while mSelector is null, so the id expression is read
				// on the first start and later starts reuse that selector.
				if( !selectorIdExpr.IsValid ) {
					throw new System.Exception( "radiusExpr is invalid" );
				}
				int id = selectorIdExpr.Evaluate<int>( ai.DeltaTime, ai.WorkingMemory );
				if( null == mSelector || id != mSelector.id ) {
					mSelector = Selector.Create( id );
				}
			}

			// 目标关系
			mTargetRelation = -1;
			// The relation and the health limit are reset on every start, so a condition that is
			// not given does not keep a value from an earlier run.
			if( condTargetRelation.IsValid ) {
				mTargetRelation = condTargetRelation.Evaluate<int>( ai.DeltaTime, ai.WorkingMemory );
			}

			// 血量判断
			mHpLT = 1f;
			// The condition is a whole-number percentage, so 30 gives 0.3. The default of 1 lets
			// through any character whose health ratio is at most 1.
			if( condHpLessThan.IsValid ) {
				mHpLT = condHpLessThan.Evaluate<int>( ai.DeltaTime, ai.WorkingMemory ) / 100.0f;
			}
		}

		public override RAINAction.ActionResult AIExecute( AI ai )
		{
			// Setup fills the shared predicate with this tick's character and conditions and
			// returns it. Reset afterwards drops the character reference, so it is not held
			// between ticks. The action always reports SUCCESS, even when the count is 0.
			int n = TargetObjectSystem.Instance.Select( mSelector, mTargetPred.Setup( character, mTargetRelation, mHpLT ), mCenterObj, null, 1f );
			mTargetPred.Reset(); // 重置
			ai.WorkingMemory.SetItem<int>( numVar.VariableName, n );
			return ActionResult.SUCCESS;
		}

		public override void AIOnDespawned()
		{
			base.AIOnDespawned();
			mCenterObj = null;
			mTargetPred.Reset();
		}

		/// <summary>
		/// One instance is reused across ticks. camp reads through the stored character, so it is
		/// valid only between Setup and Reset.
		/// </summary>
		private class TargetPred : TargetObjectSystem.ITargetPredicate
		{
			private Character character;
			private float hpLT;

			public TargetPred()
			{
			}

			public TargetPred Setup( Character c, int tr, float hplt )
			{
				character = c;
				targetRelation = tr;
				hpLT = hplt;
				return this;
			}

			public void Reset()
			{
				character = null;
			}

			public int camp { get { return character.targetObject.camp; } }
			public int targetRelation { get; private set; }

			public bool IsTarget( TargetObject target )
			{
				if( null != target.character ) {
					int hp = target.character.status.hp;
					int hpMax = target.character.attr.GetAttr( Attr.Health );
					// Rejects a target only when its health ratio is above hpLT. With hpLT 0.3, 40
					// of 100 hp (0.4) is rejected and 30 of 100 (0.3) is kept. Targets without a
					// character always pass this check.
					if( (float)hp / (float)hpMax > hpLT ) {
						return false;
					}
				}
				return true;
			}
		}
	}
}
