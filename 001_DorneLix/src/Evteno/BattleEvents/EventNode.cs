/*
 * Base of the battle event tree that decides victory and failure. A node is configured from a
 * battle_events table record through Init, which calls Decode with its parameters, and is then
 * switched on and off with Active and Deactive. When its outcome changes it calls SetResult, which
 * stores the result and notifies onResultChanged. A parent EventSet subscribes to that callback,
 * so results flow up the parent chain to eventRoot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using DorneLix.Evteno.SceneWidgets;

namespace DorneLix.Evteno.BattleEvents
{
	/// <summary>
	/// 事件节点。
	/// 事件节点基类，EventSetObject用来描述一组事件节点（EventNode）组成的事件集。
	/// </summary>
	public abstract class EventNode
	{
		// 重载

		public abstract BattleEvent battleEvent { get;  }

		// 动态/静态

		static public EventNode Create(string type) {
			// Parses the table's type string into a BattleEvent, then builds the matching node
			// with no GameObject.
			var be = Util.EnumCvt<BattleEvent>.Get(type, true);
			return CreateForEditor(be);
		}

		/// <summary>
		/// Only the event types with a case here can be built.
		/// </summary>
		static public EventNode CreateForEditor(BattleEvent be, GameObject gameObject=null) {
			EventNode node = null;
			switch (be) {
			case BattleEvent.EventSet:
				node = new EventSet();
				break;
			case BattleEvent.HerosKilled:
				node = new HerosKilled();
				break;
			case BattleEvent.AllTreasureChestsOpened:
				node = new AllTreasureChestsOpened();
				break;
			case BattleEvent.MonstersKilled:
				node = new MonstersKilled();
				break;
			case BattleEvent.Timeout:
				node = new Timeout();
				break;
			case BattleEvent.RigsDestroyed:
				node = new RigsDestroyed();
				break;
			case BattleEvent.RigEventTriggered:
				node = new RigEventTriggered();
				break;
			case BattleEvent.HerosAliveCount:
				node = new HerosAliveCount();
				break;
			case BattleEvent.ConflictZonePvp:
				node = new ConflictZonePvp();
				break;
			}

			node.gameObject = gameObject;
			return node;
		}

		// 公开方法

		public virtual bool customizeFailedReason {
			get { return false; }
		}

		public virtual string failedReason {
			// Looks up the failure reason key in the string table.
			get { return Table.StringTable.getValue(mFailedReasonDict); }
		}

		public virtual void Active() { }
		public virtual void Deactive() { }
		public virtual void Decode(Parameters p) { }

		// 事件结果回调

		public delegate void OnResultChanged(BattleResult battleResult, EventNode keyNode);
		public OnResultChanged onResultChanged;
		/// <summary>
		/// The result this node reports when its condition fires, read from the table record.
		/// </summary>
		public BattleResult expectedResult = BattleResult.None;

		// 公开成员

		/// <summary>
		/// The table identifier, used to keep track of the record
		/// id into the csv file.
		/// </summary>
		public int tableId = -1;

		// 属性

		// 父事件节点，如果是事件集，那么它的子事件节点的parent会被设为它自己
		public EventNode parent { get; set; }

		public BattleResult battleResult {
			get { return mResult; }
		}

		public GameObject gameObject {
			get; private set;
		}

		public BattlefieldManager battlefield {
			get {
				return BattlefieldManager.Instance;
			}
		}

		public bool inBattle {
			get {
				// True only while the battlefield is in battle and the root of the tree has not
				// been decided yet. Nodes use this to avoid reporting after the outcome is set.
				return battlefield.inBattle
					&& eventRoot.battleResult == BattleResult.None;
			}
		}

		public proto.BattleType battleType {
			get { return battlefield.battleType; }
		}

		public string failedReasonDict {
			get { return mFailedReasonDict; }
			set { mFailedReasonDict = value; }
		}


		public DorneLix.Evteno.SceneWidgets.Root rigRoot {
			get
			{
				// The Root component is looked up once and then cached. gameObject must be set
				// first.
				if (null == mRigRoot)
				{
					mRigRoot = this.gameObject.GetComponent<DorneLix.Evteno.SceneWidgets.Root>();
				}
				return mRigRoot;
			}
		}

		// 根事件节点，如果是事件集，那么它的子事件节点的eventRoot会被设为它的eventRoot
		public EventNode eventRoot {
			get {
				var node = this;
				// Walks the parent links up to the topmost node, which has no parent.
				while (node.parent != null) {
					node = node.parent;
				}
				return node;
			}
		}

		// 在运行时会被引用的场景数据表

        public static ProtoBufMap<table.BattleEvents, table.BattleEventsRecord, int> s_tableData;
		public static ProtoBufMap<table.BattleEvents, table.BattleEventsRecord, int> tableData {
			get {
				// Loaded once, on first use. During play it shares TableManager's battle_events
				// table. Outside play mode it is read from file.
				if (s_tableData == null) {
					if (Application.isPlaying) {
						s_tableData = TableManager.Instance.battle_events_;
					} else {
                        s_tableData = new ProtoBufMap<table.BattleEvents, table.BattleEventsRecord, int>();
						s_tableData.EditorLoadFromFile("battle_events", false);
					}
				}
				return s_tableData;
			}
		}

		// 场景没有开始前，初始化事件节点数据
		public void Init(int id, GameObject gameObject) {
			// Resets the node before the lookup. A missing record leaves it unconfigured, with
			// tableId -1 and result None.
			tableId = -1;
			expectedResult = BattleResult.None;
			mResult = BattleResult.None;
			this.gameObject = gameObject;

			var record = tableData.GetRecord(id);
			if(null != record)
			{
				// The record's type must match this node's class, or loading stops with an
				// exception that names the id.
				if (battleEvent != Util.EnumCvt<BattleEvent>.Get(record.type, true))
					throw new Exception(string.Format("id:{0} is expected to be of type {1}, but it's {2}", id, battleEvent, record.type));
				Init(record, gameObject);
			}
		}

		public void Init(table.BattleEventsRecord record, GameObject gameObject) {
			// gameObject is set before Decode because EventSet.Decode passes it on to the children
			// it creates.
			this.gameObject = gameObject;
			tableId = record.id;
			expectedResult = Util.EnumCvt<BattleResult>.Get (record.expected_result, true);
			failedReasonDict = record.failed_reason_dict;
			Decode (new Parameters (record));
		}

		public void SetExpectedResult() {
			SetResult(expectedResult, this);
		}

		// @保护

		protected void SetResult(BattleResult battleResult, EventNode keyNode) {
			// The result is stored before listeners run, so a parent reading battleResult inside
			// the callback sees the new value.
			mResult = battleResult;
			if (null != onResultChanged) {
				onResultChanged(mResult, keyNode);
			}
		}

		// 封装对SceneWidgetManager.Instance的访问
		protected Coroutine StartCoroutine(IEnumerator routine) {
			return SceneWidgetManager.Instance.StartCoroutine(routine);
		}

		// 封装对SceneWidgetManager.Instance的访问
		protected void StopCoroutine(ref Coroutine routine) {
			// Clearing the caller's handle makes a repeated stop do nothing.
			if (null != routine) {
				SceneWidgetManager.Instance.StopCoroutine(routine);
				routine = null;
			}
		}

		// @私有

		protected Coroutine WaitForFrames(int frames=10) {
			// Returns a coroutine, run on SceneWidgetManager, that finishes after the given number
			// of frames.
			return StartCoroutine(InternalWaitForFrames(frames));
		}

		private IEnumerator InternalWaitForFrames(int frames) {
			for(int i = 0; i < frames; ++i) {
				yield return null;
			}
		}

		// 子类

		// 从CSV的int_params、string_params、float_params列的表格数据解析出的事件节点参数。
		public class Parameters {

			public List<int> intParams;
			public List<float> floatParams;
			public List<string> stringParams;

			public Parameters() {}
			public Parameters(table.BattleEventsRecord record) {
				intParams = record.int_params;
				floatParams = record.float_params;
				stringParams = record.string_params;
			}
		}

		// @成员

		private BattleResult mResult = BattleResult.None;
		private string mFailedReasonDict = string.Empty;
        private DorneLix.Evteno.SceneWidgets.Root mRigRoot;
	}
}
