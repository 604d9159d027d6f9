/*
 * Scene widget that, on each emit event, spawns dispatchStarCount health stars from the rig's sync
 * object with the set effects; its settings load through DeserializeGlobal rather than
 * DeserializeData.
 */
using ProtoBuf;
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
	[AddComponentMenu("Scene Widgets/SW HealthStar")]
	public class HealthStar : Widget
	{
		public int hitHeroFx;
		public int skillEffect;

		public int dispatchStarCount = 3; 

		[EventMethod]
		public void OnEmit(Rig sourceRig, Rig.Event e, params object[] p)
		{
			for(int i = 0; i < dispatchStarCount; i++)
				Evteno.HealthStar.Create(rig.syncObject,hitHeroFx,skillEffect);
		}

		protected override void DeserializeGlobal(IExtensible hs)
		{
			swc.WidgetHealthStar data = (swc.WidgetHealthStar)hs;
			hitHeroFx = data.hit_hero_fx;
			skillEffect = data.skill_effect;
			dispatchStarCount = data.dispatch_star_count;

		}
	}
}
