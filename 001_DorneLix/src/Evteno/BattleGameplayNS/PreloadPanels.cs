/*
 * Battle setting that loads chosen UI panels up front and unloads them when destroyed. Names in
 * preloadPanels are matched by full type name against the fixed preloadPanelTypes list. Unknown
 * names are skipped, and matches load one after another.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using ProtoBuf;

using DorneLix.UI;
using DorneLix.UI.Battle;

namespace DorneLix.Evteno.BattleGameplayNS
{
	public class PreloadPanels:IBattleGameplay
	{
		public static List<Type> preloadPanelTypes=new List<Type>
		{
			typeof(BattlePanel),
			typeof(WaitSyncPanel),
			typeof(BattleChatPanel),			
			typeof(BattleArenaPanel),
			typeof(BattleCzPanel),
		};
		
		public List<string> preloadPanels=new List<string>();
		
		List<Panel> mPanels=new List<Panel>();

		public IEnumerator Initialize()
		{
			for(int i=0;i<preloadPanels.Count;i++)
			{
				var type=preloadPanelTypes.Find((v)=>0==string.Compare(v.FullName,preloadPanels[i]));
				if(type!=null)
				{
					var ui=UIManager.Instance;
					yield return ui.StartCoroutine(ui.AsyncGetPanel(type,(p)=>
					{
						mPanels.Add(p);
					}));
				}
			}
		}
		
		public void Update()
		{
		}
		
		public void Destroy()
		{
			for(int i=0;i<mPanels.Count;i++)
			{
				// Only panels whose load callback ran are unloaded, since mPanels holds just
				// those.
				UIManager.Instance.UnLoadPanel(mPanels[i]);
			}
			mPanels.Clear();
		}
		
		public IExtensible Serialize()
		{
			var data=new bs.PreloadPanels();
			data.panels.AddRange(preloadPanels);
			return data;
		}
		void Deserialize(bs.PreloadPanels data)
		{
			// The list is replaced, not merged.
			preloadPanels=new List<string>(data.panels);
		}
	}
}
