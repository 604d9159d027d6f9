/*
 * Scene widget that applies a list of skill effect ids to the character passed in with a rig
 * event. Only the master object reacts to the event. In multiplayer it also writes the target's
 * sync id and the ids into the sync message. Peers receive that message in Apply, look the target
 * up by id, and run the same ApplyEffects.
 */
using ProtoBuf;
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.Evteno.SceneWidgets
{
	
	using SkillEffect;

	[AddComponentMenu("Scene Widgets/SW DispatchEffects")]
	public class DispatchEffects : Widget
	{
		public List<int> eids = new List<int>();
		
		static readonly Rig.Event[] s_emitEvent = new Rig.Event[] { Rig.Event.OnEffectsDispatched };
		public override Rig.Event[] emitEvents { get { return s_emitEvent; } }

		[EventMethod]
		public void OnDispatch(Rig sourceRig, Rig.Event e, params object[] p)
		{
			if (eids.Count > 0)
			{
				// The first event argument must be the target GameObject, and targets without a
				// Character component are ignored.
				GameObject target = (GameObject)p[0];

				Character character = target.GetComponent<Character>();
				if (null == character)
					return;
				
				if (isMasterObject)
				{
					if (multiplayer)
					{
						sync.target_id = character.syncObject.id;
						sync.eids.AddRange(eids);
					}

					ApplyEffects(character, eids);
				}
			}
		}
		
		public override void Initialize()
		{
			base.Initialize();
			RegisterSync<proto.MSG_CC_SyncDispatchEffects>(Apply, null);
		}

		void ApplyEffects(Character character, List<int> eids)
		{
			foreach (int eid in eids)
			{
				EffectBase effect = EffectBase.CreateEffect(eid);
				if (effect != null)
				{
					effect.ctx.Capture(rig.syncObject, -1, null, Vector3.zero);
					character.targetObject.Accept(effect);
				}
			}
			// This event fires once per call, even when no id produced an effect.
			rig.Fire(Rig.Event.OnEffectsDispatched);
		}

		protected override IExtensible SerializeData()
		{
			swc.WidgetDispatchEffects data = new swc.WidgetDispatchEffects();
			data.eids.AddRange(eids);
			return data;
		}

		protected override void DeserializeData(IExtensible d)
		{
			eids = new List<int>(((swc.WidgetDispatchEffects)d).eids);
		}
		

		private proto.MSG_CC_SyncDispatchEffects sync { get { return SyncMsg<proto.MSG_CC_SyncDispatchEffects>(); } }

		private void Apply(IExtensible msg)
		{
			proto.MSG_CC_SyncDispatchEffects sync = (proto.MSG_CC_SyncDispatchEffects)msg;
			// An empty id list or an unknown or non-character target is ignored without firing any
			// event.
			if (sync.eids.Count > 0)
			{
				SyncObject target = SyncObjectSystem.Instance.Find(sync.target_id);
				if (null != target && null != target.character)
				{
					ApplyEffects(target.character, sync.eids);
				}
			}
		}
	}
}
