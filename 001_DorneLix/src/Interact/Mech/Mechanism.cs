/*
 * Keeps a character's animation and movement in step between its owning client and other clients.
 * On the master side, Update advances each mech locally and Sample builds a timestamped
 * proto.Mechanism that all mechs write into. On the other side, Sync queues incoming snapshots and
 * Update replays them: the next snapshot is applied once simulated time covers its gap from the
 * current one, and until then the mechs simulate toward it. Changing master clears the replay
 * state and tells every mech.
 */
using UnityEngine;
using DorneLix.Evteno;
using System.Collections.Generic;
using proto;


namespace DorneLix.Interact.Mech
{
    public class Mechanism
    {
        public bool initialized { get; private set; }

        /// <summary>
        /// Both accessors cast list entries at their MechType positions, so the order in which Init
        /// adds mechs must match those values.
        /// </summary>
        public SyncAnimator animator { get { return (SyncAnimator)mMechs[(int)MechType.SyncAnimator]; } }
        public SyncMovement movement { get { return (SyncMovement)mMechs[(int)MechType.SyncMovement]; } }
        public bool master
        {
            get { return mMaster; }
            set
            {
                if (mMaster != value)
                {
                    mMaster = value;
                    mSimulateTimer = 0.0f;
                    mCurrentSync = null;
                    // Buffered snapshots from the old role are discarded.
                    mCachedSync.Clear();
                    for (int i = 0; i < mMechs.Count; ++i)
                    {
                        mMechs[i].MasterFlagChanged(mMaster);
                    }
                }
            }
        }

        public void Init(Animation animation, CharacterController controller)
        {
            mMechs.Add(new SyncAnimator(animation));
            mMechs.Add(new SyncMovement(controller));
            initialized = true;
        }

        public void Clear()
        {
            mMechs.Clear();
            initialized = false;
        }

        public void Sync(proto.Mechanism sync)
        {
            // Snapshots are ignored before Init and while this side is master.
            if (initialized && !master)
            {
                mCachedSync.Enqueue(sync);
            }
        }

        public proto.Mechanism Sample()
        {
            proto.Mechanism sync = null;
            if (initialized && master)
            {
                // Stamped with the sender's Time.time; the receiver uses only differences between
                // stamps.
                sync = new proto.Mechanism {
                    timestamp = Time.time
                };
                for (int i = 0; i < mMechs.Count; ++i)
                {
                    mMechs[i].Sample(sync);
                }
            }
            return sync;
        }

        public void Update()
        {
            if (!initialized)
            {
                return;
            }
            if (master)
            {
                for (int i = 0; i < mMechs.Count; ++i)
                {
                    mMechs[i].Update(Time.deltaTime);
                }
            }
            else
            {
                int queueSize = mCachedSync.Count + (mCurrentSync != null ? 1 : 0);
                // Replay needs a current and a next snapshot; with no current and a single queued
                // snapshot, nothing happens until a second arrives.
                if (queueSize > 1)
                {
                    proto.Mechanism nextSync = mCachedSync.Peek(); 
                    // The first snapshot is applied at once; later ones are applied once the
                    // simulated time reaches their gap, for example current 10.0, next 10.3 and a
                    // timer of 0.3.
                    if (null == mCurrentSync || nextSync.timestamp - mCurrentSync.timestamp <= mSimulateTimer)
                    {
                        mCurrentSync = mCachedSync.Dequeue();

                        nextSync = mCachedSync.Count > 0 ? mCachedSync.Peek() : null;

                        // The timer restarts for the new interval.
                        mSimulateTimer = 0.0f;

                        for (int i = 0; i < mMechs.Count; ++i)
                        {
                            mMechs[i].Sync(mCurrentSync);
                        }
                    }
                    else
                    {
                        float distance = nextSync.timestamp - mCurrentSync.timestamp;
                        float deltaTime = Time.deltaTime;
                        // The last step is cut so the timer lands exactly on the gap: with a gap
                        // of 0.3, a timer of 0.25 and a delta of 0.1, the mechs simulate 0.05 and
                        // the timer becomes 0.3, and the next frame switches snapshots.
                        if (mSimulateTimer + deltaTime > distance)
                        {
                            deltaTime = distance - mSimulateTimer;
                            mSimulateTimer = distance;
                        }
                        else
                        {
                            mSimulateTimer += deltaTime;
                        }
                        for (int i = 0; i < mMechs.Count; ++i)
                        {
                            mMechs[i].Simulate(nextSync, deltaTime);
                        }
                    }
                }
            }
        }

        private bool mMaster;
        private float mSimulateTimer;
        private proto.Mechanism mCurrentSync;
        private List<IMech> mMechs = new List<IMech>();
        private Queue<proto.Mechanism> mCachedSync = new Queue<proto.Mechanism>();

    }
}
