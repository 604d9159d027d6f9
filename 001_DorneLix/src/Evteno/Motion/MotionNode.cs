/*
 * Bundles the components that make up one character motion, namely an Anim, a Phase and extras
 * configured in tables, together with shared runtime parameters. MotionSystem creates nodes and
 * drives each one through Start, per-frame Update and End. The node forwards these calls to its
 * components in list order and fires Start and End events on the character's motion system.
 * Components reach node, character and skill state through the wrapper properties of Component.
 * Parameters are set before Start, serialized for network sync, and reclaimed on End or on
 * despawn.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using table;

using proto;
using ProtoBuf;

using UnityEngine;

namespace DorneLix.Evteno.Motion
{
	public class MotionNode
	{
		/// <summary>
		/// This is the base for per-node behaviours. The adding methods assign node before any
		/// lifecycle call, and the wrapper properties below depend on it.
		/// </summary>
		public class Component
		{
			public MotionNode node;

			public string typeName;
			/// <summary>
			/// It creates components from a type-name string, for both the table path and the
			/// editor path below.
			/// </summary>
			public static Util.Activator activator = new Util.Activator() { ns = "DorneLix.Evteno.Motion" };

			#region 封装MotionNode属性
			/// <summary>
			/// These read through node, node.anim and the character, so they only work once the
			/// component is attached and those are set.
			/// </summary>
			public WrapMode wrapMode { get { return node.anim.wrapMode; } }
			public float length { get { return node.anim.state.length; } }
			public MotionType motionType { get { return node.motionType; } }
			public MotionPhase motionPhase { get { return node.phase.phase; } }
			public Character character { get { return node.character; } }
			public Blender blender { get { return character.blender; } }
			public Transform transform { get { return node.character.cachedTransform; } }
			public CharacterStatus charStatus { get { return node.character.status; } }
			public ControllerSystem controller { get { return node.character.controller; } }
			public MovementSystem movementSystem { get { return node.character.movement; } }
			public Skill skill { get { return node.skill; } }
			public TargetObject selectedTarget { get { return node.target; } }
			public float nodeSpeed { get { return node.nodeSpeed; } }
			#endregion

			#region 参数
			public T Parameter<T>(int key)
			{
				return node.GetParameter<T>(key);
			}

			public bool HasParameter(int key)
			{
				return node.HasParameter(key);
			}
			#endregion

			#region 生命周期函数
			/// <summary>
			/// 配置表给出组件的唯一标识
			/// </summary>
			/// <param name="tableID"></param>
			public virtual void InitFromTable(int tableID)
			{
			}

			public virtual void Start()
			{
			}

			public virtual void Update()
			{
			}

			public virtual void End(MotionNode next)
			{
			}
			#endregion

			#region 编辑器辅助函数
			public virtual void OnDrawGizmosSelected()
			{
			}
			#endregion
		}

		public int id		{ get; set; }
		public int index	{ get; set; }
		public MotionType motionType	{ get; set; }

		public Parameter parameter;

		/// <summary>
		/// Index -1 and type Num mark a node that is not usable yet, and MotionSystem.Node refuses
		/// a node whose type is still Num.
		/// </summary>
		public MotionNode()
		{
			index = -1;
			motionType = MotionType.Num;
			components = new List<Component>();
			watcher = new MotionWatcher();
		}

		#region 动画属性
		public Anim anim		{ get; set; }
		public float length		{ get { return anim.state.length; } }
		public float normalizedTime	{ get { return anim.nlzTime; } }
		#endregion

		#region 关联属性
		public Phase phase		{ get; set; } // 动作阶段标记对象
		public Character character	{ get; set; } // 关联的角色
		public Skill skill		{ get; set; } // 关联的技能
		public TargetObject target	{ get; set; } // 关联的技能瞄准对象

		public List<Component> components	{ get; set; }

		public float nodeSpeed	{ get; private set; }	// 动画播放速度

		public MotionWatcher watcher { get; private set; }

		public bool finished { get; set; }	// 动作结束
		#endregion

		#region 组件管理
		/// <summary>
		/// 从策划表中添加组件,添加的同时完成组件的初始化动作
		/// </summary>
		/// <param name="typeName"></param>
		/// <param name="tableID"></param>
		public void AddNodeComponentFromTable(string typeName, int tableID)
		{
			// A null result is skipped silently. Otherwise the node is linked before
			// InitFromTable, so the init can already use the wrapper properties.
			Component component = Component.activator.Create<Component>(typeName);
			if (null != component)
			{
				component.node = this;
				component.typeName = component.GetType().Name;
				component.InitFromTable(tableID);
				components.Add(component);
			}
		}

		/// <summary>
		/// 在编辑器添加组件
		/// </summary>
		/// <param name="typeName"></param>
		public void AddNodeComponentForEditor(string typeName)
		{
			Component component = Component.activator.Create<Component>(typeName);
			if (null != component)
			{
				component.node = this;
				component.typeName = component.GetType().Name;
				components.Add(component);
			}
		}

		/// <summary>
		/// This returns the existing component of T or of a subclass, and creates one only if none
		/// exists, so CreateNode gets exactly one Anim and one Phase per node.
		/// </summary>
		public T AcquireNodeComponent<T>() where T : Component, new()
		{
			T comp = GetNodeComponent<T>();
			if (null == comp)
			{
				comp = new T();
				comp.node = this;
				comp.typeName = comp.GetType().Name;
				components.Add(comp);
			}
			return comp;
		}

		public T GetNodeComponent<T>() where T : Component
		{
			return (T)GetNodeComponent(typeof(T));
		}

		/// <summary>
		/// It returns the first component assignable to type, so asking for a base class can return
		/// a subclass instance, and list order decides among several.
		/// </summary>
		public Component GetNodeComponent(System.Type type)
		{
			for (int i = 0; i < components.Count; i++)
				if (type.IsAssignableFrom(components[i].GetType()))
					return components[i];
			return null;
		}

		/// <summary>
		/// Unlike GetNodeComponent, this matches the exact runtime type only, so subclass instances
		/// are left out.
		/// </summary>
		public T[] GetNodeComponents<T>() where T : Component
		{
			List<T> outputs = new List<T>();
			for (int i = 0; i < components.Count; i++)
				if (typeof(T) == components[i].GetType())
					outputs.Add((T)components[i]);
			return outputs.ToArray();
		}
		#endregion

		#region 运行参数
		/// <summary>
		/// 公用技能的运行时状态参数
		/// 在Switch之前赋值，切换之后多个动作组件使用
		/// 在新动作执行时,清除(ClearParameters)之前的参数(由Switch负责)
		/// </summary>

		public T GetParameter<T>(int key)
		{
			// With no parameter object this yields default(T), so absent values read as 0, false
			// or null.
			return parameter != null ? parameter.Get<T>(key) : default(T);
		}

		public bool HasParameter(int key)
		{
			return parameter != null && parameter.Contains(key);
		}

		/// <summary>
		/// Any parameter object already held is reclaimed before this node takes ownership of p,
		/// and p may be null.
		/// </summary>
		public void SetupParameters(Parameter p)
		{
			ClearParameters();
			parameter = p;
		}

		private void ClearParameters()
		{
			if (parameter != null)
			{
				Parameter.Reclaim(parameter);
				parameter = null;
			}
		}
		#endregion

		#region 同步
		/// <summary>
		/// Only boxes with non-null values are written. Each supported type fills its own message
		/// field, and targets are sent as their sync object id; any other value type throws.
		/// </summary>
		public void SerializeParameters(List<MotionNodeParameter> parametersOut)
		{
			if (null != parameter)
			{
				for (int i = 0; i < parameter.length; i++)
				{
					Parameter.Box param = parameter[i];
					if (null != param.val)
					{
						MotionNodeParameter message = new MotionNodeParameter();
						message.key = param.key;

						Type type = param.val.GetType();
						if (type == typeof(Vector3))
							message.v3_value = CharacterUtil.ConvertVector((Vector3)param.val);
						else if (type == typeof(float))
							message.float_value = (float)param.val;
						else if (type == typeof(int))
							message.int_value = (int)param.val;
						else if (type == typeof(bool))
							message.bool_value = (bool)param.val;
						else if (type == typeof(TargetObject))
							message.sync_object = ((TargetObject)param.val).syncObject.id;
						else
							throw new Exception("unsupported parameter type:" + type.Name);

						parametersOut.Add(message);
					}
				}
			}
		}

		/// <summary>
		/// The first field that is set wins, in the order vector, float, int, bool, sync object. An
		/// unknown sync object id becomes a null value rather than an error.
		/// </summary>
		public void DeserializeParameters(List<MotionNodeParameter> parametersIn)
		{
			ClearParameters();
			parameter = Parameter.Alloc();
			for (int i = 0; i < parametersIn.Count; i++)
			{
				var message = parametersIn[i];
				Parameter.Box box = new Parameter.Box();
				box.key = message.key;
				if (null != message.v3_value)
					box.val = CharacterUtil.ConvertVector(message.v3_value);
				else if (message.float_valueSpecified)
					box.val = message.float_value;
				else if (message.int_valueSpecified)
					box.val = message.int_value;
				else if (message.bool_valueSpecified)
					box.val = message.bool_value;
				else if (message.sync_objectSpecified)
				{
					SyncObject syncObject = SyncObjectSystem.Instance.Find(message.sync_object);
					box.val = null != syncObject ? syncObject.targetObject : null;
				}
				else
					throw new Exception("all value fields are not set");
				parameter.Add(box);
			}
		}
		#endregion

		#region 生命周期函数
		public void Start(float speed)
		{
			// The skill cost and the target are settled before the components start, so components
			// see the current target in their Start.
			NodeConsume();
			UpdateTarget();
			finished = false;
			nodeSpeed = speed;

			for (int i = 0; i < components.Count; i++)
			{
				Component comp = components[i];
				comp.Start();
			}
			character.motion.Fire(this, MotionStage.Start);
			watcher.state = MotionWatcher.State.Running;
		}

		public bool Update()
		{
			UpdateTarget();
			for (int i = 0; i < components.Count; i++)
			{
				Component comp = components[i];
				comp.Update();
				// With the profiler's updateOnlyAnim flag set, the break runs after the component
				// at index 2 has updated, so only the first three components update.
				if (EvtenoProfiler.Instance.updateOnlyAnim)
					if (i > 1)
						break;
			}
			// This returns the finished flag, which components such as Anim set during this pass.
			return finished;
		}

		/// <summary>
		/// Components receive the next node so they can hand state over to it. Parameters are
		/// reclaimed only after the End event has fired.
		/// </summary>
		public void End(MotionNode next)
		{
			for (int i = 0; i < components.Count; i++)
			{
				Component comp = components[i];
				comp.End(next);
			}
			character.motion.Fire(this, MotionStage.End);
			watcher.state = MotionWatcher.State.Finished;
			target = null;
			ClearParameters();
		}

		/// <summary>
		/// This resets the per-use state when the character is despawned, while the component list
		/// is kept.
		/// </summary>
		public void OnDespawned()
		{
			watcher.state = MotionWatcher.State.Finished;
			target = null;
			skill = null;
			nodeSpeed = 1f;
			motionType = MotionType.Num;
			ClearParameters();
		}
		#endregion

		#region 编辑器辅助函数
		public void OnDrawGizmosSelected()
		{
			for (int i = 0; i < components.Count; i++)
			{
				Component comp = components[i];
				comp.OnDrawGizmosSelected();
			}
		}
		#endregion

		// 判定是否执行技能消耗
		void NodeConsume()
		{
			if (null != skill)
			{
				// Key 6 is read as a bool, and when it is absent or false the skill's SP is
				// consumed.
				bool consume = GetParameter<bool>(6);
				if (consume == false)
				{
					skill.ConsumeSp();
				}
			}
		}

		/// <summary>
		/// A target that is still active and enabled is kept. Otherwise a SkillPerception component
		/// chooses one, and without such a component the controller's next target is used.
		/// </summary>
		void UpdateTarget()
		{
			// 瞄准目标有效则继续使用
			if (null == target || !target.gameObject.activeInHierarchy || !target.enabled)
			{
				// 查找优先攻击目标
				SkillPerception skillPerception = GetNodeComponent<SkillPerception>();
				if (null != skillPerception)
				{
					target = skillPerception.GetTarget();
				}
				else
				{
					// 使用上次瞄准目标
					target = character.controller.nextTarget;
				}
			}
		}
	}
}
