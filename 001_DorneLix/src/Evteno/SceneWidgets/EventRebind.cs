/*
 * Scene widget that renames rig events: when an incoming event matches a Rebind's source, the rig
 * fires that rebind's target event with the same arguments. The emitted-event list joins
 * assumedEvents with each distinct target, built lazily or in Initialize. On load, only rebinds
 * whose source key passes ExternalRigEvent are replaced from the message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
	[AddComponentMenu("Scene Widgets/SW EventRebind")]
	public class EventRebind : Widget
	{
		[Serializable]
		public class Rebind
		{
			public Rig.Event to;
			public RigEvent re = new RigEvent();
		}

		public List<Rig.Event> assumedEvents = new List<Rig.Event>();
		public List<Rebind> rebinds = new List<Rebind>();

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
			// The list starts from assumedEvents as given and then adds each target not already
			// present; for example, assumed [A] with targets A and B gives [A, B].
			List<Rig.Event> resultEvents = new List<Rig.Event>(assumedEvents);
			foreach (Rig.Event ev in rebinds.ConvertAll<Rig.Event>(r => r.to))
				if (!resultEvents.Contains(ev))
					resultEvents.Add(ev);
			m_emitEvents = resultEvents.ToArray();
		}
		
		public override void Initialize()
		{
			base.Initialize();
			RefreshEmitEvents();
		}

		[EventMethod]
		public void OnRebind(Rig sourceRig, Rig.Event e, params object[] p)
		{
			int hash = RigEvent.ToKey(sourceRig, e);
			
			for (int i = 0; i < rebinds.Count; ++i)
			{
				// The first match wins, so later rebinds on the same source never fire.
				if (rebinds[i].re.Equals(hash))
				{
					rig.Fire(rebinds[i].to, p);
					break;
				}
			}
		}
		
		protected override IExtensible SerializeData()
		{
			swc.WidgetEventRebind data = new swc.WidgetEventRebind();
			for (int i = 0; i < rebinds.Count; ++i)
			{
				Rebind r = rebinds[i];
				data.rebinds.Add(new swc.WidgetEventRebind.Rebind {
						rig_ev = RigEvent.ToKey(r.re),
						to_ev = (int)rebinds[i].to,
					});
			}
			return data;
		}

		protected override void DeserializeData(IExtensible wer)
		{
			swc.WidgetEventRebind d = (swc.WidgetEventRebind)wer;
			
			// Saved rebinds are added after the kept ones, so they come later in the match order.
			rebinds.RemoveAll(v => ExternalRigEvent(v.re));
			for (int i = 0; i < d.rebinds.Count; ++i)
			{
				swc.WidgetEventRebind.Rebind r = d.rebinds[i];
				if (ExternalRigEvent(r.rig_ev))
				{
					Rebind rebind = new Rebind {
						re = RigEvent.ParseKey(r.rig_ev, rig.root),
						to = (Rig.Event)d.rebinds[i].to_ev,
					};
					rebinds.Add(rebind);
				}
			}
		}
	}
}
