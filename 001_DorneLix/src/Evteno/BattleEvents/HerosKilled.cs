/*
 * Battle event node whose condition is met when heroes are lost. Either the local player loses the
 * configured hero, or a check every ten frames finds the side wiped out. Active starts the polling
 * coroutine and subscribes to hero-death events, and Deactive undoes both. Both paths store a
 * failure reason text before calling SetExpectedResult.
 */
using System;
using System.Collections;
using UnityEngine;

using proto;
using DorneLix.Table;


namespace DorneLix.Evteno.BattleEvents
{
	public class HerosKilled:EventNode
	{
		public override BattleEvent battleEvent
		{
			get { return BattleEvent.HerosKilled; }
		}


		public int index=-1;
		public int relation=1;


		public override bool customizeFailedReason
		{
			get { return true; }
		}
		
		
		string mThisFailedReason;
		public override string failedReason
		{
			get { return mThisFailedReason; }
		}
		
		
		private Coroutine mRoutine;
		
		PlayerPoint playerPoint
		{
			get { return BattlefieldManager.Instance.player; }
		}
		
		
		public override void Active()
		{
			mRoutine=StartCoroutine(Update());
			GameEvent.Subscribe(
				GameEvent.ID_ON_BATTLE_PLAYER_HERO_DEAD,
				OnHeroDead);
		}
		
		
		public override void Deactive()
		{
			StopCoroutine(ref mRoutine);
			GameEvent.Unsubscribe(
				GameEvent.ID_ON_BATTLE_PLAYER_HERO_DEAD,
				OnHeroDead);
		}
		
		
		public override void Decode(Parameters p)
		{
			// intParams needs at least two values, the hero index and then a relation mask; a bad
			// mask throws here, during decoding.
			index=p.intParams[0];
			relation=p.intParams[1];
			
			RelationCheck();
			
			mThisFailedReason=null;
		}
		
		
		void RelationCheck()
		{
			// Only the bits 1 and 4 may be set: 1, 4 and 5 pass, while 2 or 8 throws.
			if((relation&~5)!=0) throw new Exception("Invalid Relation:"+relation);
		}
		
		
		void OnHeroDead(int e,params object[] p)
		{
			BattlePlayer player=(BattlePlayer)p[0];
			int heroIndex=(int)p[1];
			// Only the local player's hero deaths count; with index left at -1, no hero matches.
			if(!player.localPlayer) return;
			if(index==heroIndex)
			{
				mThisFailedReason=string.Format(
					StringTable.getValue("D_BATTLE_TIPS02"),
					player.heros[heroIndex].status.characterName);
				
				SetExpectedResult();
			}
			else if(inBattle)
			{
				// When the last hero falls but revival is possible, the revive panel opens instead
				// of ending the battle.
				if(player.allHeroDead && player.canRevive)
				{
					StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.ReviveChoosePanel>((panel)=>
					{
						var rcPanel=(UI.ReviveChoosePanel)panel;

						rcPanel.Open(heroIndex);
					}));
				}
			}
		}
		
		
		
		IEnumerator Update()
		{
			while(inBattle)
			{
				PlayerPoint playerPoint=BattlefieldManager.Instance.player;
				if(playerPoint.initialized)
				{
					bool conditionMet=true;
					
					if(battleType==BattleType.B_PVE)
					{
						conditionMet=this.PveCheck();
					}
					else
					{
						conditionMet=this.PvpCheck();
					}

					if(conditionMet)
					{
						UI.UIManager.Instance.ClosePopupWindow();
						mThisFailedReason=StringTable.getValue("D_BATTLE_TIPS01");
						
						SetExpectedResult();
						yield break;
					}
				}
				for(int i=0;i<10;i++) yield return null;
			}
		}
		
		
		bool PveCheck()
		{
			bool conditionMet=true;
			var players=playerPoint.battlePlayers;
			for(int i=0;i<players.Count;i++)
			{
				var player=players[i];
				if(player.offline) continue;
				
				// The PvE condition holds only when every online player has all heroes dead and
				// either cannot revive or has refused; offline players are ignored.
				if(!player.allHeroDead)
				{
					conditionMet=false;
					break;
				}
				else if(player.canRevive && player.reviveState!=BattlePlayer.ReviveState.Refused)
				{
					conditionMet=false;
					break;
				}
			}
			return conditionMet;
		}


		bool PvpCheck()
		{
			bool conditionMet=true;
			var players=playerPoint.battlePlayers;
			var mine=playerPoint.mine;
			for(int i=0;i<players.Count;i++)
			{
				if(!conditionMet) break;
				var player=players[i];
				// The PvP condition holds when every player whose camp matches the relation mask
				// against the local camp has lost all heroes; with no player matching, the result
				// stays true.
				bool inRelation=Relation.Is(player.camp,mine.camp,relation);
				if(inRelation)
				{
					conditionMet=player.allHeroDead;
				}
			}
			return conditionMet;
		}
	}
}
