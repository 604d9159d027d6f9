/*
 * Decides how many coins and boxes drop when enemies die, with one strategy per stage type chosen
 * by KilledReward.Create. The PvE strategy takes fixed award totals from the start message, splits
 * them over the known monsters and bosses, and hands out a share on each death while carrying
 * fractions forward. The infinite strategy turns score gains into drops using a per-difficulty
 * score table, also carrying fractions. Create runs Setup with the message; StartBattle then uses
 * what Setup stored and subscribes to the scene's rig events.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.TableMetaInfo;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.Evteno.BattleEvents;

namespace DorneLix.Evteno
{
	public abstract class KilledReward
	{
		protected abstract void Setup(proto.MSG_SC_StartBattle message);
		public abstract void	StartBattle();
		
		/// <summary>
		/// A null message returns null. Infinite stages get InfiniteKilledReward, and every other
		/// stage type gets PveKilledReward.
		/// </summary>
		public static KilledReward Create(proto.MSG_SC_StartBattle message)
		{
			KilledReward proxy = null;
			if(null != message)
			{
				if(message.stage_type == proto.StageType.STAGE_TYPE_INFINITE)
				{
					proxy = new InfiniteKilledReward();
				}
				else
				{
					proxy = new PveKilledReward();
				}
				
				proxy.Setup(message);
			}
			return proxy;
		}
	}

	public class PveKilledReward : KilledReward
	{
		int							mCoinTotal;
		int							mBoxTotal;
		float						mCoinPerBoss;
		float						mCoinBossRemainder;
		float						mBoxPerBoss;
		float						mBoxBossRemainder;
		float						mCoinPerMonster;
		float						mCoinMonsterRemainder;
		float						mBoxPerMonster;
		float						mBoxMonsterRemainder;
		List<proto.BattleAward>		mAwards;

		public PveKilledReward()
		{
		}

		#region private

		private void MonsterKilledReward(Vector3 position)
		{
			DroppedCoin.SpawnCoins(position, Reward(mCoinPerMonster, ref mCoinMonsterRemainder, ref mCoinTotal));
			DroppedCoin.SpawnBox(position, Reward(mBoxPerMonster, ref mBoxMonsterRemainder, ref mBoxTotal));
		}
		
		private void BossKilledReward(Vector3 position)
		{
			DroppedCoin.SpawnCoins(position, Reward(mCoinPerBoss, ref mCoinBossRemainder, ref mCoinTotal));
			DroppedCoin.SpawnBox(position, Reward(mBoxPerBoss, ref mBoxBossRemainder, ref mBoxTotal));
		}

		/// <summary>
		/// Once the battle is no longer running, everything left drops at one spot. The totals are
		/// then zeroed, so later deaths drop nothing.
		/// </summary>
		void RewardAllTheRest(Vector3 position)
		{
			DroppedCoin.SpawnCoins(position, mCoinTotal);
			DroppedCoin.SpawnBox(position, mBoxTotal);
			mCoinTotal = mBoxTotal = 0;
		}
		
		/// <summary>
		/// Adds the share to the carried fraction, floors it, caps it at what is left and carries
		/// the rest. A share of 2.5 gives 2 (remainder 0.5), then 3 (remainder 0). When the cap
		/// applies, the withheld amount stays in the remainder.
		/// </summary>
		private int Reward(float per, ref float remainder, ref int total)
		{
			int reward = Mathf.FloorToInt(per + remainder);
			// do not spawn more than total
			reward = Mathf.Min(total, reward);
			// reduce total
			total -= reward;
			remainder = per + remainder - reward;
			return reward;
		}

		private void OnMonsterDead(Rig sourceRig, Rig.Event e, params object[] p)
		{
			if(EvtenoProfiler.Instance.disableTrophies)
				return;
			
			// p[0] is the dead character, and the drops appear at its position.
			Character character = (Character)p[0];
			
			Vector3 position = character.position;
			if(SceneWidgetManager.Instance.battleResult != BattleResult.Running)
			{
				RewardAllTheRest(position);
			}
			else if(character.indicator.boss)
			{
				BossKilledReward(position);
			}
			else
			{
				MonsterKilledReward(position);
			}
		}

		#endregion
		
		protected override void Setup(proto.MSG_SC_StartBattle message)
		{
			mAwards = message.init_dat.awards;
		}
		
		public override void StartBattle()
		{
			mCoinTotal = 0;
			mBoxTotal = 0;
			
			for (int i = 0; i < mAwards.Count; i++)
			{
				// Award type 1 counts as coins; every other type counts as boxes.
				if(mAwards[i].type == 1)
				{
					mCoinTotal += mAwards[i].num;
				}
				else
				{
					mBoxTotal += mAwards[i].num;
				}
			}
			int monsterCount = 0, bossCount = 0;
			// calculate total monster
			SceneWidgetManager.Instance.ForEach<MonsterSpawnpoint>(msp=>{
				if(!msp.endless)
				{
					monsterCount += msp.monsterCount;
					bossCount += msp.bossCount;
					msp.rig.InternalSubscribe(Rig.Event.OnMonsterDead, OnMonsterDead);
				}
			});
			
			// monsterCount still includes bosses, so they are subtracted to leave ordinary
			// monsters only.
			monsterCount -= bossCount;
			if(bossCount > 0)
			{
				// With bosses, 80% goes to ordinary monsters and 20% to bosses. For example, 50
				// coins over 10 spawns that include 2 bosses gives 5 per monster and 5 per boss.
				mCoinPerMonster = mCoinTotal * 0.8f / monsterCount;
				mCoinPerBoss = mCoinTotal * 0.2f / bossCount;		

				mBoxPerMonster = mBoxTotal * 0.8f / monsterCount;
				mBoxPerBoss = mBoxTotal * 0.2f / bossCount;		
			}
			else
			{
				mCoinPerMonster = (float)mCoinTotal / monsterCount;
				mBoxPerMonster = (float)mBoxTotal / monsterCount;
				mCoinPerBoss = 0;
				mBoxPerBoss = 0;
			}
		}
	}

	public class InfiniteKilledReward : KilledReward
	{
		float		mCoinRemainder;
		float		mBoxRemainder;
		int			mDifficulty;


		public InfiniteKilledReward()
		{
		}

		#region public
		protected override void Setup(proto.MSG_SC_StartBattle message)
		{
			mCoinRemainder = 0;
			mBoxRemainder = 0;
			// Remainders restart at zero in each Setup.
			mDifficulty = message.stage_battle_param.infinite.diff;
		}

		public override void StartBattle()
		{
			var controller = SceneWidgetManager.Instance.infiniteController;
			if(null != controller)
			{
				controller.rig.InternalSubscribe(Rig.Event.OnScoreChange, OnScoreChange);
			}
		}
		
		private void OnScoreChange(Rig sourceRig, Rig.Event e, params object[] p)
		{
			// p carries the character, the score Calculate starts from, and the gain.
			Character character = (Character)p[0];
			float score = (float)p[1];
			float delta = (float)p[2];
			
			float incCoin, incBox;
			Calculate(score, delta, mDifficulty, out incCoin, out incBox);
			Vector3 position = character.position;
			SpawnCoins(position, incCoin);
			SpawnBox(position, incBox);
		}

		void SpawnCoins(Vector3 position, float incCoin)
		{
			// Fractions carry over: gains of 0.4 then 0.7 spawn nothing, then 1 coin with 0.1
			// kept.
			incCoin += mCoinRemainder;
			int reward = Mathf.FloorToInt(incCoin);
			mCoinRemainder = incCoin - reward;
			if(reward > 0)
			{
				DroppedCoin.SpawnCoins(position, reward);
			}
		}

		void SpawnBox(Vector3 position, float incBox)
		{
			incBox += mBoxRemainder;
			int reward = Mathf.FloorToInt(incBox);
			mBoxRemainder = incBox - reward;
			if(reward > 0)
			{
				DroppedCoin.SpawnBox(position, reward);
			}
		}
		#endregion

		public static void Calculate(float score1, float delta, int difficulty, out float incCoin, out float incBox)
		{
			incCoin = 0;
			incBox = 0;
			float score2 = score1 + delta;
			// Walks consecutive records from the one holding score1. Each record is charged the
			// part of the gain inside it at that record's rate, then the walk restarts from its
			// max_score. It stops on a missing record or once score2 is reached. With records
			// 0-100 at rate 0.1 and 100-200 at 0.2, start 90 and gain 30 give 10*0.1 + 20*0.2 = 5.
			for (table.InfiniteScoreAwardRecord record = FindRecord(score1, difficulty); 
			     null != record && score1 < score2; 
			     score1 = record.max_score, record = NextRecord(record.index, difficulty))
			{
				float rangeDelta = Mathf.Min(record.max_score, score2) - score1;
				float coins, boxes;
				RangeInfo(record, out coins, out boxes);
				incCoin += rangeDelta * coins;
				incBox += rangeDelta * boxes;
			}
		}

		public static table.InfiniteScoreAwardRecord FindRecord(float score, int difficulty)
		{
			table.InfiniteScoreAwardRecord r = null;
			// Scans indices from 0 and stops at the first missing key, so records must be numbered
			// without gaps. Ranges are inclusive, so a score on a shared boundary matches the
			// lower record.
			for (int index = 0; index < int.MaxValue; index++)
			{
				int key = InfiniteScoreAwardMeta.get_map_key(difficulty, index);
				r = TableManager.Instance.infinite_score_award_.GetRecord(key);
				if(null == r || (score >= r.min_score && score <= r.max_score))
					break;
			}
			return r;
		}

		public static table.InfiniteScoreAwardRecord NextRecord(int index, int difficulty)
		{
			int key = InfiniteScoreAwardMeta.get_map_key(difficulty, index + 1);
			return TableManager.Instance.infinite_score_award_.GetRecord(key);
		}

		public static void RangeInfo(table.InfiniteScoreAwardRecord record, out float coinRate, out float boxRate)
		{
			float coins = 0, boxes = 0;
			for (int i = 0; i < record.award.Count; i++)
			{
				table.InfiniteScoreAwardStruct.Award award = record.award[i];
				if(award.type == 1)
				{
					coins += award.delta;
				}
				else
				{
					boxes += award.delta;
				}
			}
			
			// Record 0 uses max - min and later records max - min + 1. So 0-100 at index 0 and
			// 101-200 at index 1 both give 100.
			int range = record.max_score - record.min_score + Mathf.Min(record.index, 1);
			coinRate = coins / range;
			boxRate = boxes / range;
		}

	}
}
