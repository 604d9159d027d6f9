/*
 * Counts kills of marked characters reported by configured rig events, firing OnCounterInc on each
 * counted kill and OnCounterTrigger when a group's condition holds. Each group pairs one rig event
 * with a condition, and only the first group, when set to Reach, drives a UI update through game
 * event 1100. Scene data replaces only the groups whose events point outside the rig, and
 * per-group counts travel by list position in MSG_CC_SyncCounter.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Evteno;
using DorneLix.Evteno.Sync;
using DorneLix.Table;
using DorneLix.Util;

namespace DorneLix.Evteno.SceneWidgets {
	[AddComponentMenu("Scene Widgets/SW Counter")]
	public class Counter : Widget {
		public enum Condition { First, Every, Reach, Less, Greater }
		static Rig.Event[] s_emitEvent = new Rig.Event[] { Rig.Event.OnCounterTrigger, Rig.Event.OnCounterInc };

		[Serializable]
		public class EmitCondition {
			public Condition condition;
			/// <summary>
			/// Threshold for Reach, Less and Greater; First and Every ignore it.
			/// </summary>
			public int times;

			public EmitCondition() { }
			public EmitCondition(string c, int t) {
				condition = EnumCvt<Condition>.Get(c);
				times = t;
			}
		}
		[Serializable]
		public class Group {
			public RigEvent re;
			[NonSerialized]
			public int count;
			public EmitCondition emitCond = new EmitCondition();
		}
		public bool updateUI;
		public string prefix;

		public List<Group> groups = new List<Group>();

		public override Rig.Event[] emitEvents { get { return s_emitEvent; } }

		public override void Initialize() {
			base.Initialize();
			RegisterSync<MSG_CC_SyncCounter>(ApplySync, FullSync);
		}
		void OnEnable() {
			UpdateUI();
		}
		[EventMethod]
		public void OnTrigger(Rig sourceRig, Rig.Event e, params object[] p) {
			GameObject go;
			// p[0] must be a GameObject, since any other type makes the cast throw.
			if (p.Length < 1 || null == (go = (GameObject)p[0])) {
				return;
			}
			Character character = go.GetComponent<Character>();
			// Only characters whose top mark is MustKill are counted.
			if (null == character || character.indicator.topMark != DorneLix.UI.TopMark.Type.MustKill) {
				return;
			}
			int key = RigEvent.ToKey(sourceRig, e);
			// A source already inactive is not counted, and one event can increase several groups
			// that share its key.
			for (int i = 0; i < groups.Count && go.activeSelf; i++) {
				if (groups[i].re.Equals(key)) {
					IncCount(groups[i], go);
				}
			}
		}
		void IncCount(Group g, GameObject go) {
			g.count++;
			rig.Fire(Rig.Event.OnCounterInc, go);
			// Example with times 3: Reach fires only on the third count, Less on the first two,
			// and Greater from the fourth on.
			if (g.emitCond.condition == Condition.First && g.count == 1 ||
				g.emitCond.condition == Condition.Every ||
				g.emitCond.condition == Condition.Reach && g.count == g.emitCond.times ||
				g.emitCond.condition == Condition.Less && g.count < g.emitCond.times ||
				g.emitCond.condition == Condition.Greater && g.count > g.emitCond.times) {
				rig.Fire(Rig.Event.OnCounterTrigger);
			}
			UpdateUI();
		}
		void UpdateUI() {
			if (!updateUI || groups.Count == 0) {
				return;
			}
			Group g = groups[0];
			if (g.emitCond.condition != Condition.Reach) {
				return;
			}
			// Sends the looked-up prefix text, the target count and the current count.
			GameEvent.Fire(1100, StringTable.getValue(prefix), g.emitCond.times, g.count);
		}

		protected override IExtensible SerializeData() {
			swc.WidgetCounter data = new swc.WidgetCounter() {
				update_ui = updateUI,
				prefix = prefix,
			};
			for (int i = 0; i < groups.Count; i++) {
				data.groups.Add(new swc.WidgetCounter.Group() {
					rig_event = RigEvent.ToKey(groups[i].re),
					condition = groups[i].emitCond.condition.ToString(),
					times = groups[i].emitCond.times,
				});
			}
			return data;
		}
		protected override void DeserializeData(IExtensible c) {
			swc.WidgetCounter data = (swc.WidgetCounter)c;
			updateUI = data.update_ui;
			prefix = data.prefixSpecified ? data.prefix : null;
			// Groups tied to events inside this rig keep their scene setup; external ones are
			// rebuilt from the data and resolved against the root rig.
			groups.RemoveAll(delegate(Group v) { return ExternalRigEvent(v.re); });
			for (int i = 0; i < data.groups.Count; i++) {
				swc.WidgetCounter.Group g = data.groups[i];
				if (ExternalRigEvent(g.rig_event)) {
					Group group = new Group() {
						re = RigEvent.ParseKey(g.rig_event, rig.root),
						emitCond = new EmitCondition(g.condition, g.times),
					};
					groups.Add(group);
				}
			}
		}

		IExtensible FullSync() {
			MSG_CC_SyncCounter scc = new MSG_CC_SyncCounter();
			for (int i = 0; i < groups.Count; i++) {
				scc.count.Add(groups[i].count);
			}
			return scc;
		}
		void ApplySync(IExtensible d) {
			MSG_CC_SyncCounter scc = (MSG_CC_SyncCounter)d;
			// Counts are matched by index, so both sides need the same groups in the same order.
			if (scc.count.Count != groups.Count) {
				Debug.LogWarning("mismatch groups, adandon sync", gameObject);
				return;
			}
			for (int i = 0; i < groups.Count; i++) {
				groups[i].count = scc.count[i];
			}
		}
	}
}
