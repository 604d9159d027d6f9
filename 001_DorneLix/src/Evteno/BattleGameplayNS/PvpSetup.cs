/*
 * Battle setting that restyles heroes for PvP just before the battle starts. Other players' heroes
 * get an outline in the friendly color when allied with the local player and in the hostile color
 * otherwise. Allied teammates' skill effects are turned off, and every hero's status bar is made
 * always visible. The setting then unsubscribes. The two colors are stored in the bs message as
 * packed integers.
 */
using System.Collections;
using UnityEngine;
using ProtoBuf;

namespace DorneLix.Evteno.BattleGameplayNS
{
	public class PvpSetup:IBattleGameplay
	{
		public Color friendlyColor=new Color(0f,0.5f,1f);
		public Color hostileColor=Color.red;
		
		
		public IEnumerator Initialize()
		{
			GameEvent.Subscribe(GameEvent.ID_ON_BATTLE_BEFORE_START, OnHeroReady);
			yield break;
		}
		
		public void Update()
		{
		}
		
		
		public void Destroy()
		{
			GameEvent.Unsubscribe(GameEvent.ID_ON_BATTLE_BEFORE_START, OnHeroReady);
		}
		
		
		public IExtensible Serialize()
		{
			var p=new bs.PvpSetup();
			p.friendly_color=friendlyColor.ToInt32();
			p.hostile_color=hostileColor.ToInt32();
			return p;
		}
		void Deserialize(bs.PvpSetup data)
		{
			friendlyColor = ColorExt.FromInt32(data.friendly_color);
			hostileColor = ColorExt.FromInt32(data.hostile_color);
		}
		
		
		void OnHeroReady(int e,params object[] p)
		{
			var localPlayer=BattleGameplay.localPlayer;
			BattleGameplay.players.ForEach((BattlePlayer player)=>
			{
				this.SetupLineColor(player,localPlayer);
				this.DisableTeammateSkillVfx(player,localPlayer);
				this.AlwayShowStatusBar(player);
			});
			
			GameEvent.Unsubscribe(GameEvent.ID_ON_BATTLE_BEFORE_START, OnHeroReady);
		}
		
		
		void SetupLineColor(BattlePlayer player,BattlePlayer localPlayer)
		{
			if(player!=localPlayer)
			{
				Color lineColor;
				if(Relation.Is(localPlayer.camp,player.camp,Relation.relation_mask__allied))
				{
					lineColor=this.friendlyColor;
				}
				else
				{
					lineColor=this.hostileColor;
				}
				
				player.heros.ForEach((hero)=>
				{
					hero.mats.ForEach((mat)=>
					{
						// Both shader properties are set on every material of the hero; the width
						// of 2 applies to friends and foes alike.
						mat.SetColor("_LineColor",lineColor);
						mat.SetFloat("_Outline_Width",2f);
					});
				});
			}
		}
		
		void DisableTeammateSkillVfx(BattlePlayer player,BattlePlayer localPlayer)
		{
			if(player!=localPlayer && Relation.Is(player.camp,localPlayer.camp,Relation.relation_mask__allied))
			{
				player.heros.ForEach((hero)=>
				{
					DisableSkillVfx(hero,Skill.Type.ActiveSkill);
					DisableSkillVfx(hero,Skill.Type.AsstSkill);
					DisableSkillVfx(hero,Skill.Type.BufSkill);
				});
			}
		}
		
		void DisableSkillVfx(Character hero,Skill.Type type)
		{
			hero.skill.GetSkills(type).ForEach((s)=>
			{
				// Every Effect component on each skill's motion node is disabled, across all
				// skills of the given type.
				System.Array.ForEach(s.motionNode.GetNodeComponents<Motion.Effect>(),(e)=>
				{
					e.enabled=false;
				});
			});
		}
		
		
		void AlwayShowStatusBar(BattlePlayer player)
		{
			player.heros.ForEach((hero)=>
			{
				// This covers the local player's heroes too, unlike the two steps before it.
				hero.indicator.statusBar.infoFader.alwaysShow=true;
			});
		}

	}
}
