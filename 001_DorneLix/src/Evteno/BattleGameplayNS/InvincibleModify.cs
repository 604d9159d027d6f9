/*
 * Battle setting that, just before the battle starts, strips the Invincible status flag from
 * heroes' motions. It clears active, assist and buff skill motions when castSkill is set, and the
 * switch-in motion when switchIn is set. It handles the start event once and then unsubscribes.
 * Serialize and the private Deserialize, reached by reflection from the loader, map the two flags
 * to the bs message.
 */
using System.Collections;
using ProtoBuf;
using DorneLix.Evteno.Motion;

namespace DorneLix.Evteno.BattleGameplayNS
{
	public class InvincibleModify:IBattleGameplay
	{
		public bool castSkill;
		public bool switchIn;


		public IEnumerator Initialize()
		{
			GameEvent.Subscribe(GameEvent.ID_ON_BATTLE_BEFORE_START,OnHeroReady);
			yield break;
		}
		
		
		public void Destroy()
		{
			GameEvent.Unsubscribe(GameEvent.ID_ON_BATTLE_BEFORE_START,OnHeroReady);
		}


		void OnHeroReady(int e,object[] p)
		{
			var players=BattleGameplay.players;
			for(int i=0;i<players.Count;i++)
			{
				for(int j=0;j<players[i].heros.Count;j++)
				{
					var hero=players[i].heros[j];
					if(castSkill)
					{
						ModifySkill(hero,Skill.Type.ActiveSkill);
						ModifySkill(hero,Skill.Type.AsstSkill);
						ModifySkill(hero,Skill.Type.BufSkill);
					}

					if(switchIn)
					{
						ModifySwitchIn(hero);
					}
				}
			}
			
			GameEvent.Unsubscribe(GameEvent.ID_ON_BATTLE_BEFORE_START,OnHeroReady);
		}


		void ModifySkill(Character hero,Skill.Type type)
		{
			var skill=hero.skill.GetSkill(type);
			if(skill!=null)
			{
				RemoveInvincible(skill.motionNode);
			}
		}


		void ModifySwitchIn(Character hero)
		{
			var node=hero.motion.GetMotionNode(MotionType.SwitchIn);
			RemoveInvincible(node);
		}
		
		
		void RemoveInvincible(MotionNode node)
		{
			if(node!=null)
			{
				for(int i=0;i<node.components.Count;i++)
				{
					var c=node.components[i];
					if(c is StatusFlag && ((StatusFlag)c).flag == CharacterStatus.Flag.Invincible)
					{
						node.components.RemoveAt(i);
						// Only the first Invincible flag on a node is removed; the break also
						// keeps the loop from skipping an element after RemoveAt.
						break;
					}
				}
			}
		}
		
		
		public void Update()
		{
		}
		
		
		public IExtensible Serialize()
		{
			var p=new bs.InvincibleModify();
			p.cast_skill=castSkill;
			p.switch_in=switchIn;
			return p;
		}
		void Deserialize(bs.InvincibleModify data)
		{
			castSkill=data.cast_skill;
			switchIn=data.switch_in;
		}
	}
}
