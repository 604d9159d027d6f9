/*
 * Battle event node met once enough monsters from chosen spawnpoint groups have died. Active
 * totals the killed and spawned counts across matching, non-endless spawnpoints and subscribes to
 * their rigs' monster-death event. Each death raises the kill count and refreshes the on-screen
 * counter.
 */
using System;
using System.Collections.Generic;
using DorneLix.Evteno.SceneWidgets;


namespace DorneLix.Evteno.BattleEvents
{
	public class MonstersKilled:EventNode
	{
		public override BattleEvent battleEvent
		{
			get { return BattleEvent.MonstersKilled; }
		}
		
		
		public bool updateUI;
		public int leastKillCount=-1;
		
		
		public List<int> monsterGroups=new List<int>();
		
		
		int mKilledCount;
		int mMonsterCount;
		
		
		public override void Active()
		{
			mKilledCount=0;
			mMonsterCount=0;
			rigRoot.ForEach<MonsterSpawnpoint>((msp)=>
			{
				// An empty group list selects every spawnpoint.
				if(monsterGroups.Count==0 || monsterGroups.Contains(msp.groupId))
				{
					if(!msp.endless)
					{
						mKilledCount+=msp.killedCount;
						mMonsterCount+=msp.monsterCount;
						
						if(updateUI)
						{
							msp.SetTopMark(UI.TopMark.Type.MustKill);
						}
						
						msp.rig.InternalSubscribe(
							Rig.Event.OnMonsterDead,
							OnMonsterDying);
					}
					else 
					{
						Spy.Error(string.Format("msp({0}) is endless, wait for all of its monsters to be killed is futile", msp.id));
					}
				}
			});
			// A positive leastKillCount replaces the total: with two groups of 5 monsters and
			// leastKillCount 3, the node completes on the third kill.
			if(leastKillCount>0)
			{
				mMonsterCount=leastKillCount;
			}
			this.UpdateUI();
		}


		public override void Deactive()
		{
			rigRoot.ForEach<MonsterSpawnpoint>((msp)=>
			{
				if(monsterGroups.Count==0 || monsterGroups.Contains(msp.groupId))
				{
					msp.rig.InternalUnsubscribe(
						Rig.Event.OnMonsterDead,
						OnMonsterDying);
				}
			});
		}


		public override void Decode( Parameters p )
		{
			monsterGroups.Clear();
			updateUI=p.intParams[0]!=0;
			leastKillCount=p.intParams[1];
			// Layout: [0] UI flag, [1] least kill count, then group ids; fewer than two values
			// makes GetRange throw.
			monsterGroups.AddRange(p.intParams.GetRange(2,p.intParams.Count-2));
		}
		
		
		void OnMonsterDying(Rig sourceRig,Rig.Event e,params object[] p)
		{
			++mKilledCount;
			if(mKilledCount>=mMonsterCount)
			{
				SetExpectedResult();
				if(eventRoot.battleResult!=BattleResult.NONE)
				{
					bool last=false;
					if(eventRoot.battleResult==BattleResult.Victory)
					{
						TargetObject tgo=(TargetObject)p[1];
						// The finishing blow is marked as last only on victory, when the camera is
						// looking at the target and the battle is not multiplayer.
						if(null!=tgo && CameraSystem.Instance.IsLookingAt(tgo) && !BattlefieldManager.Instance.Multiplayer)
						{
							last=true;
						}
					}
					SceneDirectors.SceneDirector.Instance.Push<SceneDirectors.LastHit>(p[0],last);
				}
			}
			this.UpdateUI();
		}
		
		
		void UpdateUI()
		{
			if(updateUI)
			{
				GameEvent.Fire(GameEvent.ID_ON_MONSTER_KILLED,
					DorneLix.Table.StringTable.getValue("D_BATTLE_TIPS03"),
					mMonsterCount,
					mKilledCount);
			}
		}
	}
}
