/*
 * Implements soft pushing between characters on the Monster and Player layers. Trigger events
 * collect touching characters into targets. Each fixed step, UpdateTargets works out a push
 * direction and strength for each target and registers it on that target's own component through
 * Shove, keyed by the pushing character. Each component then sums its live pushers into this
 * step's displacement and returns expired ones to the shared object pool. Exit events and Clear
 * disengage pushers, which then linger for engageLinger seconds before they expire.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace DorneLix.Evteno
{
	/// <summary>
	/// Each character pushes the others it touches by calling Shove on that target's evtenoShove, so
	/// a character's own displacement is the sum of the pushers other characters registered on it.
	/// </summary>
	public class evtenoShove : MovementSystem.Component
	{
		// 推力比率
		public float speedRatio = 1.0f;
		// 关系维持时间
		public float engageLinger = 0.25f;
		// 推力开始生效的距离阈值
		public float bodyDistanceThreshold = 0.15f;
		// 发生交叠时推力值
		public float bodyOverlappedPushForce = 3f;
		// 推力对象列表
		public LinkedList<Pusher> pushers = new LinkedList<Pusher>();
		// 进入碰撞范围的对象
		public List<Character> targets = new List<Character>();

		/// <summary>
		/// Registers a pool for Pusher objects if the pool manager exists when the class is first
		/// initialised; AllocPusher relies on ObjectPoolManager.Instance being present.
		/// </summary>
		static evtenoShove()
		{
			// 动态预置Pusher对象
			if( null != ObjectPoolManager.Instance ) {
				ObjectPoolManager.Instance.AddPool<Pusher>( 1 );
			}
		}

		// 初始化控制器状态
		override public void Init()
		{
			// The component is enabled only outside multiplayer battles, or when there is no
			// battlefield manager; the trigger handlers check this flag.
			enabled = null == BattlefieldManager.Instance || !BattlefieldManager.Instance.Multiplayer;
			// The handlers are added with +=, and MovementSystem.COnDespawned nulls these
			// delegates before any reuse.
			movement.onTriggerEnter += OnTriggerEnter;
			movement.onTriggerExit += OnTriggerExit;
			Clear();
		}

		// 获取推力产生的位移
		override public Vector3 Update()
		{
			// This character's own targets are processed first, which pushes other characters; the
			// pushers summed below were registered here by other characters' UpdateTargets.
			UpdateTargets();

			// 计算推力
			Vector3 result = Vector3.zero;
			// An invincible character is not moved by pushes, and its expired pushers are also
			// kept until it stops being invincible.
			if( !character.status.invincible ) {
				LinkedListNode<Pusher> node = pushers.First;
				while( null != node ) {
					// next is read before ReclaimPusher removes the node, so the removal does not
					// break the walk.
					LinkedListNode<Pusher> next = node.Next;
					Pusher pusher = node.Value;
					if( pusher.expired ) {
						ReclaimPusher( node );
					} else {
						result += pusher.instantVelocity;
					}
					node = next;
				}
			}

			// The summed velocity becomes this step's displacement: two pushers of 1 and 3 along
			// the same axis, with deltaTime 0.05, move the character 0.2.
			return result * BattleUpdater.deltaTime;
		}

		// 清除位移组件状态
		override public void Clear()
		{
			// 回收推力组件
			ReclaimAllPushers();

			// 解除被作用的对象
			for( int i = 0; i < targets.Count; ++i ) {
				// Tells each still-active target to disengage the pusher keyed by this character,
				// so that push fades out after engageLinger instead of staying engaged.
				Character target = targets[i];
				if( Character.IsActive( target ) ) {
					target.movement.shove.Remove( character );
				}
			}
			targets.Clear();
		}

		// 分配推力组件
		private Pusher AllocPusher()
		{
			// Takes a pusher from the pool and appends it; the caller must fill it through Setup.
			Pusher pusher = ObjectPoolManager.Instance.Alloc<Pusher>();
			pushers.AddLast( pusher );
			return pusher;
		}

		// 回收推力组件
		private void ReclaimPusher( LinkedListNode<Pusher> node )
		{
			Pusher pusher = node.Value;
			pushers.Remove( node );
			ReclaimPusher( pusher );
		}

		// 回收推力组件
		private void ReclaimPusher( Pusher pusher )
		{
			if( null != ObjectPoolManager.Instance ) {
				ObjectPoolManager.Instance.Dealloc( pusher );
			}
		}

		// 回收所有推力组件
		private void ReclaimAllPushers()
		{
			// 回收推力组件
			LinkedListNode<Pusher> node = pushers.First;
			// Every pusher goes back to the pool before the list is emptied in one step.
			while( null != node ) {
				ReclaimPusher( node.Value );
				node = node.Next;
			}
			pushers.Clear();
		}

		// 计算推力
		// target: 推力作用目标对象
		// velocity: 水平推力
		private void Shove( Character target, Vector3 velocity )
		{
			try {
				// There is at most one pusher per character passed in. An existing one takes the
				// new velocity and is engaged again; otherwise a pooled one is set up with
				// engageLinger.
				for( LinkedListNode<Pusher> node = pushers.First; null != node; node = node.Next ) {
					if( node.Value.target == target ) {
						node.Value.UpdateVelocity( velocity );
						return;
					}
				}

				Pusher pusher = AllocPusher();
				pusher.Setup( target, velocity, engageLinger );
			}
			catch( NullReferenceException e ) {
				// A null reference here, for example a missing pool manager, is logged instead of
				// stopping the fixed step.
				Debug.LogException( e, gameObject );
			}
		}

		// 移除目标对象
		private void Remove( Character target )
		{
			LinkedListNode<Pusher> node = pushers.First;
			while( null != node ) {
				// Only the first matching pusher is disengaged. The engaged setter also restarts
				// its timer, which starts the linger countdown.
				if( node.Value.target == target ) {
					node.Value.engaged = false;
					break;
				}
				node = node.Next;
			}
		}

		private bool CheckLayer( int targetLayer )
		{
			// Pushing happens only between the Monster and Player layers, never within the same layer.
			return ( targetLayer == Layers.Monster && layer == Layers.Player )
				|| ( layer == Layers.Monster && targetLayer == Layers.Player );
		}

		/** Target Checking **/
		// 在列表中查找制定对象
		private int FindInList( List<Character> list, GameObject go, out Character target )
		{
			target = null;
			for( int i = 0; i < list.Count; ++i ) {
				if( list[i].gameObject == go ) {
					target = list[i];
					return i;
				}
			}
			return -1;
		}

		private bool Contains( GameObject go )
		{
			for( int i = 0; i < targets.Count; ++i ) {
				if( targets[i].gameObject == go ) {
					return true;
				}
			}
			return false;
		}

		// 确认是否碰撞到目标对象
		private void OnTriggerEnter( Collider c )
		{
			if( !enabled || !character.status.alive || !CheckLayer( c.gameObject.layer ) ) {
				return;
			}

			if( false == Contains( c.gameObject ) ) {
				Character target = c.GetComponent<Character>();
				// A character adds only targets whose strikeFactor is not greater than its own,
				// and never dead or underground ones; Contains keeps each target listed once.
				if( null == target || !target.status.alive || target.status.underground || character.status.strikeFactor < target.status.strikeFactor ) {
					return;
				}
				targets.Add( target );
			}
		}

		// 更新进入碰撞范围的目标对象
		private void UpdateTargets()
		{
			for( int i = 0; i < targets.Count; ) {
				Character target = targets[i];
				if( false == Character.IsActive( target ) ) { // 对象失效,移除
					targets.RemoveAt( i );
					continue;
				}

				// 水平距离
				Vector3 dir = target.position - character.position;
				dir.y = 0f;

				// threshold is how far the horizontal gap differs from touching distance, in
				// either direction. With radii of 0.5 and 0.5, it is 0.05 at distance 0.95 and 0.2
				// at distance 0.8.
				float threshold = Mathf.Abs( dir.magnitude - ( target.movement.bodyRadius + movement.bodyRadius ) );

				// 水平方向
				dir = dir.normalized;

				Vector3 selfMoveDir = movement.intendedVelocity;
				selfMoveDir.y = 0f;
				float dotResult = Vector3.Dot(selfMoveDir,dir);
				// Below bodyDistanceThreshold, the push is 1 while this character's intended
				// velocity points toward the target and 0 otherwise; at or above it, the push is
				// bodyOverlappedPushForce. With the defaults, distance 0.95 gives 1 or 0 and
				// distance 0.8 gives 3, times speedRatio, along dir.
				dotResult = dotResult > 0f || threshold >= bodyDistanceThreshold ? 1 : 0;
				if (threshold >= bodyDistanceThreshold)
					dotResult = bodyOverlappedPushForce;

				// Registers the push on the target's component, keyed by this character; the
				// target applies it in its own Update.
				target.movement.shove.Shove( character, dir * dotResult * speedRatio );

				++i;
			}
		}

		// 对象离开碰撞范围时检测并移除
		private void OnTriggerExit( Collider c )
		{
			if( !enabled ) { // 创建战场时未启用此组件
				return;
			}
			Character target;
			int index = FindInList( targets, c.gameObject, out target );
			if( -1 != index ) {
				// Disengages the pusher rather than removing it, so the target keeps being pushed
				// for engageLinger seconds after it leaves.
				target.movement.shove.Remove( character );
				targets.RemoveAt( index );
			}
		}

		// 推力组件
		public class Pusher : IDisposable, IPooling
		{
			// 跟踪时间(衰减)
			private float mTime;
			// 维持时间
			private float mLinger;
			// 受关联的目标
			public Character target;
			// 瞬时速度
			public Vector3 instantVelocity;
			// 是否产生关联
			private bool mEngaged;

			// 是否过期
			public bool expired {
				// A pusher expires when its target is no longer active, or when it has been
				// disengaged for more than mLinger seconds of battle time; while it is engaged,
				// only the first condition applies.
				get { return !Character.IsActive( target ) || ( !mEngaged && BattleUpdater.time - mTime > mLinger ); }
			}

			// 是否产生关联
			public bool engaged {
				get { return mEngaged; }
				set {
					mEngaged = value;
					mTime = BattleUpdater.time; // 每次更新关联标识的同时重置时间
				}
			}

			// 初始化推力组件
			public void Setup( Character target, Vector3 velocity, float linger )
			{
				this.target = target;
				mLinger = linger;
				UpdateVelocity( velocity );
			}

			// 更新速度
			public void UpdateVelocity( Vector3 velocity )
			{
				instantVelocity = velocity;
				engaged = true;
			}

			// 释放资源
			public void Dispose()
			{
				// Resets every field so a pooled pusher carries nothing over; Setup fills them
				// again.
				target = null;
				instantVelocity = Vector3.zero;
				mTime = 0;
				mEngaged = false;
			}
		}
	}
}
