/*
 * A per-character state machine over MotionNodes. Awake builds one node per id in motions, and
 * CStart enters the start node. CFixedUpdate updates the current node each fixed frame; once the
 * node has finished or its phase reaches Ready2Hit, a cached request runs or the default Idle node
 * is entered. TransitionRequest checks the shared MotionTransition table and otherwise caches the
 * node when the controller allows it, while DirectTransit skips that check. In multiplayer,
 * syncable switches on the master object are sent as sync messages, and incoming messages are
 * applied by ApplySyncMotionNode.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using proto;
using table;

namespace DorneLix.Evteno.Motion
{
	public class MotionSystem : CharacterComponent
	{
		public delegate void OnEventD(MotionNode motionNode);

		public List<MotionNode> nodes = new List<MotionNode>();

		public int currentIndex
		{
			get { return null == currentNode ? -1 : currentNode.index; }
		}
		public MotionType type
		{
			get { return null == currentNode ? MotionType.Num : currentNode.motionType; }
		}
		public MotionPhase phase
		{
			get { return null == currentNode ? MotionPhase.Num : currentNode.phase.phase; }
		}

		private CallbackDict mEvents = new CallbackDict();

		/// <summary>
		/// This holds at most one pending request, and building it marks the node's watcher as
		/// Cached.
		/// </summary>
		struct CacheNode
		{
			public MotionNode node;
			public float speed;
			public Parameter parameters;

			public CacheNode(MotionNode n, float s, Parameter p)
			{
				node = n;
				node.watcher.state = MotionWatcher.State.Cached;
				speed = s;
				parameters = p;
			}

			/// <summary>
			/// This reclaims the held parameters, so a caller that has already passed them to a
			/// node must null the field first, as CacheTransit does.
			/// </summary>
			public void Clear()
			{
				node = null;
				speed = 1f;
				Parameter.Reclaim(parameters);
				parameters = null;
			}
		};

		private CacheNode mCacheNode;

		public bool hasCachedMotion
		{
			get { return object.ReferenceEquals(null, mCacheNode.node) == false; }
		}
		public MotionNode cachedMotion
		{
			get { return mCacheNode.node; }
		}

		public MotionTransition transition
		{
			get { return MotionTransition.Instance; }
		}

		/// <summary>
		/// This is the node id entered by CStart, looked up by id rather than by index;
		/// COnDespawned sets it to -1.
		/// </summary>
		private int mStartAt;

		public int[] motions;

		public MotionNode defaultNode;

		public MotionNode currentNode;

		public MotionNode previousNode;

		private Sync.Stub mSync;

		public bool deactivateCharacterAtEndOfUpdate { get; set; }

		public MotionNode GetMotionNode(MotionType motionType)
		{
			for (int i = 0; i < nodes.Count; i++)
			{
				if (nodes[i].motionType == motionType)
				{
					return Node(i);
				}
			}
			return null;
		}

		public MotionNode GetMotionNode(int id)
		{
			for (int i = 0; i < nodes.Count; i++)
			{
				if (nodes[i].id == id)
				{
					return Node(i);
				}
			}
			return null;
		}

		/// <summary>
		/// It returns null for an out-of-range index, and also for a node whose type is still Num,
		/// in which case it logs an error.
		/// </summary>
		public MotionNode Node(int index)
		{
			if (index >= 0 && index < nodes.Count)
			{
				var node = nodes[index];
				if ((int)node.motionType < (int)MotionType.Num)
				{
					return node;
				}
				Debug.LogError(string.Format("{0}: motion node(id:{1},index:{2}) hasn't been initialized", name, node.id, index));
			}
			return null;
		}

		/// <summary>
		/// Motion types listed here are broadcast in multiplayer, and motions of any other type are
		/// switched locally on every client.
		/// </summary>
		private bool MotionSyncable(MotionType motionType)
		{
			return motionType == MotionType.Idle || motionType == MotionType.Walk || motionType == MotionType.Run || motionType == MotionType.Swipe
					|| motionType == MotionType.Combo || motionType == MotionType.FinalCombo || motionType == MotionType.Skill || motionType == MotionType.Charge
					|| motionType == MotionType.ChargeMove || motionType == MotionType.ChargeAttack || motionType == MotionType.TakeHit 
					|| motionType == MotionType.StrikeIntoAir || motionType == MotionType.Dizzy || motionType == MotionType.QTE;
		}

		private bool MotionCancelable(MotionType motionType)
		{
			return motionType == MotionType.Walk || motionType == MotionType.Run || motionType == MotionType.Swipe
					|| motionType == MotionType.Combo || motionType == MotionType.Skill || motionType == MotionType.Charge
					|| motionType == MotionType.ChargeMove || motionType == MotionType.ChargeAttack || motionType == MotionType.QTE;
		}


		#region 动作通知
		#region 订阅接口
		public void Subscribe(MotionType motionType, MotionStage motionStage, OnEventD onEvent, int triggerCount = -1)
		{
			int motionEvent = MotionEvent(motionType, motionStage);
			mEvents.Add(motionEvent, onEvent, triggerCount);
		}

		public void Unsubscribe(MotionType motionType, MotionStage motionStage, OnEventD onEvent)
		{
			int motionEvent = MotionEvent(motionType, motionStage);
			mEvents.Remove(motionEvent, onEvent);
		}
		#endregion

		#region Motion驱动器,MotionNode会调用
		public void Fire(MotionNode motionNode, MotionStage motionStage)
		{
			int motionEvent = MotionEvent(motionNode.motionType, motionStage);
			// BeginList and EndList bracket the iteration. A callback that reports itself expired
			// after firing is removed by its delegate.
			List<Callback> list = mEvents.BeginList(motionEvent);
			if (list != null)
			{
				for (int i = 0; i < list.Count; ++i)
				{
					Callback cb = list[i];
					if (cb.disposed == false && cb.expired == false)
					{
						OnEventD onEvent = (OnEventD)cb.Invoke();
						onEvent(motionNode);
						if (cb.expired)
							mEvents.Remove(motionEvent, onEvent);
					}
				}
				mEvents.EndList(ref list);
			}
		}
		#endregion

		// 将动作种类和动作状态变更,映射为动作事件
		private int MotionEvent(MotionType motionType, MotionStage motionStage)
		{
			// Two stages per type give each pair its own key, e.g. type 3 with stage 1 gives 7;
			// keys stay distinct only while stage values are below 2.
			return ((int)motionType) * 2 + (int)motionStage;
		}
		#endregion

		#region 生命周期回调
		public override void Awake()
		{
			// Nodes are built only when a character exists, and ids with no table record produce
			// no node.
			if (null != character && null != motions)
			{
				for (int l = 0; l < motions.Length; l++)
				{
					CreateNode(motions[l]);
				}
			}
			RegisterSync();
		}

		/// <summary>
		/// This drops the pending request. The blender is stopped only for a living character, so a
		/// death animation keeps playing.
		/// </summary>
		void OnDisable()
		{
			// 取消尚未执行的动作
			ClearCacheNode();
			// 停止播放动画
			// 如果角色已经死亡, 动作组件将会播放死亡动画
			if (null != character && character.status.alive)
				character.blender.Stop();
		}

		public override void CStart()
		{
			defaultNode = GetMotionNode(MotionType.Idle);
			SwitchMotion(GetMotionNode(mStartAt));

			character.events.Subscribe(CharacterEvents.Event.OnRevive, OnRevive);
		}

		void OnRevive(TargetObject targetObject, int[] p)
		{
			// 对之前(不应该启用的故事点)已启用对象停止动画播放
			// 并顺利切换输入状态
			if (character.activeInHierarchy == false)
			{
				character.blender.Stop();
				SwitchMotion();
			}
		}

		public override void CUpdate()
		{
			character.blender.RenderUpdate();
		}

		public override void CFixedUpdate()
		{
			// This assumes a current node is set. The node's Update returns its finished flag, and
			// after finishing or reaching Ready2Hit a cached request runs first; failing that, the
			// default node is entered when the node finished or when the table allows it.
			bool motionFinished = currentNode.Update();
			if (deactivateCharacterAtEndOfUpdate)
			{
				// 在当前帧内禁用角色
				// 1. 跳过转场检测, 防止发生Error: Removing a null object
				// 2. root节点必须在最后一帧禁用, 否则不背景特效异常
				character.SetActive(false);
				deactivateCharacterAtEndOfUpdate = false;
			}
			else if (motionFinished || (int)phase >= (int)MotionPhase.Ready2Hit)
			{
				// 检测是否有缓存动作
				if (!CacheTransit())
				{
					// 一次性动作, 回Idle
					if (motionFinished || TransitionTest(defaultNode.index))
						DirectTransit(defaultNode.index);
				}
			}		
		}

		public override void COnDespawned()
		{
			// 关闭旧动作
			if (null != currentNode)
			{
				// Passing null marks this as a final end, so for example BlockingEffect removes
				// its effect instead of handing it over.
				currentNode.End(null);
				currentNode = null;
			}

			// 清除nodes中的状态
			for (int i = 0; i < nodes.Count; i++)
				nodes[i].OnDespawned();
			// 清除缓存节点
			ClearCacheNode();
			// 清除起始节点
			mStartAt = -1;
			mEvents.Clear();

			previousNode = null;

			if (null != character)
				character.blender.Stop();
		}
		#endregion

		#region 动作节点管理
		/// <summary>
		/// 初始化动作状态
		/// </summary>
		/// <param name="motionType"></param>
		/// <param name="id"></param>
		/// <returns></returns>
		public MotionNode InitializeMotion(MotionType motionType, int id)
		{
			// An existing node with this id is reused, otherwise one is created. Either way its
			// type is overwritten, which is what makes it returnable by Node.
			MotionNode motionNode = null;
			// 检查是否已经添加同类型节点
			for (int i = 0; i < nodes.Count; ++i)
			{
				if (nodes[i].id == id)
				{
					motionNode = nodes[i];
					break;
				}
			}

			if (null == motionNode)
				motionNode = CreateNode(id);
			
			if (null != motionNode)
				motionNode.motionType = motionType;

			return motionNode;
		}

		private MotionNode CreateNode(int id)
		{
			MotionNode motionNode = null;
			MotionsRecord motionRecord = TableManager.Instance.motions_.GetRecord(id);
			if (null != motionRecord)
			{
				motionNode = new MotionNode();
				motionNode.id = id;
				motionNode.character = character;

				// 初始化Anim
				Anim anim = motionNode.AcquireNodeComponent<Anim>();
				anim.Init(character.animPrefix, motionRecord);
				motionNode.anim = anim;

				// 初始化阶段标记
				motionNode.phase = motionNode.AcquireNodeComponent<Phase>();
				motionNode.phase.InitFromTable(motionRecord.phase);

				for (int i = 0; i < motionRecord.component.Count; i++)
				{
					var comp = motionRecord.component[i];
					motionNode.AddNodeComponentFromTable(comp.type, comp.res_id);
				}

				// The index equals the node's position in nodes, which Node(index) relies on.
				nodes.Add(motionNode);
				motionNode.index = nodes.Count - 1;
			}

			return motionNode;
		}
		#endregion

		#region 动作检测接口
		/// <summary>
		/// 指定开始节点
		/// </summary>
		/// <param name="startAt"></param>
		public void StartAt(int startAt)
		{
			mStartAt = startAt;
		}

		/// <summary>
		/// 中断动作
		/// </summary>
		public void Reset()
		{
			// Die and Dizzy cannot be interrupted. Any other motion drops the pending request and
			// enters the default node.
			if (null == currentNode)
				return;

			var motionType = currentNode.motionType;
			if (motionType != MotionType.Die && motionType != MotionType.Dizzy)
			{
				ClearCacheNode();
				SwitchMotion();
			}
		}

		/// <summary>
		/// 获得动作时间
		/// </summary>
		public float MotionTime(int runtimeIndex)
		{
			MotionNode node = Node(runtimeIndex);
			return null != node ? node.length : 0f;
		}

		/// <summary>
		/// 检测转换可行性
		/// </summary>
		/// <param name="runtimeIndex"></param>
		/// <returns></returns>
		public bool TransitionTest(int runtimeIndex)
		{
			MotionNode node = Node(runtimeIndex);
			if (null != node)
			{
				// A request for the node that is already running is refused.
				if (null != currentNode && object.ReferenceEquals(currentNode, node))
					return false;
				return TransitionTest(node.motionType);
			}
			return false;
		}

		/// <summary>
		/// 检测转换可行性
		/// </summary>
		/// <param name="motionType"></param>
		/// <returns></returns>
		public bool TransitionTest(MotionType motionType, bool ignoreCache = false)
		{
			// This is true when the table allows the transition, or, unless ignoreCache is set,
			// when the controller would cache the request.
			return transition.Transit(this.type, this.phase, motionType, this.character)
				|| (!ignoreCache && this.character.controller.MotionCacheable(motionType));
		}
		#endregion

		#region 执行动作转换
		/// <summary>
		/// 切换到到动作
		/// </summary>
		/// <param name="node"></param>
		public bool TransitionRequest(int runtimeIndex, float speed = 1f, Parameter nodeParameters = null)
		{
			MotionNode node = Node(runtimeIndex);
			// The parameters are owned by this call: they go to the node or into the cache, or
			// they are reclaimed at the end.
			if (null != node && node != currentNode)
			{
				// 如果请求的是非待机状态，就取消先前缓存的动作
				if (node.motionType != MotionType.Idle)
				{
					ClearCacheNode();
				}

				// 尝试转换
				if (transition.Transit(type, phase, node.motionType, character))
				{
					return DirectTransit(runtimeIndex, speed, false, nodeParameters);
				}
				else if (character.controller.MotionCacheable(node.motionType))
				{
					// 缓存动作
					CachingNode(node, speed, nodeParameters);
					return true;
				}
			}
			// 回收动作参数
			Parameter.Reclaim(nodeParameters);
			return false;
		}

		/// <summary>
		/// 直接执行转换, 跳过缓存测试与转换测试
		/// 对于触发性动作(受击, 质变, 入场等), 不应该被常规的检测逻辑丢弃不执行,
		/// 则应该使用DirectTransit
		/// </summary>
		/// <param name="node"></param>
		public bool DirectTransit(int runtimeIndex, float speed = 1f, bool checkCacheNode = false, Parameter nodeParameters = null)
		{
			// With checkCacheNode set, a pending cached request takes priority; this node's
			// parameters are then reclaimed and false is returned.
			MotionNode node = Node(runtimeIndex);
			if (null != node)
			{
				if (!checkCacheNode || !CacheTransit())
				{
					// On a non-master object, syncable motions are not switched here although true
					// is returned, and the switch instead arrives through ApplySyncMotionNode.
					node.SetupParameters(nodeParameters);
					// 作为操控者, 同步消息已经发出
					// 作为被操作者, 屏蔽消息
					if (character.syncObject.isMasterObject || !MotionSyncable(node.motionType))
					{
						// 同步
						if (MotionSyncable(node.motionType) && multiplayer)
							SyncMotionNode(node, speed, syncMotion);
						SwitchMotion(node, speed);
					}
					return true;
				}
			}

			// 回收参数
			Parameter.Reclaim(nodeParameters);
			return false;
		}
		#endregion

		#region 编排动作转换
		/// <summary>
		/// 缓存一个动作，在运行中的动作结束后再启动，否则丢弃
		/// </summary>
		/// <param name="node"></param>
		public void CachingNode(MotionNode node, float speed = 1f, Parameter nodeParameters = null)
		{
			// This replaces any previous pending request directly, without marking it Failed.
			mCacheNode = new CacheNode(node, speed, nodeParameters);
		}

		/// <summary>
		/// Num clears whatever is pending. The cleared node's watcher is marked Failed and its
		/// parameters are reclaimed.
		/// </summary>
		public void ClearCacheNode(MotionType motionType = MotionType.Num)
		{
			MotionNode cacheNode = mCacheNode.node;
			if (null != cacheNode)
			{
				// 必须是指定的motionType, 或者可以清除任意
				if (motionType == MotionType.Num || cacheNode.motionType == motionType)
				{
					// 判定动作失败
					if (null != cacheNode.watcher)
						cacheNode.watcher.state = MotionWatcher.State.Failed;
					mCacheNode.Clear();
				}
			}
		}
		private bool CacheTransit()
		{
			if (null != mCacheNode.node)
			{
				// The cache is emptied whether or not the switch happens, so a request that fails
				// the transition check here is dropped.
				float tempSpeed = mCacheNode.speed;
				MotionNode tempNode = mCacheNode.node;
				// The parameters move to the node before Clear, and nulling the field first keeps
				// Clear from reclaiming what the node now owns.
				tempNode.SetupParameters(mCacheNode.parameters);
				// 清除暂存数据
				mCacheNode.parameters = null;
				mCacheNode.Clear();

				// 如果不检测动作转换, 则可能导致动作组件Start失败抛异常
				if (null == currentNode || currentNode.finished || transition.Transit(type, phase, tempNode.motionType, character))
				{
					// 作为操控者, 同步消息已经发出
					// 作为被操作者, 屏蔽消息
					if (character.syncObject.isMasterObject || !MotionSyncable(tempNode.motionType))
					{
						// 同步
						if (MotionSyncable(tempNode.motionType) && multiplayer)
							SyncMotionNode(tempNode, tempSpeed, syncMotion);
						SwitchMotion(tempNode, tempSpeed);
					}
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// 取消(默认idle)某个动作
		/// 由AI主动控制
		/// </summary>
		/// <param name="motionType"></param>
		public void CancelMotion(MotionType motionType)
		{
			if (null != currentNode && currentNode.motionType == motionType)
				DirectTransit(defaultNode.index);
		}

		/// <summary>
		/// 取消(默认idle)当前动作
		/// 由玩家输入控制
		/// </summary>
		/// <param name="motionType"></param>
		public void CancelMotion(bool force = false)
		{
			if (null != currentNode && (force || MotionCancelable(currentNode.motionType)))
				DirectTransit(defaultNode.index);
		}

		/// <summary>
		/// 立即转换动作节点
		/// </summary>
		/// <param name="next"></param>
		/// <param name="speed"></param>
		public void SwitchMotion(MotionNode next = null, float speed = 1f)
		{
			// Null means the default node. The old node's End receives the new node before that
			// node becomes current.
			if (null == next)
				next = defaultNode;
			
			if (null != currentNode)
				currentNode.End(next);
			
			previousNode = currentNode;
			currentNode = next;
			if (null != currentNode)
			{
				currentNode.Start(speed);
			}
		}
		#endregion

		#region 同步
		proto.MSG_CC_SyncMotionNode syncMotion
		{
			get { return mSync.Message<MSG_CC_SyncMotionNode>(); }
		}

		/// <summary>
		/// This writes the current position, the yaw, the node id, the speed and this object's
		/// name, then appends the node's parameters to the message.
		/// </summary>
		void SyncMotionNode(MotionNode node, float speed, MSG_CC_SyncMotionNode sync)
		{
			sync.transform = new TR();
			sync.transform.position = CharacterUtil.ConvertVector(position);
			sync.transform.rotation = rotation.eulerAngles.y;

			sync.id = node.id;
			sync.speed = speed;
			sync.source = this.name;

			node.SerializeParameters(sync.parameters);
		}

		public void RegisterSync()
		{
			if (multiplayer && null != character)
			{
				mSync = character.syncObject.RegisterSync<MSG_CC_SyncMotionNode>(ApplySyncMotionNode, SyncMotionNode);
			}
		}

		/// <summary>
		/// This builds the snapshot for the sync stub, and returns null when there is no current
		/// node or it is not syncable.
		/// </summary>
		public ProtoBuf.IExtensible SyncMotionNode()
		{
			if (null != currentNode && MotionSyncable(currentNode.motionType))
			{
				MSG_CC_SyncMotionNode msg = new MSG_CC_SyncMotionNode();
				SyncMotionNode(currentNode, currentNode.nodeSpeed, msg);
				return msg;
			}
			return null;
		}

		/// <summary>
		/// The character is warped to the sent transform before the switch, so the motion starts
		/// from the sender's pose.
		/// </summary>
		void ApplySyncMotionNode(ProtoBuf.IExtensible message)
		{
			var msg = (MSG_CC_SyncMotionNode)message;
			// 状态校验
			if (AcceptSync(msg))
			{
				Vector3 pos = CharacterUtil.ConvertVector(msg.transform.position);
				Quaternion rot = Quaternion.Euler(0f, msg.transform.rotation, 0f);
				character.movement.Warp(pos, rot);
				MotionNode motionNode = GetMotionNode(msg.id);
				motionNode.DeserializeParameters(msg.parameters);
				SwitchMotion(motionNode, msg.speed);
			}
		}

		/// <summary>
		/// The sync is refused when this object is inactive or the id is unknown, in which case the
		/// node list is logged. A dead character in Die also refuses anything but SwitchOut or Die.
		/// </summary>
		bool AcceptSync(MSG_CC_SyncMotionNode sync)
		{
			if (!gameObject.activeSelf)
				return false;

			var node = GetMotionNode(sync.id);
			if (null == node)
			{
				IFSpy.Spy.Error("scene:{0}, {1}.ApplySyncMotionNode({2} -> {3}),index[{4},{5}],nodes:{6},{7}"
					, BattleSceneManager.Instance.GetSceneID(-1)
					, character.syncObject.id
					, sync.sourceSpecified ? sync.source : "unknown"
					, name
					, sync.idSpecified
					, sync.id
					, nodes.Count
					, string.Join(",", nodes.ConvertAll(v => v.motionType.ToString()).ToArray()));
				return false;
			}

			// 死亡后不接受任何动作控制
			if (null != currentNode && currentNode.motionType == MotionType.Die && node.motionType != MotionType.SwitchOut && node.motionType != MotionType.Die && !character.status.alive)
				return false;

			return true;
		}
		#endregion

		void OnDrawGizmosSelected()
		{
			for (int i = 0; i < nodes.Count; ++i)
			{
				nodes[i].OnDrawGizmosSelected();
			}
		}
	}
}
