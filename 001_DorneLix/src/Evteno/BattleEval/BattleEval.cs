/*
 * Holds stage evaluation conditions, each a BattleEvaluate subclass that watches the battle
 * between Start and OnDestroy and then reports through conditionMet and Fill into a
 * BattleStatisticalData. Some listen to global GameEvent broadcasts (effect accepted, hero dead).
 * Others check hero attributes once in Start, or subscribe to per-hero status or character events.
 * Thresholds come from record.param, and player must also be set, so both have to be assigned
 * before Start runs. The trap, debuff and HP flags latch: once tripped, nothing here clears them
 * until Start runs again.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace DorneLix.Evteno.BattleEval
{
	/// <summary>
	/// 避开所有陷阱
	/// </summary>
	public class AvoidAllTraps : BattleEvaluate
	{
		// @成员

		private bool mHitByTrap;

		public override bool conditionMet {
			get { return !mHitByTrap; }
		}

		public override void Start() {
			GameEvent.Subscribe(GameEvent.ACCEPT_EFFECT, OnAcceptEffect);
		}

		public override void OnDestroy() {
			GameEvent.Unsubscribe(GameEvent.ACCEPT_EFFECT, OnAcceptEffect);
		}

		public override void Fill(proto.BattleStatisticalData sd) {
			sd.is_avoid_all_trap = conditionMet;
		}

		/// <summary>
		/// The payload must be a TargetObject followed by an EffectBase, or the casts throw. Once a
		/// trap hit is recorded, later events are ignored without being cast.
		/// </summary>
		private void OnAcceptEffect(int ev, object[] p) {
			if (!mHitByTrap) {
				var acceptor = (TargetObject)p[0];
				var effect = (SkillEffect.EffectBase)p[1];
				// All three tests must hold. A negative effect from a non-rig source, or any
				// effect on a non-Player target, leaves the flag alone.
				if (acceptor.CompareTag("Player")
					&& effect.ctx.CompareTag("AtkRig") // 有限存在性质:施加者是机关
					&& effect.aspect == SkillEffect.EffectBase.Aspect.Negative) // 效果性质负面
				{
					mHitByTrap = true;
				}
			}
		}
	}

	/// <summary>
	/// 英雄职业限制
	/// </summary>
	public class HeroClassConstraint : BattleEvaluate
	{
		// @成员

		private bool mCondMet;

		public override bool conditionMet {
			get { return mCondMet; }
		}

		public override void Start() {
			mCondMet = false;

			// With no parameter the condition stays false. With a parameter and an empty hero list
			// it is true.
			if (record.param.Count > 0)	// 第一个参数为指定职业
			{
				mCondMet = true;
				var destHeroClass = (table.HeroClass)record.param[0];
				// The loop stops at the first hero of another class. For example, classes [A, A,
				// B] against A give false after the third hero.
				for (int i = 0; i < player.heros.Count && mCondMet; ++i)
				{
					mCondMet &= (player.heros[i].attr.heroClass == destHeroClass);
				}
			}
		}

		public override void Fill(proto.BattleStatisticalData sd) {
			sd.hero_class_constraint = conditionMet;
		}
	}

	/// <summary>
	/// 英雄血量限制
	/// </summary>
	public class HeroHpConstraint : BattleEvaluate
	{
		// @成员

		private bool mCondMet;

		public override bool conditionMet {
			get { return mCondMet; }
		}

		public override void Start() {
			mCondMet = true;

			for (int i = 0; i < player.heros.Count; ++i) {
				// Needs at least one parameter, the HP threshold. Each hero gets its own
				// subscription, so any single hero dropping below the threshold fails the
				// condition for the whole battle.
				player.heros[i].status.Subscribe (Status.HP, StatusEvent.Less, record.param[0], () => {
					mCondMet = false;
				}, 1);
			} 
		}

		public override void Fill(proto.BattleStatisticalData sd) {
			sd.hero_hp_constraint = conditionMet;
		}
	}

	/// <summary>
	/// 无英雄阵亡
	/// </summary>
	public class NoHeroKilled : BattleEvaluate
	{
		// @成员

		private int mDeathCount;

		// @属性

		public override bool conditionMet {
			get { return mDeathCount == 0; }
		}

		// @公开方法

		public override void Start() {
			GameEvent.Subscribe(GameEvent.BATTLE_HERO_DEAD, OnHeroDead);
		}

		public override void OnDestroy() {
			GameEvent.Unsubscribe(GameEvent.BATTLE_HERO_DEAD, OnHeroDead);
		}

		public override void Fill(proto.BattleStatisticalData sd) {
			// Unlike the boolean evaluators, this reports the raw death count rather than
			// conditionMet.
			sd.hero_dead_num = mDeathCount;
		}

		// @事件

		private void OnHeroDead(int e, object[] p) {
			var bp = (BattlePlayer)p[0];
			// Deaths of other players' heroes are broadcast too, so only this evaluator's own
			// player is counted.
			if (player == bp) {
				mDeathCount++;
			}
		}
	}

	/// <summary>
	/// 无负面状态
	/// </summary>
	public class NoNegativeCondition : BattleEvaluate
	{
		// @成员

		private bool mRecvNegBuf;

		// @属性

		public override bool conditionMet {
			get { return !mRecvNegBuf; }
		}

		// @公开方法

		public override void Start() {
			GameEvent.Subscribe(GameEvent.ACCEPT_EFFECT, OnAcceptEffect);
		}

		public override void OnDestroy() {
			GameEvent.Unsubscribe(GameEvent.ACCEPT_EFFECT, OnAcceptEffect);
		}

		public override void Fill(proto.BattleStatisticalData sd) {
			sd.is_hit_debuff = mRecvNegBuf;
		}

		// @私有

		private void OnAcceptEffect(int ev, object[] p) {
			if (!mRecvNegBuf) {
				var acceptor = (TargetObject)p[0];
				var effect = (SkillEffect.EffectBase)p[1];
				// Only lingering effects count (lingerTime > 0), so an instant negative hit does
				// not trip this. Unlike AvoidAllTraps, the source of the effect is not checked.
				if (acceptor.CompareTag("Player") 
					&& effect.aspect == SkillEffect.EffectBase.Aspect.Negative // 效果性质负面
					&& effect.lingerTime > 0.0f)	// 是周期性效果
				{
					mRecvNegBuf = true;
				}
			}
		}
	}

	/// <summary>
	/// 队伍杀敌个数
	/// </summary>
	public class TeamKillCount : BattleEvaluate
	{
		// @成员

		private Dictionary<int, int> mCounters = new Dictionary<int, int>();

		// @属性

		override public bool conditionMet {
			get { return ConditionMet(player.camp); }
		}

		public table.TeamKillCountType type {
			get { return (table.TeamKillCountType)record.param[0]; }
		}

		public int count {
			get { return record.param[1]; }
		}

		public Dictionary<int, int> counters {
			get { return mCounters; }
		}

		// @私有

		private bool ConditionMet(int camp) {
			int num;
			// A camp never registered in Start is treated as failing. For example, with AT_LEAST
			// and count 3, a camp with 4 kills passes. With NO_MORE_THAN and count 3, 4 deaths
			// fail.
			if (mCounters.TryGetValue (camp, out num)) {
				return ((type == table.TeamKillCountType.AT_LEAST && num >= count)			// 至少击杀n个
					|| (type == table.TeamKillCountType.NO_MORE_THAN && num <= count));		// 至多击杀n个
			}
			return false;
		}

		// @公开方法

		public override void Start() {
			mCounters.Clear ();

			var bps = battlefield.player.battlePlayers;
			foreach (BattlePlayer bp in bps) {
				int camp = bp.camp;
				// Several players can share a camp, so their heroes add into one counter.
				if (!mCounters.ContainsKey (camp))
					mCounters.Add (camp, 0);

				for (int i = 0; i < bp.heros.Count; i++) {
					var hero = bp.heros [i];
					CharacterEvents.Event e;
					// The type decides what is counted. AT_LEAST counts kills made by the camp's
					// heroes, while NO_MORE_THAN counts the camp's own hero deaths.
					if (type == table.TeamKillCountType.AT_LEAST)
						e = CharacterEvents.Event.OnKill;
					else
						e = CharacterEvents.Event.OnDead;

					// camp is declared inside the foreach body, so each lambda increments the
					// counter of its own hero's camp.
					hero.events.Subscribe (e, (t, pa) => {
						mCounters [camp]++;
					}, -1);
				}
			}
		}

		public override void Fill(proto.BattleStatisticalData sd) {
			var bps = battlefield.player.battlePlayers;
			for (int i = 0; i < bps.Count; i++) {
				// Every player whose camp passes is added to the kill or survive list. Two players
				// in one camp are both listed.
				if(ConditionMet(bps[i].camp)) {
					if(type == table.TeamKillCountType.AT_LEAST)
						sd.kill_eval_guids.Add (bps[i].guid);
					else
						sd.survive_eval_guids.Add (bps[i].guid);

					Debug.Log(string.Format("<color=orange>Type:{0}, {1}, {2}/{3}</color>", type, bps[i].playerName, mCounters[bps[i].camp], count));
				}
			}
		}
	}
}
