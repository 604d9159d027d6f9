/*
 * Moves a character each fixed step by adding up the displacements returned by a list of movement
 * components, then draws a separate render object smoothly between fixed steps. MovementSystem
 * creates the components in Awake and runs them in that order. CFixedUpdate sums their output,
 * drops the vertical part, moves through the CharacterController, pins the height to groundAlt and
 * hands the resulting pose to MovementInterpolator. CUpdate then blends the render object between
 * the last two recorded poses. Death disables the colliders and clears component state; revive and
 * despawn enable them again.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace DorneLix.Evteno
{
	/// <summary>
	/// Keeps the pose from the previous and the latest fixed step, in the slots prv and now, so the
	/// render object is shown up to one fixed step behind the simulation and blended toward the
	/// latest pose.
	/// </summary>
	public class MovementInterpolator
	{
		private const int prv = 0;
		private const int now = 1;

		private Vector3[] mPos = new Vector3[2];
		private Quaternion[] mRot = new Quaternion[2];
		private float mTime;

		private Transform mRenderObject;

		public MovementInterpolator( Transform renderObject )
		{
			this.mRenderObject = renderObject;
		}

		/// <summary>
		/// Puts the render object back on its parent's origin and fills both history slots with its
		/// current world pose, so after a teleport the next RenderUpdate does not blend from an old
		/// position.
		/// </summary>
		public void Warp()
		{
			if( null != mRenderObject ) {
				mRenderObject.localPosition = Vector3.zero;
				mRenderObject.localRotation = Quaternion.identity;

				mPos[prv] = mPos[now] = mRenderObject.position;
				mRot[prv] = mRot[now] = mRenderObject.rotation;
				mTime = Time.time;
			}
		}

		public void RenderUpdate()
		{
			if( null != mRenderObject ) {
				// t is the fraction of one battle step that has passed since the last
				// CFixedUpdate. With deltaTime 0.1 and 0.04 s elapsed, t is 0.4; once a step is
				// overdue, the clamp holds the latest pose.
				float t = Mathf.Clamp01( ( Time.time - mTime ) / BattleUpdater.deltaTime );
				mRenderObject.position = Vector3.Lerp( mPos[prv], mPos[now], t );
				mRenderObject.rotation = Quaternion.Lerp( mRot[prv], mRot[now], t );
			}
		}

		public void CFixedUpdate( Vector3 position, Quaternion rotation )
		{
			if( null != mRenderObject ) {
				// The latest pose moves into the previous slot and the render object snaps there,
				// so blending for the new step starts where the last step ended, even if
				// RenderUpdate never reached t = 1.
				mPos[prv] = mPos[now];
				mRenderObject.position = mPos[prv];
				mPos[now] = position;
				mRot[prv] = mRot[now];
				mRenderObject.rotation = mRot[prv];
				mRot[now] = rotation;
				mTime = Time.time;
			}
		}
	}

	public class MovementSystem : CharacterComponent
	{
		// 平移组件
		public evtenoMove move;

		// 推移组件
		public evtenoShove shove;

		// 击飞组件
		public evtenoStrike strike;

		// 环境作用组件;
		public evtenoEnvironment env;

		// 避障组件
		public evtenoAvoid avoid;

		// 事件
		public OnTriggerD onTriggerEnter;
		public OnTriggerD onTriggerExit;
		public delegate void OnTriggerD( Collider c );

		// 身体大小(Y方向)
		public float bodyHeight {
			// Both sizes scale only with lossyScale.x; CAwake sets the local scale uniformly, so
			// one axis stands for all three.
			get { return mBodyHeight * cachedTransform.lossyScale.x; }
		}

		// 身体宽度(XZ方向：半径)
		public float bodyRadius {
			get { return mBodyRadius * cachedTransform.lossyScale.x; }
		}

		// 碰撞控制器对象
		public CharacterController controller {
			get { return mController; }
		}

		// 参与位移计算的组件
		public List<Component> components {
			get { return mComponents; }
		}

		// 是否使用环境重力
		public bool useGravity = true;

		// 地面最小(Vector3.y的权值可以在最终结果应用之后再加地面高度)
		public static float groundAlt = 0.025f;

		// 意图速度
		public Vector3 intendedVelocity;

		// 碰撞组件
		private CharacterController mController;

		// 胶囊体碰撞器
		private CapsuleCollider mCapsuleCollider;

		// Gameobject状态插值
		private MovementInterpolator mInterpolator;

		// 身体属性
		private float mBodyHeight;
		private float mBodyRadius;

		// 位移组件列表
		private List<Component> mComponents = new List<Component>();

		/// <summary>
		/// Components are created only when a character is attached. The order of these calls is
		/// the order in which CFixedUpdate runs them and Get&lt;T&gt; searches them.
		/// </summary>
		public override void Awake()
		{
			if( null != character ) {
				this.move = AddMoveComponent<evtenoMove>();				// 平移
				this.shove = AddMoveComponent<evtenoShove>();				// 推移
				this.strike = AddMoveComponent<evtenoStrike>();			// 击飞
				this.env = AddMoveComponent<evtenoEnvironment>();			// 环境
				this.avoid = AddMoveComponent<evtenoAvoid>();				// 避障

				this.mController = GetComponent<CharacterController>();
				this.mCapsuleCollider = GetComponent<CapsuleCollider>();
				this.mInterpolator = new MovementInterpolator( character.renderObject );
			}
		}

		public override void CAwake()
		{
			// 缩放大小
			cachedTransform.localScale = new Vector3( ccfg.bodyScale, ccfg.bodyScale, ccfg.bodyScale );

			// 获取身体大小
			mBodyHeight = ccfg.bodyHeight;
			mBodyRadius = ccfg.bodyRadius;
		}

		/// <summary>
		/// Init runs after CAwake, so the body size is already set when the components initialise.
		/// </summary>
		public override void CStart()
		{
			// 初始化所有对象
			int count = mComponents.Count;
			for( int i = 0; i < count; ++i ) {
				mComponents[i].Init();
			}

			// 监听角色死亡,复活事件
			character.events.Subscribe( CharacterEvents.Event.OnDying, OnDying, -1 );
			character.events.Subscribe( CharacterEvents.Event.OnRevive, OnRevive, -1 );
		}

		/// <summary>
		/// Undoes what death did to the colliders and drops every trigger listener, so handlers
		/// that component Init adds with += start from an empty delegate next time instead of
		/// stacking.
		/// </summary>
		public override void COnDespawned()
		{
			// 清除事件被监听对象
			onTriggerEnter = null;
			onTriggerExit = null;
			intendedVelocity = Vector3.zero;
			mBodyHeight = 0;
			mBodyRadius = 0;
			mController.enabled = true;
			mCapsuleCollider.enabled = true;

			Reset();
		}

		public override void CUpdate()
		{
			// 渲染状态插值
			mInterpolator.RenderUpdate();
		}

		/// <summary>
		/// The order matters: components first, then Move, then the ground snap, and only then the
		/// interpolator record, so the rendered target includes the height correction.
		/// </summary>
		public override void CFixedUpdate()
		{
			// 计算本帧位移
			Vector3 sum = Vector3.zero;
			int count = mComponents.Count;
			for( int i = 0; i < count; ++i ) {
				// Each component's Update returns a displacement for this step, not a velocity;
				// the value stays in displacementOfFrame until the next step or Reset.
				mComponents[i].displacementOfFrame = mComponents[i].Update();
				sum += mComponents[i].displacementOfFrame;
			}
			// Vertical movement from the components is discarded; height is handled by
			// ApplyGravity.
			sum.y = 0;

			if( BattleUpdater.deltaTime > 0 ) {
				// Horizontal intended velocity, which evtenoShove reads on other characters. When
				// deltaTime is 0 it keeps its last value.
				intendedVelocity = sum / BattleUpdater.deltaTime; // 意图速度
			}

			// 使用碰撞控制器进行位移
			if( mController.enabled ) {
				// Move is skipped while the controller is disabled, as OnDying leaves it, so a
				// dead character ignores all component displacement.
				mController.Move( sum );
			}

			// 重力应用
			ApplyGravity();

			// 记录状态用于插值
			mInterpolator.CFixedUpdate(position, rotation);
		}

		void OnDisable()
		{
			Reset();
		}

		// 碰撞事件
		void OnTriggerEnter( Collider c )
		{
			// Triggers raised by this object's own colliders are ignored; all others go to
			// whatever handlers the components registered.
			if( c.gameObject != gameObject && null != onTriggerEnter ) {
				onTriggerEnter( c );
			}
		}

		void OnTriggerExit( Collider c )
		{
			if( c.gameObject != gameObject && null != onTriggerExit ) {
				onTriggerExit( c );
			}
		}

		// 绘制调试信息
		void OnDrawGizmosSelected()
		{
			if( null != cachedTransform ) {
				int count = mComponents.Count;
				for( int i = 0; i < count; ++i ) {
					mComponents[i].OnDrawGizmosSelected();
				}
			}
		}

		/** 状态插值 **/
		// 强制使用当前位置、旋转
		public void Warp()
		{
			// Keeps the current transform and resets only the interpolation history.
			mInterpolator.Warp();
		}

		public void Warp( Vector3 position )
		{
			Warp( position, cachedTransform.rotation );
		}

		public void Warp( Quaternion rotation )
		{
			Warp( cachedTransform.position, rotation );
		}

		public void Warp( Vector3 position, Quaternion rotation )
		{
			cachedTransform.position = position;
			cachedTransform.rotation = rotation;
			mInterpolator.Warp();
		}

		// 获取平移组件
		public T Get<T>() where T : Component
		{
			// Returns the first component of type T in creation order, or null; a subclass of T
			// also matches.
			for( int i = 0; i < mComponents.Count; ++i ) {
				if( mComponents[i] is T ) {
					return mComponents[i] as T;
				}
			}
			return null;
		}

		// 清除位移组件状态
		public void Reset()
		{
			if( null != mComponents ) {
				// A NullReferenceException from any component's Clear is logged against this
				// object instead of escaping, which also ends the loop for the components after
				// it.
				try {
					int count = mComponents.Count;
					for( int i = 0; i < count; ++i ) {
						mComponents[i].displacementOfFrame = Vector3.zero;
						mComponents[i].Clear();
					}
				}
				catch( NullReferenceException e ) {
					Debug.LogException( e, gameObject );
				}
			}
		}

		/** 模拟环境重力 **/
		void ApplyGravity()
		{
			if( useGravity ) {
				Vector3 p = cachedTransform.position;
				// Gravity is a snap, not an acceleration: any height other than groundAlt is
				// replaced at once, and Approximately skips the write when the height is already
				// there.
				if( !Mathf.Approximately( p.y, groundAlt ) ) {
					p.y = groundAlt;
					cachedTransform.position = p;
				}
			}
		}

		// 移动组件基类
		public abstract class Component
		{
			public MovementSystem movement;
			public Vector3 displacementOfFrame;

			public abstract void Init();
			public abstract Vector3 Update();
			public abstract void Clear();

			//是否激活
			public bool enabled = true;

			public Character character {
				get { return movement.character; }
			}

			public Transform transform {
				get { return movement.cachedTransform; }
			}

			public GameObject gameObject {
				get { return movement.gameObject; }
			}

			public int layer {
				get { return movement.gameObject.layer; }
			}

			public float bodyRadius {
				get { return movement.bodyRadius; }
			}

			public float bodyHeight {
				get { return movement.bodyHeight; }
			}

			public virtual void OnDrawGizmosSelected()
			{
			}
		}

		#region 组件管理
		// 添加新的控制组件
		private T AddMoveComponent<T>() where T : Component, new()
		{
			// The back reference is set before the component joins the list, so Init and Update
			// can reach the owner through it.
			T component = new T();
			component.movement = this;
			mComponents.Add( component );
			return component;
		}

		// 死亡事件
		private void OnDying( TargetObject targetObject, int[] p )
		{
			// Disabling both colliders makes CFixedUpdate skip Move, and Reset drops every
			// component's pending state.
			mController.enabled = false;
			mCapsuleCollider.enabled = false;
			Reset();
		}

		// 复活事件
		private void OnRevive( TargetObject targetObject, int[] p )
		{
			// Only the colliders are restored; component state was already cleared at death.
			mController.enabled = true;
			mCapsuleCollider.enabled = true;
		}
		#endregion
	}
}
