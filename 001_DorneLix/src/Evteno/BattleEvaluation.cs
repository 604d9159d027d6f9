/*
 * Builds the stage's evaluators from the evalute_id list of the stage table, starts each, and
 * tracks the largest single hero hit. At battle end, StatisticalData creates a report, lets every
 * evaluator Fill its part, and adds top damage, treasure, infinite-stage, battle-time and input
 * data. Init and Clear pair the HERO_ATTACK_HIT subscription, and Clear also calls OnDestroy on
 * each evaluator.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.Evteno.BattleEval;
using TreasureChestReward = DorneLix.Evteno.SceneWidgets.TreasureChestReward;
using Text = DorneLix.Locale.Text;

namespace DorneLix.Evteno
{
	/// <summary>
	/// 战斗评价器。
	/// </summary>
	public class BattleEvaluation
	{
		// @成员

		private int mTopDamage;
		private List<BattleEvaluate> mEvaluates = new List<BattleEvaluate>();

		// @属性

		public List<BattleEvaluate> evaluates {
			get { return mEvaluates; }
		}

		// @公开方法

		public void Init() {
			var stage = BattleSceneManager.Instance.battleConfig.stage;
			// Without a stage, no evaluators are created and no hit tracking is subscribed.
			if (null == stage) {
				// 暂不支持纯节点模式
				return;
			}

			// Missing records and unsupported types are skipped. index keeps the position in
			// evalute_id, so after a skip it can differ from the list position that Get uses.
			for (var i = 0; i < stage.TBStage.evalute_id.Count; ++i) {
				var @record = TableManager.Instance.stage_evalute_.GetRecord(stage.TBStage.evalute_id[i]);
				if (null == @record) {
					continue;
				}
				var eval = New((table.StageEvaluteType)@record.type);
				if (null == eval) {
					continue;
				}

				eval.index = i;
				// record has to be assigned before Start, because the evaluators read record.param
				// there.
				eval.record = @record;
				eval.Start();
				mEvaluates.Add(eval);
			}

			mTopDamage = 0;
			GameEvent.Subscribe(GameEvent.HERO_ATTACK_HIT, OnHeroAttackHit);
		}

		public void Clear() {
			for (int i = 0; i < mEvaluates.Count; ++i) {
				mEvaluates[i].OnDestroy();
			}
			mEvaluates.Clear();
			GameEvent.Unsubscribe(GameEvent.HERO_ATTACK_HIT, OnHeroAttackHit);
		}

		public BattleEvaluate Get(int index) {
			if (index >= 0 && index < mEvaluates.Count) {
				return mEvaluates[index];
			}
			return null;
		}

		public proto.BattleStatisticalData StatisticalData() {
			var sd = new proto.BattleStatisticalData();
			for (int i = 0; i < mEvaluates.Count; ++i) {
				mEvaluates[i].Fill(sd);
			}

			sd.top_damage = mTopDamage;

			// 设置宝藏战报
			SceneWidgetManager.Instance.TreasureChestStatistic(sd);

			// 战斗结束时统计是否已经击杀无限世界的指挥官。
			if (BattleSceneManager.Instance.battleConfig.stageType == proto.StageType.INFINITE) {
				SceneWidgetManager.Instance.InfiniteControllerStatistic(sd);
			}

			
			//战斗时间
			sd.battle_time = (int)BattleTimeManager.Instance.battleTime;
			//战斗上报用input log信息
			InputStatistical.Instance.Report(sd);

			return sd;
		}

		// @私有

		static private BattleEvaluate New(table.StageEvaluteType type) {
			switch (type) {
			case table.StageEvaluteType.NO_HERO_KILLED:
				return new NoHeroKilled();
			case table.StageEvaluteType.KILL_ALL_MONSTER:
				return new KillAllMonsters();
			case table.StageEvaluteType.TIME_LIMIT:
				return new TimeLimit();
			case table.StageEvaluteType.OPEN_ALL_TREASURE_CHEST:
				return new OpenAllTreasureChest();
			case table.StageEvaluteType.HERO_NUM_LIMIT:
				return new HeroNumLimit();
			case table.StageEvaluteType.NO_NEGATIVE_CONDITION:
				return new NoNegativeCondition();
			case table.StageEvaluteType.AVOID_ALL_TRAPS:
				return new AvoidAllTraps();
			case table.StageEvaluteType.HERO_CLASS:
				return new HeroClassConstraint();
			case table.StageEvaluteType.FINISH_STAGE:
				return new FinishStage();
			case table.StageEvaluteType.TEAM_KILL_COUNT:
				return new TeamKillCount();
			case table.StageEvaluteType.HERO_HP:
				return new HeroHpConstraint();
			case table.StageEvaluteType.DESTROY_RIG:
				return new DestroyAllAttackableRigs();
			}
			return null;
		}

		private void OnHeroAttackHit(int e, object[] p) {
			var owner = (Character)p[0];
			int damage = (int)p[1];
			// Only a new maximum hit recalculates the ratio and posts notices.
			if (damage > mTopDamage) {
				mTopDamage = damage;

				//计算玩家输出高度：
				float topParam = 100f;
				if (BattleSceneManager.Instance.battleConfig.topDamage > 0)
				{
					// The hit is scaled to a percentage of the configured top damage and clamped
					// between level/1.2 and 100. For example, with top damage 2000, a hit of 500
					// and level 60: 25 is raised to 50. If no top damage is configured, the value
					// stays at 100.
					topParam = (float)damage / BattleSceneManager.Instance.battleConfig.topDamage * 100f;
					float min = owner.attr.level / 1.2f;
					if (topParam < min)
						topParam = min;
					else if (topParam > 100)
						topParam = 100;
				}

				// LOG:
				if (UserManager.Instance.DynamicInfo.level >= 10)
				{

					if (topParam < 100f)	// 未到一级输出
						GameEvent.Fire(GameEvent.DISPATCH_NOTICE, Text.D_TopCompaire01);
					else
						GameEvent.Fire(GameEvent.DISPATCH_NOTICE, Text.D_TopCompaire02);

					GameEvent.Fire(GameEvent.DISPATCH_NOTICE, string.Format(Text.D_TopCompaire03, topParam.ToString("f1")));
				}
			}
		}
	}
}
