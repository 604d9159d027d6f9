/*
 * Owns all duration effects on one target, with one runner list per time channel. Add runs an
 * instant effect at once; otherwise it routes the effect to the alive runner with the same id in
 * its channel. When no such runner exists, Add creates one and finalizes lower-priority mutex
 * rivals. Finalized runners are reclaimed and removed from the lists either at once, by Remove and
 * the clear methods, or later, by the second pass of Update.
 */
namespace DorneLix.Evteno.SkillEffect
{
    using System.Collections.Generic;
    
    using DorneLix;

    public class EffectRunnerSystem
    {
        /// <summary>
        /// Size of mRunners; each TimeChannel value cast to int indexes one list.
        /// </summary>
        public const int timeChannelCount = 2;
        private TargetObject mTargetObject;
        private List<EffectRunner>[] mRunners;

        public EffectRunnerSystem(TargetObject targetObject)
        {
            mTargetObject = targetObject;
            mRunners = new List<EffectRunner>[timeChannelCount];
            for (int i = 0; i < mRunners.Length; ++i)
                mRunners[i] = new List<EffectRunner>(10);
        }

        /// <summary>
        /// Instant effects never reach a runner, so addInst is false and the caller keeps e. A dead
        /// runner returned by Find stays in the list until Update reclaims it, and a fresh runner
        /// is appended beside it.
        /// </summary>
        public void Add(EffectBase e, TargetObject.HandlerBase handler, out bool accepted, out bool addInst)
        {
            if (e.instant)
            {
                EffectRunner.ProcessInstantEffect(e, mTargetObject, handler);
                accepted = true;
                addInst = false;
            }
            else
            {
                var runner = Find(e);
                if (runner == null || !runner.alive)
                {
                    runner = EffectRunner.Instantiate(e, mTargetObject, handler);
                    RList(e.timeChannel).Add(runner);

                    // Runs after the new runner is listed; the id check in RemoveMutexEffects
                    // keeps it from finalizing itself.
                    RemoveMutexEffects(e);
                }

                runner.Add(e, out accepted, out addInst);
            }
        }

        public void Remove(int id)
        {
            for (int channel = 0; channel < mRunners.Length; ++channel)
            {
                // The index advances only when nothing was removed, since RemoveAt shifts the next
                // runner into slot i.
                for (int i = 0; i < mRunners[channel].Count; )
                {
                    EffectRunner r = mRunners[channel][i];
                    if (r.id == id)
                    {
                        r.CFinalize();
                        EffectRunner.Reclaim(r);
                        mRunners[channel].RemoveAt(i);
                    }
                    else
                        ++i;
                }
            }
        }
        
        /// <summary>
        /// Every runner is finalized and reclaimed before each list is emptied in one step.
        /// </summary>
        public void Clear()
        {
            for (int channel = 0; channel < mRunners.Length; ++channel)
            {
                for (int i = 0; i < mRunners[channel].Count; ++i)
                {
                    EffectRunner r = mRunners[channel][i];
                    r.CFinalize();
                    EffectRunner.Reclaim(r);
                }

                mRunners[channel].Clear();
            }
        }

        public void ClearWhenDead()
        {
            for (int channel = 0; channel < mRunners.Length; ++channel)
            {
                for (int i = 0; i < mRunners[channel].Count;)
                {
                    EffectRunner r = mRunners[channel][i];
                    if (r.clearWhenDead)
                    {
                        r.CFinalize();
                        EffectRunner.Reclaim(r);
                        mRunners[channel].RemoveAt(i);
                    }
                    else
                        ++i;
                }
            }
        }

        public void ClearWhenSwitchToCdd()
        {
            for (int channel = 0; channel < mRunners.Length; ++channel)
            {
                for (int i = 0; i < mRunners[channel].Count;)
                {
                    EffectRunner r = mRunners[channel][i];
                    if (r.clearWhenSwitchToCdd)
                    {
                        r.CFinalize();
                        EffectRunner.Reclaim(r);
                        mRunners[channel].RemoveAt(i);
                    }
                    else
                        ++i;
                }
            }
        }

        /// <summary>
        /// Uses two passes. The first pass updates alive runners. The second pass reclaims every
        /// runner that is no longer alive, including ones finalized elsewhere, such as by
        /// RemoveMutexEffects, and the list never shifts under the update loop.
        /// </summary>
        public void Update(TimeChannel channel)
        {
            List<EffectRunner> runners = mRunners[(int)channel];

            for (int i = 0; i < runners.Count; ++i)
            {
                EffectRunner runner = runners[i];
                if (runner.alive)
                    runner.Update();
            }

            for (int i = 0; i < runners.Count; )
            {
                EffectRunner runner = runners[i];
                if (!runner.alive)
                {
                    EffectRunner.Reclaim(runner);
                    runners.RemoveAt(i);
                }
                else
                    ++i;
            }
        }

        /// <summary>
        /// Prefers an alive runner with e's id; otherwise returns the first dead one, or null when
        /// no runner has that id.
        /// </summary>
        public EffectRunner Find(EffectBase e)
        {
            List<EffectRunner> runners = RList(e.timeChannel);
            EffectRunner dead = null;
            for (int i = 0; i < runners.Count; ++i)
            {
                if (runners[i].id == e.id)
                {
                    if (runners[i].alive)
                        return runners[i];
                    if (dead == null)
                        dead = runners[i];
                }
            }
            return dead;
        }

        public List<EffectRunner> RList(TimeChannel channel)
        {
            return mRunners[(int)channel];
        }

        /// <summary>
        /// True when another runner in the same mutex group has a strictly higher priority than e.
        /// Example: an existing priority of 3 against a new 2 gives true; equal priorities give
        /// false.
        /// </summary>
        public bool LowerMutex(EffectBase e)
        {
            if (e.mutexId == -1)
                return false;

            List<EffectRunner> runners = RList(e.timeChannel);
            for (int i = 0; i < runners.Count; ++i)
            {
                EffectRunner r = runners[i];
                if (r.id != e.id && r.mutexId == e.mutexId && r.mutexPriority > e.mutexPriority)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Finalizes rivals with equal or lower priority, so on a tie the newest effect wins; they
        /// stay listed until Update reclaims them.
        /// </summary>
        public void RemoveMutexEffects(EffectBase e)
        {
            if (e.mutexId == -1)
                return;

            List<EffectRunner> runners = RList(e.timeChannel);
            for (int i = 0; i < runners.Count; ++i)
            {
                EffectRunner r = runners[i];
                if (r.id != e.id && r.mutexId == e.mutexId && r.mutexPriority <= e.mutexPriority)
                    r.CFinalize();
            }
        }
    }
}
