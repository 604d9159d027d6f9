/*
 * Picks one target widget by weight when OnSelect fires, then fires OnRandomSelected to that
 * widget alone. A group takes part only if its widget has an OnRandomSelected callback on this
 * rig. The master object makes the pick, writes the chosen uid into the sync message and selects
 * it; other clients select when Apply receives the uid. The pending uid is kept so that a client
 * that becomes host can finish the pick in ChangeHost.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Evteno.Sync;

namespace DorneLix.Evteno.SceneWidgets
{
	[AddComponentMenu("Scene Widgets/SW Random")]
	public class Random : Widget
	{
		public List<Group> groups = new List<Group>();

		#region SYNC
		/// <summary>
		/// The uniqueId of a widget that has been picked but not yet fired to, or -1 when there is
		/// none.
		/// </summary>
		int mReadyToSelectUid = -1;
		#endregion

		static Rig.Event[] s_emitEvent = { Rig.Event.OnRandomSelected };
		public override Rig.Event[] emitEvents { get { return s_emitEvent; } }

		public override void Initialize()
		{
			base.Initialize();

			RegisterSync<proto.MSG_CC_SyncWidgetRandom>(Apply, null);
		}

		[EventMethod]
		public void OnSelect(Rig sourceRig, Rig.Event e, params object[] p)
		{
			int total = 0;
			for (int i = 0; i < this.groups.Count; ++i)
			{
				var i_group = this.groups[i];
				// The assignment saves each group's validity for the second loop.
				if (i_group.valid = this.Valid(i_group))
				{
					total += this.groups[i].weight;
				}
			}

			// Example: weights 3, 0 and 5, all valid, give a total of 8. Target 4 fails 4<3 and
			// drops to 1, fails 1<0, then passes 1<5, so the third group wins. A group with weight
			// 0 can never be chosen.
			int target = SRand.Range(0, total);
			for (int i = 0; i < this.groups.Count; ++i)
			{
				var i_group = this.groups[i];
				if (i_group.valid)
				{
					if (target < i_group.weight)
					{
						mReadyToSelectUid = i_group.widget.uniqueId;
						Debug.Log(string.Format("<color=yellow>{0}> Random.OnSelect, uid:{1}, isMasterObject:{2}</color>", rig.id, mReadyToSelectUid, isMasterObject));
						// Non-master objects record the pick but wait for the sync message before
						// selecting.
						if (this.isMasterObject)
						{
							if (multiplayer)
							{
								sync.uid = i_group.widget.uniqueId;
							}
							Select(i_group.widget);
						}
						break;
					}
					target -= i_group.weight;
				}
			}
		}

		void Select(Widget widget)
		{
			if (null != widget)
			{
				this.rig.FireTo(Rig.Event.OnRandomSelected, widget);
				mReadyToSelectUid = -1;
			}
		}

		[Serializable]
		public class Group
		{
			public int weight;
			public Widget widget;
			[NonSerialized]
			public bool valid;
		}

		internal bool Valid(Group g)
		{
			// check rig callback
			List<Callback> list;
			// A group is valid only if some OnRandomSelected callback belongs to a widget with the
			// same uniqueId.
			if (null != g.widget && this.rig.callbackDict.events.TryGetValue((int)Rig.Event.OnRandomSelected, out list))
			{
				for (int i = 0; i < list.Count; ++i)
				{
					var target = list[i].func.Target;

					if (target != null && target is Widget && ((Widget)target).uniqueId == g.widget.uniqueId)
					{
						return true;
					}
				}
			}
			return false;
		}

		protected override ProtoBuf.IExtensible SerializeData()
		{
			var proto = new swc.WidgetRandom();

			for (int i = 0; i < this.groups.Count; ++i)
			{
				var group = this.groups[i];
				// Groups without a widget are dropped when saving.
				if (null != group.widget)
				{
					proto.groups.Add(new swc.WidgetRandom.Group
					{
						weight = group.weight,
						widget_uid = group.widget.uniqueId
					});
				}
			}

			return proto;
		}

		protected override void DeserializeData(ProtoBuf.IExtensible d)
		{
			this.groups.Clear();
			var proto = d as swc.WidgetRandom;

			for (int i = 0; i < proto.groups.Count; ++i)
			{
				var group = new Group();
				group.weight = proto.groups[i].weight;
				group.widget = this.rig.root.FindWidget(proto.groups[i].widget_uid);

				this.groups.Add(group);
			}
		}

		proto.MSG_CC_SyncWidgetRandom sync
		{
			get { return SyncMsg<proto.MSG_CC_SyncWidgetRandom>(); }
		}

		void Apply(ProtoBuf.IExtensible msg)
		{
			var w = rig.root.FindWidget(((proto.MSG_CC_SyncWidgetRandom)msg).uid);
			Select(w);
		}

		public override void ChangeHost(bool isHost)
		{
			if (isHost && mReadyToSelectUid >= 0)
			{
				var w = rig.root.FindWidget(mReadyToSelectUid);
				Select(w);
			}
		}
	}
}
