/*
 * Keeps every stack of one skill effect record alive on one target. EffectRunnerSystem creates a
 * runner through Instantiate, adds stacks with Add, ticks it with Update, and removes stacks
 * through DecreaseStack, RemoveInUpdate and CFinalize. Depending on the record, each stack owns
 * its own EffectBase in mEffects, or a single instance is started and ended once per stack. The
 * handler's Start, Update and End hooks always run after SetCurrentProcessing on the instance.
 * Runners are pooled: CFinalize releases what was placed on the target, and Dispose reclaims the
 * remaining instances and resets the fields.
 */
namespace DorneLix.Evteno.SkillEffect
{
    using System.Collections.Generic;
    using DorneLix;

    public class EffectRunner : System.IDisposable, IPooling
    {
        /// <summary>
        /// One stacked instance with its own interval timer and linger clock, which only the
        /// per-instance path in Update uses; as a struct it must be written back into mEffects
        /// after any change.
        /// </summary>
        private struct Effect
        {
            public EffectBase inst;
            public float timer;
            public float elapsedTime;
            public Effect(EffectBase e)
            {
                inst = e;
                timer = 0;
                elapsedTime = 0;
            }
        }

        /// <summary>
        /// Handle returned by character.effects.Add for the record's visual; -1 means none is
        /// attached.
        /// </summary>
        private int                         mVfx = -1;
        /// <summary>
        /// Key returned by AddEffectColor, needed later to update or remove the debuff tint.
        /// </summary>
        private int                         mColorKey;
        private TargetObject                mTargetObject;
        private TargetObject.HandlerBase    mHandler;
        private List<Effect>                mEffects = new List<Effect>(1);
        /// <summary>
        /// Character events that interrupt this effect; each firing removes decStack stacks through
        /// IntrCallback.
        /// </summary>
        private List<CharacterEvents.Event> mIntrEvents = new List<CharacterEvents.Event>();
        /// <summary>
        /// Created once in the constructor and reused for every Subscribe and Unsubscribe call.
        /// </summary>
        private CharacterEvents.OnEventD    mIntrCallback;
        /// <summary>
        /// mElapsedTime and mSharedTimer are used only when shareTimer is true: the shared timer
        /// drives the interval tick and the elapsed time drives the linger limit, and both restart
        /// whenever a stack is accepted.
        /// </summary>
        private float                       mElapsedTime;
        private float                       mSharedTimer;
        private table.SkillEffectRecord     mRecord;
        private static ObjectPool<EffectRunner> pool;

        public EffectRunner()
        {
            mIntrCallback = IntrCallback;
        }

        static EffectRunner()
        {
            pool = ObjectPoolManager.Instance.AddPool<EffectRunner>(50);
        }

        private bool multipleInstance
        {
            get { return mRecord.multiple_instance != 0; }
        }

        private int decStack
        {
            get { return mRecord.intr_dec_stack; }
        }

        /// <summary>
        /// Also true in single-instance mode, since one instance has only one clock.
        /// </summary>
        private bool shareTimer
        {
            get { return mRecord.share_timer != 0 || !multipleInstance; }
        }

        /// <summary>
        /// Replacing the oldest stack needs a separate instance per stack.
        /// </summary>
        private bool replaceOldest
        {
            get { return mRecord.replace != 0 && multipleInstance; }
        }

        private int vfx
        {
            get { return mRecord.vfx; }
        }

        /// <summary>
        /// First entry of the record's debuff list, or -1 when the list is empty; it is added to
        /// CharacterStatus.Flag.Mute to pick the status flag.
        /// </summary>
        private int debuffType
        {
            get { return mRecord.debuff.Count <= 0 ? -1 : mRecord.debuff[0]; }
        }

        private float lingerTime
        {
            get { return mRecord.linger_time; }
        }

        private float interval
        {
            get { return mRecord.interval; }
        }

        public static void Reclaim(EffectRunner p)
        {
            pool.Dealloc(p);
        }

        public TargetObject targetObject { get { return mTargetObject; } }

        public Character character { get { return mTargetObject.character; } }

        public int id { get { return mRecord.id; } }

        public table.SkillEffectRecord record { get { return mRecord; } }

        public bool alive { get; set; }

        public bool clearWhenSwitchToCdd { get { return mRecord.clear_when_switch_to_cdd != 0; } }

        /// <summary>
        /// True when no instance is left, otherwise taken from the first instance.
        /// </summary>
        public bool clearWhenDead { get { return mEffects.Count <= 0 || mEffects[0].inst.clearWhenDead; } }

        public int mutexId { get { return mRecord.mutex.Count <= 0 ? -1 : mRecord.mutex[0]; } }

        public int mutexPriority
        {
            get
            {
                // Returns 0 when there is no mutex group (id <= 0) or no priority entry; otherwise
                // returns the second mutex entry.
                return mutexId <= 0 || mRecord.mutex.Count <= 1 ? 0 : mRecord.mutex[1];
            }
        }

        /// <summary>
        /// Number of active stacks; in multiple-instance mode it is kept equal to mEffects.Count,
        /// otherwise one instance carries all of them.
        /// </summary>
        public int stack { get; private set; }

        public int maxStack { get { return mRecord.stack; } }

        public bool isKey { get { return mRecord.is_key != 0; } }

        /// <summary>
        /// Takes a runner from the pool and binds it to the target, handler and record of e; e is
        /// not stacked until Add is called.
        /// </summary>
        public static EffectRunner Instantiate(EffectBase e, TargetObject t, TargetObject.HandlerBase handler)
        {
            var result = pool.AllocT();
            result.Init(e, t, handler);
            return result;
        }

        /// <summary>
        /// Runs an effect with no duration: the handler starts and ends it back to back, and
        /// nothing is stored.
        /// </summary>
        public static void ProcessInstantEffect(EffectBase e, TargetObject t, TargetObject.HandlerBase handler)
        {
            if (handler != null)
            {
                e.SetCurrentProcessing(t.character);
                handler.Start(e);

                e.SetCurrentProcessing(t.character);
                handler.End(e);
            }

            if (e.isKey && null != e.ctx.character)
                e.ctx.character.events.Fire(CharacterEvents.Event.OnKeyEffect);
        }

        /// <summary>
        /// accepted reports that a stack was taken; addInst reports that e itself was kept in
        /// mEffects, and otherwise the caller still holds it. With maxStack 3, multiple instances,
        /// stack 3 and replace set, the oldest instance is reused: accepted is true, addInst is
        /// false and Start is not called. With a single instance at stack 1: accepted is true,
        /// addInst is false, stack becomes 2, and the stored instance is started again.
        /// </summary>
        public void Add(EffectBase e, out bool accepted, out bool addInst)
        {
            bool replaced = false;
            if (stack == maxStack && replaceOldest)
            {
                ReplaceOldest();
                replaced = true;
            }

            accepted = (stack < maxStack ? true : replaced);

            addInst = stack == 0 || (stack < maxStack && multipleInstance);
            if (accepted)
            {
                if(!replaced)
                    ++stack;

                if (addInst)
                {
                    e.runner = this;
                    mEffects.Add(new Effect(e));
                }

                if (!replaced)
                {
                    // Start runs once for each new stack; in single-instance mode it restarts the
                    // one stored instance, which matches the one End per stack in DecreaseStack.
                    Start(mEffects[mEffects.Count - 1].inst);
                    AdjustIntrCallback();
                }

                // A new or refreshed stack restarts the shared interval and linger clocks.
                if (shareTimer)
                {
                    mElapsedTime = mSharedTimer = 0;
                }
            }
        }

        public void Dispose()
        {
            mVfx = -1;
            mColorKey = -1;
            mTargetObject = null;
            mHandler = null;
            mElapsedTime = 0;
            mSharedTimer = 0;
            mRecord = null;

            for (int i = 0; i < mEffects.Count; ++i)
                EffectBase.Reclaim(mEffects[i].inst);

            mEffects.Clear();
            mIntrEvents.Clear();
            alive = false;
            stack = 0;
        }

        /// <summary>
        /// Advances by BattleUpdater.deltaTime. At most one interval tick happens per call, because
        /// the timer drops by only one interval. For example, with interval 0.5 and steps of 0.2,
        /// the timer reads 0.2, then 0.4, then 0.6, which ticks and keeps 0.1.
        /// </summary>
        public void Update()
        {
            if (shareTimer)
            {
                mSharedTimer += BattleUpdater.deltaTime;
                mElapsedTime += BattleUpdater.deltaTime;

                // A negative interval disables ticking; an interval of 0 ticks on every call.
                if (interval >= 0.0f && mSharedTimer >= interval)
                {
                    // Each instance is ticked, and a false result from the handler ends and
                    // removes only that instance.
                    if (multipleInstance)
                    {
                        for (int i = 0; i < mEffects.Count;)
                        {
                            Effect e = mEffects[i];
                            if (!Update(e.inst))
                            {
                                RemoveInUpdate(i);
                                continue;
                            }
                            else
                                ++i;
                        }
                    }
                    else
                    {
                        Effect e = mEffects[0];
                        // A false result on the single instance drops decStack stacks rather than
                        // the whole runner.
                        if (!Update(e.inst))
                            DecreaseStack(decStack);
                    }
                    mSharedTimer -= interval;
                }

                // Linger expiry removes decStack stacks and restarts both clocks, so the remaining
                // stacks get a fresh linger period.
                if (lingerTime > 0.0f && mElapsedTime >= lingerTime && mEffects.Count > 0)
                {
                    DecreaseStack(decStack);
                    mElapsedTime = mSharedTimer = 0;
                }
            }
            else
            {
                for (int i = 0; i < mEffects.Count;)
                {
                    Effect e = mEffects[i];
                    // e is a copy, so its timers are written back at mEffects[i] unless the
                    // instance was removed.
                    e.timer += BattleUpdater.deltaTime;
                    e.elapsedTime += BattleUpdater.deltaTime;

                    if (interval >= 0.0f && e.timer >= interval)
                    {
                        if (!Update(e.inst))
                        {
                            RemoveInUpdate(i);
                            continue;
                        }
                        e.timer -= interval;
                    }

                    // Per-instance linger removes only this one stack.
                    if (lingerTime > 0.0f && e.elapsedTime >= lingerTime)
                        RemoveInUpdate(i);
                    else
                    {
                        mEffects[i] = e;
                        ++i;
                    }
                }
            }
            
            // Once the last stack is gone, the target-side state is released; alive becomes false,
            // and EffectRunnerSystem.Update then reclaims the runner.
            if (stack == 0 || mEffects.Count == 0)
                CFinalize();
        }

        /// <summary>
        /// Releases everything the runner placed on the target. The alive guard makes a second call
        /// do nothing. Remaining stacks are ended first with -1, which DecreaseStack reads as all
        /// of them.
        /// </summary>
        public void CFinalize()
        {
            if (!alive)
                return;

            if (stack > 0)
                DecreaseStack(-1);

            alive = false;
            if (null != character)
            {
                if (debuffType >= 0)
                {
                    // Clears the same flag that Init set.
                    character.status.SetFlag((CharacterStatus.Flag)((int)CharacterStatus.Flag.Mute + debuffType), false);
                    character.effects.RemoveEffectColor(mColorKey, true);
                }

                // mIntrEvents itself stays filled until Dispose.
                for (int i = 0; i < mIntrEvents.Count; ++i)
                    character.events.Unsubscribe(mIntrEvents[i], mIntrCallback);
            }

            if (mVfx != -1)
            {
                if (null != character)
                    character.effects.Remove(mVfx);
                mVfx = -1;
            }
        }

        public void OnDrawGizmosSelected()
        {
            for (int i = 0; i < mEffects.Count; ++i)
                mEffects[i].inst.OnDrawGizmosSelected();
        }

        /// <summary>
        /// Called only from Instantiate on a pooled runner. The VFX and the debuff flag belong to
        /// the runner rather than to a stack, so they are set once here and removed once in
        /// CFinalize.
        /// </summary>
        private void Init(EffectBase e, TargetObject me, TargetObject.HandlerBase handler)
        {
            mTargetObject = me;
            mRecord = e.record;
            mHandler = handler;
            mIntrEvents.AddRange(e.intrEvents);
            alive = true;

            if (vfx != -1 && null != character)
                mVfx = character.effects.Add(vfx, 1f);

            if (debuffType >= 0 && null != character)
            {
                character.status.SetFlag((CharacterStatus.Flag)((int)CharacterStatus.Flag.Mute + debuffType), true);
                mColorKey = character.effects.AddEffectColor(debuffType);
            }
        }

        private void Start(EffectBase e)
        {
            if (mHandler != null)
            {
                e.SetCurrentProcessing(character);
                mHandler.Start(e);
            }


            // Unlike ProcessInstantEffect, this key check uses the runner's record.
            if (isKey && null != e.ctx.character)
                e.ctx.character.events.Fire(CharacterEvents.Event.OnKeyEffect);
        }
        
        /// <summary>
        /// Returns true when there is no handler, so such instances expire only through linger or
        /// stack loss.
        /// </summary>
        private bool Update(EffectBase e)
        {
            bool valid = true;
            if (mHandler != null)
            {
                e.SetCurrentProcessing(character);
                valid = mHandler.Update(e);
            }

            return valid;
        }

        private void End(EffectBase e)
        {
            if (mHandler != null)
            {
                e.SetCurrentProcessing(character);
                mHandler.End(e);
            }
        }

        private void DecreaseStack(int decCount)
        {
            //if decCount > stack, only remove stacked effects
            decCount = (decCount <= 0 || stack <= decCount ? stack : decCount);

            // Values of 0 or below, or values of at least stack, mean all stacks: with stack 3, a
            // count of 1 removes one stack, and 0 or 5 remove three.
            if (multipleInstance)
            {
                // Add appends instances and ReplaceOldest moves reused ones to the end, so the
                // instances from index 0 onward are the oldest.
                for (int i = 0; i < decCount; ++i)
                {
                    Effect e = mEffects[i];
                    EffectBase inst = e.inst;
                    End(inst);
                    EffectBase.Reclaim(inst);
                    --stack;
                }
            }
            else
            {
                Effect e = mEffects[0];
                EffectBase inst = e.inst;
                // One End per removed stack, matching the one Start per stack in Add; the instance
                // is reclaimed only once no stack is left.
                for (int i = 0; i < decCount; ++i)
                {
                    End(inst);
                    --stack;
                }
            }

            if (multipleInstance)
                mEffects.RemoveRange(0, decCount);
            else if (stack == 0)
            {
                EffectBase.Reclaim(mEffects[0].inst);
                mEffects.RemoveAt(0);
            }
        }

        /// <summary>
        /// Reuses the oldest instance as the newest stack: it moves to the end with fresh timers,
        /// and the handler neither ends nor restarts it.
        /// </summary>
        private void ReplaceOldest()
        {
            Effect e = mEffects[0];
            mEffects.RemoveAt(0);
            e.timer = 0;
            e.elapsedTime = 0;
            mEffects.Add(e);

            // Refreshes the debuff tint and keeps the key that UpdateEffectColor returns.
            if (debuffType >= 0 && null != character)
                mColorKey = character.effects.UpdateEffectColor(mColorKey, debuffType);
        }

        private void RemoveInUpdate(int i)
        {
            Effect e = mEffects[i];
            EffectBase inst = e.inst;
            // End runs before Reclaim, so the handler still sees a live instance.
            End(inst);
            --stack;
            mEffects.RemoveAt(i);
            EffectBase.Reclaim(inst);
        }
        
        void IntrCallback(TargetObject t, int[] p)
        {
            // Each interrupt event removes decStack stacks and finalizes the runner once nothing
            // is left.
            DecreaseStack(decStack);
            if (stack == 0 || mEffects.Count == 0)
                CFinalize();
        }

        /// <summary>
        /// Unsubscribing before subscribing keeps one subscription per event, however many stacks
        /// are added.
        /// </summary>
        private void AdjustIntrCallback()
        {
            if (null != character)
            {
                for (int i = 0; i < mIntrEvents.Count; ++i)
                {
                    character.events.Unsubscribe(mIntrEvents[i], mIntrCallback);
                    character.events.Subscribe(mIntrEvents[i], mIntrCallback, -1);
                }
            }
        }
    }
}
