/*
 * Scene widget that turns one incoming rig event into a cycle of outgoing events. When a Flip's
 * source event arrives, it fires the next event in its loop and advances a wrapping index.
 * Initialize drops empty flips, resets indexes and rebuilds the emitted-event list before
 * registering sync. FullSync and ApplySync exchange indexes keyed by source event, so peers
 * continue at the same step.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
	[AddComponentMenu("Scene Widgets/SW EventFlip")]
	public class EventFlip : Widget
	{
		[Serializable]
		public class Flip
		{
			/// <summary>
			/// Position of the next loop event to fire; it is not saved with the component, is
			/// reset in Initialize, and travels only through sync.
			/// </summary>
			[NonSerialized] public int index;
			
			public RigEvent re = new RigEvent();
			public List<Rig.Event> loop = new List<Rig.Event>();
		}
		
		public List<Flip> flips = new List<Flip>();

		Rig.Event[] m_emitEvents;
		public override Rig.Event[] emitEvents
		{
			get
			{
				if (m_emitEvents == null)
					RefreshEmitEvents();
				return m_emitEvents;
			}
				
		}
		
		public void RefreshEmitEvents()
		{
			List<Rig.Event> resultEvents = new List<Rig.Event>();
			for (int i = 0; i < flips.Count; ++i)
			{
				for (int j = 0; j < flips[i].loop.Count; ++j)
				{
					resultEvents.Add(flips[i].loop[j]);
				}
			}
			// The result is null rather than an empty array when no flip has events, and duplicate
			// events are kept.
			m_emitEvents = resultEvents.Count > 0 ? resultEvents.ToArray() : null;
		}

		public override void Initialize()
		{
			base.Initialize();
			
			// Empty loops must go because OnFlip takes a modulo by the loop count.
			flips.RemoveAll(v => v.loop.Count == 0);
			flips.ForEach(v => v.index = 0);
			
			RefreshEmitEvents();
			
			RegisterSync<proto.MSG_CC_SyncEventFlip>(ApplySync, FullSync);
		}

		[EventMethod]
		public void OnFlip(Rig sourceRig, Rig.Event e, params object[] p)
		{
			int hash = RigEvent.ToKey(sourceRig, e);
			
			for (int i = 0; i < flips.Count; ++i)
			{
				Flip flip = flips[i];
				// Only the first flip matching the source event reacts.
				if (flip.re.Equals(hash))
				{
					rig.Fire(flip.loop[flip.index], p);
					// For example, with a loop of three events, index 2 fires the third event and
					// wraps back to 0.
					flip.index = (flip.index + 1) % flip.loop.Count;
					break;
				}
			}
		}
		
		protected override IExtensible SerializeData()
		{
			swc.WidgetEventFlip data = new swc.WidgetEventFlip();
			for (int i = 0; i < flips.Count; ++i)
			{
				swc.WidgetEventFlip.Flip flip = new swc.WidgetEventFlip.Flip {
					rig_ev = RigEvent.ToKey(flips[i].re),
				};
				flip.loop.AddRange(flips[i].loop.ConvertAll<int>(v => (int)v));
				
				data.flips.Add(flip);
			}
			
			return data;
		}

		protected override void DeserializeData(IExtensible wef)
		{
			swc.WidgetEventFlip d = (swc.WidgetEventFlip)wef;
			
			// Only flips whose event passes ExternalRigEvent are replaced from the message; the
			// others keep their current values.
			flips.RemoveAll(v => ExternalRigEvent(v.re));
			for (int i = 0; i < d.flips.Count; ++i)
			{
				swc.WidgetEventFlip.Flip f = d.flips[i];
				if (ExternalRigEvent(f.rig_ev))
				{
					Flip flip = new Flip {
						re = RigEvent.ParseKey(d.flips[i].rig_ev, rig.root),
						loop = new List<Rig.Event>(d.flips[i].loop.ConvertAll<Rig.Event>(v => (Rig.Event)v))
					};
					flips.Add(flip);
				}
			}
		}
		
		//sync
		private IExtensible FullSync()
		{
			proto.MSG_CC_SyncEventFlip data = new proto.MSG_CC_SyncEventFlip();
			for (int i = 0; i < flips.Count; ++i)
			{
				data.flips.Add(new proto.MSG_CC_SyncEventFlip.Flip {
						rig_ev = RigEvent.ToKey(flips[i].re),
						index = flips[i].index,
					});
			}
			return data;
		}
		
		private void ApplySync(IExtensible d)
		{
			proto.MSG_CC_SyncEventFlip sync = (proto.MSG_CC_SyncEventFlip)d;
			for (int i = 0; i < sync.flips.Count; ++i)
			{
				// Sync entries with no matching local flip are skipped.
				Flip flip = flips.Find(v => RigEvent.ToKey(v.re) == sync.flips[i].rig_ev);
				if (flip != null)
				{
					flip.index = sync.flips[i].index;
				}
			}
		}
	}
}
