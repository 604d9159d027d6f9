/*
 * Shows a text notice when a matching rig event arrives. OnNotice finds the entry for the source
 * rig and event, looks its text key up in the string table and passes any non-empty result to the
 * UI manager. The entry list is saved to and rebuilt from a protobuf message; rigs are stored by
 * id and found again through the root rig on load.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.Evteno.SceneWidgets
{
	[AddComponentMenu("Scene Widgets/SW Notice")]
	public class Notice : Widget
	{
		public List<EvNotice> evns = new List<EvNotice>();

		[EventMethod]
		public void OnNotice(Rig sourceRig, Rig.Event ev, params object[] p)
		{
			// Find returns the first entry that matches both rig and event, so any later
			// duplicates are ignored.
			EvNotice ef = evns.Find(v => v.rig == sourceRig && v.ev == ev);
			// Entries with a null or empty text key are skipped before the table lookup.
			if (ef != null && ef.text != null && ef.text.Length > 0)
			{
				string text = Table.StringTable.getValue(ef.text);
				if (text.Length > 0)
				{
					UIManager.Instance.Notice(text);
				}
			}
		}

		[Serializable]
		public class EvNotice
		{
			public Rig rig;
			public Rig.Event ev;
			public string text;

			public override string ToString()
			{
				// Reads rig.id and rig.name, so it needs a non-null rig.
				return string.Format("[{0}]{1},{2}", rig.id, rig.name, ev);
			}
		}

		protected override ProtoBuf.IExtensible SerializeData()
		{
			var proto = new swc.WidgetNotice();
			for (int i = 0; i < evns.Count; ++i)
			{
				proto.evns.Add(new swc.WidgetNotice.EvNotice() {
					rig_id = this.evns[i].rig.id,
					ev = (int)this.evns[i].ev,
					text = this.evns[i].text
				});
			}
			return proto;
		}

		protected override void DeserializeData(ProtoBuf.IExtensible wn)
		{
			var wwn = wn as swc.WidgetNotice;
			this.evns.Clear();
			for (int i = 0; i < wwn.evns.Count; ++i)
			{
				this.evns.Add(new EvNotice() {
					rig = this.rig.root.FindRig(wwn.evns[i].rig_id),
					ev = (Rig.Event)wwn.evns[i].ev,
					text = wwn.evns[i].text
				});
			}
		}
	}
}
