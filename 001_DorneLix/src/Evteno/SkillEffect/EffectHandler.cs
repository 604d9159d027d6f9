/*
 * Adapts callbacks typed for one effect class T to TargetObject.HandlerBase. Each stage casts the
 * EffectBase to T and calls the matching callback set through Setup.
 */
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
    public class EffectHandler <T> : TargetObject.HandlerBase where T : EffectBase
    {
        public delegate void      FuncD (T e);
        public delegate bool      OnUpdateD (T e);

        // 各阶段的回调，未设置时为null
        private FuncD      onStart;
        private OnUpdateD  onUpdate;
        private FuncD      onEnd;
       
        public EffectHandler () {}
       
        /// <summary>
        /// Each call replaces all three callbacks, and any left out becomes null.
        /// </summary>
        public void Setup (FuncD onStart, OnUpdateD onUpdate = null, FuncD onEnd = null)
        {
            this.onStart  = onStart;
            this.onUpdate = onUpdate;
            this.onEnd    = onEnd;
        }
       
        // 开始阶段的调用
        public void Start (EffectBase e)
        {
            if (null != this.onStart)
                this.onStart ((T)e);
        }

        // 迭代阶段的调用
        public bool Update (EffectBase e)
        {
            // A missing update callback counts as true. The cast throws InvalidCastException when
            // e is not a T.
            return null == this.onUpdate || this.onUpdate ((T)e);
        }

        // 结束阶段的调用
        public void End (EffectBase e)
        {
            if (null != this.onEnd)
                this.onEnd ((T)e);
        }
    }
}
