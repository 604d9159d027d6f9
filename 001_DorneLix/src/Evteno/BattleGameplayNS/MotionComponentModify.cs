/*
 * Battle setting that, just before the battle starts, re-initializes one component type on one
 * motion of every hero from a table row. The handler runs once and then unsubscribes itself.
 * Heroes lacking the motion node or the component are skipped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using DorneLix.Util;
using DorneLix.Evteno.Motion;


namespace DorneLix.Evteno.BattleGameplayNS
{
	public class MotionComponentModify:IBattleGameplay
	{
		public MotionType motionType;
		public Type componentType;
		public int reinitWithDataId;
		
		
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
					
					var node=hero.motion.GetMotionNode(motionType);
					if(node!=null)
					{
						var component=node.GetNodeComponent(componentType);
						if(component!=null)
						{
							component.InitFromTable(reinitWithDataId);
						}
					}
				}
			}
			
			GameEvent.Unsubscribe(GameEvent.ID_ON_BATTLE_BEFORE_START,OnHeroReady);
		}
		
		
		public void Update()
		{
		}
		
		
		public IExtensible Serialize()
		{
			var p=new bs.MotionComponentModify();
			p.motion_type=motionType.ToString();
			// The component type is stored as its full name, and an unset type as an empty string.
			p.component_type=(componentType==null?string.Empty:componentType.FullName);
			p.reinit_with_data_id=reinitWithDataId;
			return p;
		}
		void Deserialize(bs.MotionComponentModify data)
		{
			motionType=EnumCvt<MotionType>.Get(data.motion_type);
			if(!string.IsNullOrEmpty(data.component_type))
			{				
				// Names resolve only against the executing assembly; an empty name leaves
				// componentType unset.
				this.componentType=System.Reflection.Assembly.GetExecutingAssembly().GetType(data.component_type);
			}
			reinitWithDataId=data.reinit_with_data_id;
		}
	}
}
