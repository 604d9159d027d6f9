/*
 * Keeps the battle clock and a list of countdown timers, both advanced by BattleUpdater.deltaTime
 * from CFixedUpdate. Timers get ids from an increasing sequence. Removing a timer only flags it;
 * the node is unlinked on a later tick, so a callback that removes timers never breaks the walk.
 * The pause setter freezes Unity time and the timers, but only in single player. The SyncTimers
 * pair exports and applies remaining times by id for full-sync messages.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Evteno;

namespace DorneLix
{
    public class BattleTimeManager : MonoBehaviour
    {
        /// <summary>
        /// Last issued timer id; Clear resets it, so ids start again at 1.
        /// </summary>
        int mSeq = 0;
        bool mPause = false;
        float mBattleTime = 0f;
        bool mPauseTimer = false;

        public delegate void TimerUpdateD(float timeLeft);

        public class Timer
        {
            TimerUpdateD m_update = null;
            public Timer(float time, TimerUpdateD update = null)
            {
                timeLeft = time;
                m_update = update;
                removed = false;
            }
            public int id { get; set; }
            public float timeLeft { get; set; }
            public bool removed { get; set; }
            public void Update()
            {
                // Clamped at 0, so the callback's last value is 0 rather than a negative time.
                timeLeft -= Evteno.BattleUpdater.deltaTime;
                if (timeLeft < 0f)
                {
                    timeLeft = 0f;
                }
                if (m_update != null)
                {
                    m_update.Invoke(timeLeft);
                }
            }
        }

        LinkedList<Timer> mTimer = new LinkedList<Timer>();

        public static BattleTimeManager Instance { get; private set; }
        void Awake()
        {
            Instance = this;
        }

        public bool pause
        {
            get { return mPause; }
            // Acts only when the value changes, BattlefieldManager exists and the battle is not
            // multiplayer; otherwise the assignment is ignored.
            set
            {
                if (mPause != value)
                {
                    if (null != BattlefieldManager.Instance)
                    {
                        if (!BattlefieldManager.Instance.Multiplayer)
                        {
                            mPause = value;
                            Time.timeScale = value ? 0 : 1;
                            pauseTimers = value;

                            if (value)
                            {
                                CameraSystem.Instance.shake.StopShake();
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Can be set by itself to freeze the timers and battle time while Time.timeScale stays
        /// unchanged.
        /// </summary>
        public bool pauseTimers
        {
            get { return mPauseTimer; }
            set { mPauseTimer = value; }
        }

        public float battleTime { get { return mBattleTime; } }

        /// <summary>
        /// Pause flags are left as they are.
        /// </summary>
        public void Clear()
        {
            mSeq = 0;
            mTimer.Clear();
            mBattleTime = 0;
        }

        /// <summary>
        /// Example: after Clear, the first call returns 1 and the next returns 2.
        /// </summary>
        public int AddTimer(Timer timer)
        {
            timer.id = ++mSeq;
            mTimer.AddLast(timer);
            return timer.id;
        }

        /// <summary>
        /// Returns the timer only the first time. An unknown id, an already removed timer, or a
        /// timer flagged as expired gives null. The node stays linked until the next tick.
        /// </summary>
        public Timer RemoveTimer(int id)
        {
            LinkedListNode<Timer> node = Find(id);
            if (node != null)
            {
                Timer timer = node.Value;
                if (!timer.removed)
                {
                    timer.removed = true;
                    return timer;
                }
            }
            return null;
        }

        public Timer RemoveTimer(Timer timer)
        {
            return RemoveTimer(timer.id);
        }

        /// <summary>
        /// 一定要在CFixedUpdate中更新，这样计时器和动作不会由于偏移造成穿透
        /// </summary>
        public void CFixedUpdate()
        {
            if (!pauseTimers)
            {
                mBattleTime += BattleUpdater.deltaTime;

                // prev holds the following node despite its name. It is read before Remove or
                // Update so unlinking the current node cannot lose the walk. Example: timeLeft
                // 0.03 with dt 0.02 drops to 0.01, then 0 and is flagged, then is unlinked on the
                // third tick.
                LinkedListNode<Timer> node = mTimer.First, prev;
                while (node != null)
                {
                    prev = node.Next;
                    Timer timer = node.Value;
                    if (timer.removed)
                    {
                        mTimer.Remove(node);
                    }
                    else
                    {
                        timer.Update();
                        timer.removed = timer.timeLeft <= 0;
                    }
                    node = prev;
                }
            }
        }

        LinkedListNode<Timer> Find(int id)
        {
            for (LinkedListNode<Timer> node = mTimer.First; node != null; node = node.Next)
            {
                if (node.Value.id == id)
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// Only timers already present are updated; unknown ids are ignored and no timers are
        /// created or removed.
        /// </summary>
        public void SyncTimers(List<proto.MSG_CSC_FullSync.BattleTimer> syncTimers)
        {
            for (int i = 0; i < syncTimers.Count; ++i)
            {
                proto.MSG_CSC_FullSync.BattleTimer timer = syncTimers[i];
                LinkedListNode<Timer> node = Find(timer.id);
                if (node != null)
                {
                    node.Value.timeLeft = timer.time_left;
                }
            }
        }

        /// <summary>
        /// Includes timers flagged as removed but not yet unlinked.
        /// </summary>
        public List<proto.MSG_CSC_FullSync.BattleTimer> SyncTimers()
        {
            List<proto.MSG_CSC_FullSync.BattleTimer> timers = new List<proto.MSG_CSC_FullSync.BattleTimer>();

            for (LinkedListNode<Timer> node = mTimer.First; node != null; node = node.Next)
            {
                Timer timer = node.Value;
                timers.Add(new proto.MSG_CSC_FullSync.BattleTimer
                {
                    id = timer.id,
                    time_left = timer.timeLeft
                });
            }

            return timers;
        }
    }
}
