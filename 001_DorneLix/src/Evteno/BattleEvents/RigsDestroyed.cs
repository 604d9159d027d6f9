/*
 * Battle event node met when every combat target on rigs built from one prefab is destroyed.
 * Active collects the targets, counts any already disabled as destroyed, and listens for each
 * rig's destroy event. Progress is shown through an enemy-info update.
 */
using System;
using System.Collections.Generic;

using DorneLix.Table;
using DorneLix.Evteno.SceneWidgets;

namespace DorneLix.Evteno.BattleEvents
{
	public class RigsDestroyed:EventNode 
	{
		public override BattleEvent battleEvent
		{
			get { return BattleEvent.RigsDestroyed; }
		}


		public string prefabName=string.Empty;
		public string name=string.Empty;
		
		
		List<CombatTarget> mCombatTargets=new List<CombatTarget>();
		public List<CombatTarget> combatTargets
		{
			get { return mCombatTargets; }
		}


		string mPrefix;
		int mDestroyedCount;


		public override void Active()
		{
			FindTargets();
			mDestroyedCount=0;
			for(int i=0;i<mCombatTargets.Count;i++)
			{
				// Targets already disabled at activation count toward the total from the start.
				if(!mCombatTargets[i].targetObject.enabled) ++mDestroyedCount;

				mCombatTargets[i].rig.InternalSubscribe(
					Rig.Event.OnDestroy,
					OnRigDestoryed);
			}
			this.UpdateUI();
		}


		public override void Deactive()
		{
			for(int i=0;i<mCombatTargets.Count;i++)
			{
				mCombatTargets[i].rig.InternalUnsubscribe(
					Rig.Event.OnDestroy,
					OnRigDestoryed);
			}

			mCombatTargets.Clear();
			mDestroyedCount=0;
		}


		public override void Decode( Parameters p )
		{
			prefabName=p.stringParams[0];
			name=p.stringParams[1];

			// name is a string-table key; its text is formatted into the prefix shown with the
			// counts.
			mPrefix=string.Format(DorneLix.Table.StringTable.getValue("D_BATTLE_TIPS04"),StringTable.getValue(name));
		}




		public void FindTargets()
		{
			mCombatTargets.Clear();
			for(int i=0;i<rigRoot.rigs.Count;i++)
			{
				var rig=rigRoot.rigs[i];	
				if(string.Compare(prefabName,rig.prefab)==0)
				{
					var target=rig.FindWidget<CombatTarget>();
					if(null!=target)
					{
						mCombatTargets.Add(target);
					}
				}
			}
		}
		
		
		void OnRigDestoryed(Rig sourceRig,Rig.Event e,params object[] p)
		{
			++mDestroyedCount;
			this.UpdateUI();
			if(mDestroyedCount>=mCombatTargets.Count)
			{
				SetExpectedResult();
			}
		}
		
		
		void UpdateUI()
		{
			// With no matching targets nothing is subscribed, so the destroy handler never runs
			// and no UI update fires.
			if(mCombatTargets.Count>0)
			{
				GameEvent.Fire(GameEvent.ID_ON_ENEMY_INFO_UPDATE,
					mPrefix,
					mCombatTargets.Count,
					mDestroyedCount);
			}
		}
	}
}
