/*
 * Combines IFilter predicates into one AND test over an effect. Add keeps a list of filters
 * without duplicates. Test accepts an effect only when every filter accepts it, and accepts any
 * effect when the list is empty. CharacterBase gives filters bound to a character shortcuts to
 * that character's transform, status and attributes. IsType accepts effects of exactly one runtime
 * type.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
    // 过滤器接口
    public class AcceptFilter
    {
        public interface IFilter
        {
            // 过滤器接口的功能是对指定目标根据效果类型进行其有效性的判定
            bool Test (EffectBase e);
        }
        
        private List<IFilter> mFilters = new List<IFilter>();
        
        public AcceptFilter () {}
        
        // 各种过滤器的汇总接口 可以继续增加其他过滤器的功能实现类
        public AcceptFilter Add (IFilter filter)
        {
            // Duplicates are found with the list's equality check and ignored. Returning this lets
            // calls chain, as in new AcceptFilter().Add(a).Add(b).
            if (!this.mFilters.Contains (filter))
                this.mFilters.Add(filter);
            
            return this;
        }
        
        // 移除过滤器
        public void Remove (IFilter filter)
        {
            this.mFilters.Remove (filter);
        }
        
        // 对目标效果进行有效性判定
        public bool Test (EffectBase e)
        {
            // Filters run in the order they were added, and the first rejection stops the loop, so
            // later filters are not called for that effect.
            for (var i = 0; i < this.mFilters.Count; ++i)
            {
                if (!this.mFilters[i].Test(e))
                    return false;
            }
            
            return true;
        }
    }
    
    // 角色状态的判定器抽象基类 
    // 指定目标角色的各种状态条件进行判定
    public abstract class CharacterBase : AcceptFilter.IFilter
    {
        public CharacterBase (Character c)
        {
            this.character = c;
        }
        
        public abstract bool Test (EffectBase e);
        
        protected Character character { get; private set; }
        
        protected Transform transform { get { return this.character.cachedTransform; } }
        protected CharacterStatus status { get { return this.character.status; } }
        protected CharacterAttr attr { get { return this.character.attr; } }
    }

	// 指定效果类型的判定器，只接受类型完全一致的效果
	public class IsType : AcceptFilter.IFilter
	{
		private System.Type mType;
		
		public IsType () {}
		
		// 用泛型参数指定所接受的效果类型来创建判定器
		public static IsType Accept<T>()  where T : EffectBase
		{
			var ret  = new IsType ();
			ret.mType = typeof(T);
			
			return ret;
		}
		
		public bool Test (EffectBase e)
		{
			// Only an exact type match passes: a subclass of T is rejected, because GetType is
			// compared directly with the stored type.
			return e.GetType() == this.mType;
		}
	}
}
