/*
 * Base class of pooled skill effects. CreateEffect looks up the skill_effects_ record for an id
 * and gets its custom data through EffectCustomDataQueryer. It then allocates an instance of the
 * record's type name from ObjectPoolManager, sets its sequence, record, custom data, target
 * relation and internal events, and calls the virtual Init. Most properties read the record
 * directly, so they need an effect built by CreateEffect. For example, lingerTime turns a negative
 * linger_time into float.MaxValue, and 0 makes the effect instant. Reclaim returns the effect to
 * the pool, and Dispose resets the per-use state, including the Context.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.Evteno.SkillEffect;

namespace DorneLix.Evteno.SkillEffect
{
    // 所有效果的基类，每一个效果都会分配到一个序号
    public class EffectBase : IDisposable, IPooling
    {
        // 效果的正负类型
        public enum Aspect
        {
            /// <summary>
            /// aspect casts record.aspect to this enum, so 0 is positive and 1 is negative.
            /// aspectCount matches these two members.
            /// </summary>
            Positive = 0,
            Negative,
        }

        public const int aspectCount = 2;

        // 自定义数据的结构接口
        public interface ICustomData
        {
            // 数据的后处理功能(自定义数据可变类型的实现类需要对附带的数据内容进行整理)
            void PostDeserialize ();
        }


        /// <summary>
        /// Shared by all effect types and never reset. Because CreateEffect pre-increments it, the
        /// first effect gets 1, and sequence 0 is left for disposed or uncreated instances.
        /// </summary>
        private static int sequenceCounter = 0;

        /// <summary>
        /// Runs once, before EffectBase is first used, and registers a pool for each listed
        /// subclass with the argument 10.
        /// </summary>
        static EffectBase ()
        {
            var poolMgr = ObjectPoolManager.Instance;
            poolMgr.AddPool<AbsorbDamage> (10);
            poolMgr.AddPool<AddHP> (10);
            poolMgr.AddPool<DecHP> (10);
            poolMgr.AddPool<AddSP> (10);
            poolMgr.AddPool<ComboBonus> (10);
            poolMgr.AddPool<Damage> (10);
            poolMgr.AddPool<Dizzy> (10);
            poolMgr.AddPool<SetAttrByStatus> (10);
            poolMgr.AddPool<SetDamageByDistance>(10);
            poolMgr.AddPool<Explode>(10);
            poolMgr.AddPool<ModifyAttr>(10);
            poolMgr.AddPool<QuickTimeEvent>(10);
            poolMgr.AddPool<Revive>(10);
            poolMgr.AddPool<SetStatusFlag>(10);
            poolMgr.AddPool<Stealth>(10);
            poolMgr.AddPool<StrikeBack>(10);
            poolMgr.AddPool<Accumulate>(10);
            poolMgr.AddPool<StrikeIntoAir>(10);
            poolMgr.AddPool<Counter>(10);
            poolMgr.AddPool<DispatchOnEvent>(10);
            poolMgr.AddPool<ActivateEffect>(10);
            poolMgr.AddPool<Immune>(10);
            poolMgr.AddPool<Leech>(10);
            poolMgr.AddPool<DispatchOnSelection>(10);
            poolMgr.AddPool<SetDamageByFlag>(10);
            poolMgr.AddPool<DispatchByTeamTag>(10);
            poolMgr.AddPool<SetAttrByTeamTag>(10);
            poolMgr.AddPool<Taunt> (10);
	        poolMgr.AddPool<AtkToEle>(10);
        }

        // 目标类型的存储容器（也可以作为效果运行类EffectRunner用到的成员变量）
        private Context mContext = new Context ();
        
        public EffectBase ()
        {
            // The list is created once per instance. CreateEffect clears and refills it, so a
            // pooled instance reuses the same list.
            this.intrEvents = new List<CharacterEvents.Event>();
            this.clearWhenDead = true;
        }

        // 目标查询(测试)对象类型的静态接口
        public static bool RelationTest (int id, Character character, TargetObject target)
        {
            // Throws through TargetRelation when the id has no record.
            return target.RelationWith (character, TargetRelation(id));
        }

        // 适配某一查询条件的有效性的静态接口
        public static bool RelationEquals (int id, int relation)
        {
            return TargetRelation(id) == relation;
        }

        // 创建效果的静态接口
        public static EffectBase CreateEffect (int id)
        {
            // 为某一指定的目标创建某一效果的相关设置信息
            var record = TableManager.Instance.skill_effects_.GetRecord(id);
            if (null == record)
            {
                Debug.LogError (string.Format ("skill effect({0}) record doesn't exist: ", id));
                return null;
            }

            // 不是所有类型都存在自定义数据(包括缺省或者根本就没有自定义数据类型) 这种情况无视这个设置
            // 但是一旦有自定义的数据则在获取效果的过程中获取这个数据类型也属理所当然
			EffectBase.ICustomData customData = 
				EffectCustomDataQueryer.Instance.Query (record.id, true);

			// A record with custom_data must yield data, or the effect is not created. A record
			// without custom_data may get null customData.
			if (record.custom_data.Length > 0 && null == customData)
            {
                Debug.LogError (string.Format ("skill effect({0}) has got invalid custom data", id));
                return null;
            }

            // 从对象池中分配配置中填写的效果类型
            var obj = (EffectBase)ObjectPoolManager.Instance.Alloc (record.type);
            if (null == obj)
            {
                Debug.LogError (string.Format ("failed to create skill effect({0}): {1}", id, record.type));
                return null;
            }
            
            // 为识别分配了独特的序列号的新的效果赋予这个序列号
            obj.sequence = ++sequenceCounter;
            // 获取并赋值效果特征值成员为游戏表格中这一效果的记录
            obj.record = record;
            // 如果有自定义的数据这里则赋值以指导效果机的运行为目标要求的效果
            obj.customData = customData;
            
            // 应用有效性的字典数据到具体效果
            obj.targetRelation = record.target_relation;

            // 内部触发事件的获取功能
            obj.intrEvents.Clear ();
            // Entries that convert to CharacterEvents.NoEvent are skipped, so intrEvents can be
            // shorter than record.intr_events.
            for (var i = 0; i < record.intr_events.Count; ++i)
            {
                var evt = CharacterEvents.ToEvent (record.intr_events[i]);
                if (CharacterEvents.NoEvent != evt)
                    obj.intrEvents.Add (evt);
            }
            
            // 效果指派完毕
            obj.Init ();
            return obj;
        }
        
        // 效果回收功能的静态接口
        public static void Reclaim (EffectBase e)
        {
            ObjectPoolManager.Instance.Dealloc (e);
        }

        // 效果适应类型(有效性)获取功能的静态接口
        public static int TargetRelation (int id)
        {
            // Unlike CreateEffect, which logs and returns null, a missing record here throws.
            var record = TableManager.Instance.skill_effects_.GetRecord(id);
            if (null == record)
                throw new Exception ("skill effect record doesn't exist: " + id);
            
            return record.target_relation;
        }

        // 虚函数接口 默认内容为空
        // 用于效果机的赋值设置处理
        public virtual void Init ()
        {}
        
        // mono限定为选中则调用的回调接口定义 默认为空
        public virtual void OnDrawGizmosSelected ()
        {}
        
        // 空间回收功能
        public virtual void Dispose()
        {
            // Only sequence, the context, customData, runner and clearWhenDead are reset. The
            // record, targetRelation and intrEvents are overwritten by the next CreateEffect.
            this.sequence = 0;
            this.mContext.Clear ();
            this.customData = null;
            this.runner = null;
            this.clearWhenDead = true;
        }

        public void SetCurrentProcessing (Character acceptor)
        {
            // Nothing is set when the context holds no skill, whether none was captured or the
            // sender reference was lost.
            var skl = this.ctx.skill;
            if (null != skl)
            {
                skl.skillSystem.processingSkill = skl;
                skl.skillSystem.processingTarget = (null != acceptor) ? acceptor.targetObject : null;
            }
        }
        
        /*********************************** 效果机基类属性和成员定义 **********************************************/
        // 每一个新的效果确立其独特的序列ID作为区分
        public int sequence { get; private set; }
        // 绑定的变量上下文目标容器
        public Context ctx { get { return this.mContext; } }
        
        // 对应某一个效果机的表格记录 应该从这里获取所需的数据 
        public table.SkillEffectRecord record { get; private set; }
        
        // 效果特征的识别ID 其基础功能由表格记录提供
        public int     id              { get { return this.record.id; }}
        // 正面/负面效果 其基础功能由表格记录提供
        public bool    isPositive      { get { return this.aspect == Aspect.Positive; } }
        /// <summary>
        /// When record.aspect is neither 0 nor 1, isPositive and isNegative both return false.
        /// </summary>
        public bool    isNegative      { get { return this.aspect == Aspect.Negative; } }
        // 当死亡的时候是否需要回收这一类设置
        public bool    clearWhenDead   { get; set; }
        // 这一效果的标识器 是某一确定的效果类型区分不同接收目标的重要标记 以便效果类型选择器正确的分配目标的功能实现
        public string  identity        { get { return string.Format ("{0}.{1}#{2}", id, this.GetType().Name, sequence); } }
        
        // 有效性 由外部赋值
        public int targetRelation { get; protected set; }
        // 正负类型 其基础功能由表格记录提供
        public Aspect aspect        { get { return (Aspect)this.record.aspect; }}
        // 当前的互斥类型的ID
        public int    mutexId       { get { return this.record.mutex.Count > 0 ? this.record.mutex[0] : -1; }}
        // 当前的互斥类型的优先级
        public int    mutexPriority { get { return (this.mutexId > 0 && this.record.mutex.Count > 1) ? this.record.mutex[1] : 0; }}
        
        // 效果延时时间（负数为无限长时间）
        public float  lingerTime { get { return this.record.linger_time < 0 ? float.MaxValue : this.record.linger_time; }}
        // 是否为瞬间效果
        public bool   instant    { get { return Mathf.Approximately (this.lingerTime, 0); }}
        // 是否为持续涉及到加成的buf状态
        public bool   isBuf 	 { get { return !instant; }}
        // 触发事件的列表容器
        public List<CharacterEvents.Event> intrEvents { get; private set; }
        // 时间频道
        public TimeChannel    timeChannel  { get { return (TimeChannel)this.record.time_channel; }}
        
        // 是否识别为一个关键的效果类型以便施放目标的状态机的执行流程和相关逻辑方面校正
        public bool    isKey          { get { return this.record.is_key != 0; } }
        // debuff的类型
        public int     debuffType     { get { return this.record.debuff.Count > 0 ? this.record.debuff[0] : -1; } }
        // debuff的等级
        public int     debuffLevel    { get { return (debuffType < 0 || this.record.debuff.Count < 2) ? 0 : this.record.debuff[1]; } }
        // 是否容许复制，或者只能同时存在一份
        // 如果相同的特征已经存在的情况下是否需要叠加延时效果等逻辑
        public bool    multipleInstance { get { return this.record.multiple_instance != 0; } }
        
        // 自身的自定义数据类型
        public ICustomData  customData { get; private set; }
        // 正在指向的效果管理类型
        public EffectRunner runner { get; set; }
    }
}
