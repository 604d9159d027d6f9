/*
 * Scene widget whose event handlers connect a battle scene to the guide system through
 * GuideManager. Most handlers return early unless a forced guide is in progress. GuideByID instead
 * starts the configured guide only when GuideManager does not report it as already guided. Only
 * monsterId and guideId are saved.
 */
using DorneLix.Evteno.SceneDirectors;
using ProtoBuf;
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
	[AddComponentMenu("Scene Widgets/SW Guide")]
	public class Guide : Widget
	{
		public int monsterId;
		public int guideId;

		[EventMethod]
		public void OnGuide(Rig sourceRig, Rig.Event e, params object[] p)
		{
			if (!GuideManager.Instance.IfForceGuideProcessing)
				return;

			SceneDirector.Instance.Push<UIGuide>();
		}

		[EventMethod]
		public void GuideByID(Rig sourceRig, Rig.Event e, params object[] p)
		{
			// The cast means a negative guideId is checked as a large unsigned id.
			if (!GuideManager.Instance.IfGuided((uint)this.guideId)) {
				GuideManager.Instance.GuideByID(this.guideId, 0);
				return;
			}
		}
		
		[EventMethod]
		public void HideSkillBtn(Rig sourceRig, Rig.Event e, params object[] p)
		{
			if (!GuideManager.Instance.IfForceGuideProcessing)
				return;
		}
		
		[EventMethod]
		public void FullSP(Rig sourceRig, Rig.Event e, params object[] p)
		{
			if (!GuideManager.Instance.IfForceGuideProcessing)
				return;
			
            // The SP increase equals the Mana attribute of the local player's current hero.
            Character player = BattlefieldManager.Instance.player.mine.hero;
			player.status.IncSp(player.attr.GetAttr(Attr.Mana));
		}
		
		[EventMethod]
		public void OffDelegate(Rig sourceRig, Rig.Event e, params object[] p)
		{
		}
		
		[EventMethod]
		public void HalfDelegate(Rig sourceRig, Rig.Event e, params object[] p)
		{
		}

		[EventMethod]
		public void HideAsst(Rig sourceRig, Rig.Event e, params object[] p)
		{
			if (!GuideManager.Instance.IfForceGuideProcessing)
				return;
		}

		protected override IExtensible SerializeData()
		{
			swc.WidgetGuide data = new swc.WidgetGuide();
			data.monster_id = monsterId;
			data.guide_id = guideId;
			return data;
		}

		protected override void DeserializeData(IExtensible d)
		{

			monsterId = ((swc.WidgetGuide)d).monster_id;
			guideId = ((swc.WidgetGuide)d).guide_id;
		}
	}
}
