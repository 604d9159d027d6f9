/*
 * Plays a boss showcase sequence. Play finds a Destination widget under the root rig, registers
 * OnEnd with the scene director and pushes a closing director and then a boss-show director aimed
 * at that destination. When the director calls back, OnEnd warps the local hero, pushes an opening
 * director and fires OnShowBossEnd. Only reposition is serialized.
 */
using UnityEngine;
using DorneLix.Evteno.Motion;
using DorneLix.Evteno.SceneDirectors;
using DorneLix.Table;

namespace DorneLix.Evteno.SceneWidgets
{
	[AddComponentMenu("Scene Widgets/SW PlayShowBoss")]
	public class PlayShowBoss : Widget
	{
		public Vector3 reposition;

		static Rig.Event[] s_emitEvent = { Rig.Event.OnShowBossEnd };
		public override Rig.Event[] emitEvents { get { return s_emitEvent; } }

		[EventMethod]
		public void Play(Rig sourceRig, Rig.Event e, params object[] p)
		{
			Destination des = this.rig.root.FindWidget<Destination>(null);
			// Without a Destination nothing is pushed, and OnShowBossEnd is never fired.
			if (null != des)
			{
				SceneDirector.Instance.callbackOnEnd = this.OnEnd;
				SceneDirector.Instance.Push<Closing>().Push<ShowBoss>(des.cachedTransform);
			}
		}

		void OnEnd()
		{
			var hero = battlefield.player.mine.hero;
            // reposition is local to this widget's transform; for example (0,0,2) puts the hero
            // two units along the widget's forward axis, scaled by the transform.
            hero.movement.Warp(transform.TransformPoint(reposition), hero.rotation);
			hero.ai.navigation.Warp();

			SceneDirector.Instance.Push<Opening>();

			this.rig.Fire(Rig.Event.OnShowBossEnd);
		}

		protected override ProtoBuf.IExtensible SerializeData()
		{
			var proto = new swc.WidgetPlayShowBoss();
			proto.reposition = CharacterUtil.ConvertVector(this.reposition);
			return proto;
		}

		protected override void DeserializeData(ProtoBuf.IExtensible w)
		{
			var proto = w as swc.WidgetPlayShowBoss;
			this.reposition = CharacterUtil.ConvertVector(proto.reposition);
		}
	}
}
