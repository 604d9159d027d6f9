/*
 * Singleton that turns a skill effect record's custom_data into a typed ICustomData object and
 * caches the result per effect id. Query checks the cache and calls Parse on a miss. Parse finds
 * the record, resolves the nested Data class through DataType by reflection, deserializes with
 * EffectSerializer and calls PostDeserialize. With dontUseCache set, every Query parses again and
 * stores nothing.
 */
using System.Collections.Generic;
using DorneLix.Table;
using System.Reflection;

namespace DorneLix.Evteno.SkillEffect
{
    /// EffectCustomDataQueryer是一种拆分具体数据功能的类，其主要作用是把数据提取出指定的某一功能的单一数据类型
    /// 可以把这个不同数据体中的指定典型的部分拿出来
    public class EffectCustomDataQueryer
    {
        private static EffectCustomDataQueryer sInstance = new EffectCustomDataQueryer();
        
        public static EffectCustomDataQueryer Instance { get { return EffectCustomDataQueryer.sInstance; } }
        
        /// <summary>
        /// Public and writable from outside; Clear sets it back to false.
        /// </summary>
        public bool dontUseCache = false;   // 弃用记录的标志位 不做数据记录 找到一个拿一个 
        // 挑出来某一指定的结构 可以应用于数据快速匹配
        private Dictionary<int, EffectBase.ICustomData>   mCustomDataMap  = new Dictionary<int, EffectBase.ICustomData>();
        // 真正的进行数据匹配的操作容器
        private Dictionary<string, System.Type>           mDataTypeMap    = new Dictionary<string, System.Type>();
        
        public EffectCustomDataQueryer () {}
        
        // 获取描述指定的效果类型
        private System.Type DataType (string effectType)
        {
            System.Type t;
            if (!this.mDataTypeMap.TryGetValue (effectType, out t))
            {
                // Each effect's data class must be a nested class named Data in this namespace,
                // because "+" is the CLR separator for nested types. For example, "Taunt" becomes
                // "DorneLix.Evteno.SkillEffect.Taunt+Data". Only the executing assembly is
                // searched.
                var typeName = string.Format ("DorneLix.Evteno.SkillEffect.{0}+Data", effectType);
                var asm      = Assembly.GetExecutingAssembly();
                t = asm.GetType(typeName);
                if (null == t)
                {
                    UnityEngine.Debug.LogError (string.Format ("can't find type:{0} in assembly:{1}", typeName, asm.FullName));
                }
                else
                {
                    // Only types that were found are cached. A missing type logs again and is
                    // looked up again on every call.
                    mDataTypeMap.Add (effectType, t);
                }
            }
            
            return t;
        }
        
        // 从数据中挑选的过程
        private EffectBase.ICustomData Parse (int id)
        {
            // Stays null when the record is missing, has no custom_data, or its Data type cannot
            // be found.
            EffectBase.ICustomData data = null;
            
            var record = TableManager.Instance.skill_effects_.GetRecord(id);
            if (null == record)
            {
                UnityEngine.Debug.LogError (string.Format ("skill_effect({0}) doesn't exist", id));
            }
            else if (record.custom_data.Length > 0)
            {
                var dataType = DataType(record.type);
                if (null != dataType)
                {
                    var obj = EffectSerializer.Deserialize (dataType, record.custom_data);
                    // The cast throws InvalidCastException if the deserialized object does not
                    // implement ICustomData.
                    data  = (EffectBase.ICustomData)obj;
                    data.PostDeserialize(); // 自定义类型的值复制操作
                }
            }
            
            // Null results are cached too, so later Queries for that id return null without
            // logging or parsing again.
            if (!this.dontUseCache)
            {
                if (this.mCustomDataMap.ContainsKey(id))
                    this.mCustomDataMap [id] = data;
                else
                    this.mCustomDataMap.Add (id, data);
            }
            
            return data;
        }

        // 数据查询子功能
        public EffectBase.ICustomData Query (int id, bool warnIfNotInCache = true)
        {
            EffectBase.ICustomData data = null;
            // In cache mode a cached null counts as a hit. A real miss logs an error when
            // warnIfNotInCache is true, as CreateEffect passes, then parses and caches the result.
            if (this.dontUseCache || !this.mCustomDataMap.TryGetValue (id, out data))
            {
                if (!this.dontUseCache)
                {
                    if (warnIfNotInCache)
                    {
                        UnityEngine.Debug.LogError (string.Format ("skill_effect({0}) is parsing custom data in runtime", id));
                    }
                }
                
                data = this.Parse (id);
            }
            
            return data;
        }
        
        // 类内部强制清零的操作
        public void Clear ()
        {
            // mDataTypeMap is kept, so types already resolved by reflection survive a Clear.
            this.dontUseCache = false;
            this.mCustomDataMap.Clear ();
        }
    }
}
