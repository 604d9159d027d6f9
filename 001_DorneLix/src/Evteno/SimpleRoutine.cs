/*
 * Runs IEnumerator routines, each tied to an IUpdate owner, by stepping them once per CFixedUpdate
 * call. Start wraps a routine in an SRoutine and adds it to a list. Stop and Clear mark routines
 * finished and remove them. CFixedUpdate copies the list first. For each routine it subtracts
 * BattleUpdater.deltaTime from the timeout, skips any routine still waiting on an unfinished
 * SRoutine, and then advances the enumerator. A yielded float sets the next delay, a yielded
 * SRoutine sets the next wait, and any other value resumes the routine on the next call.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

namespace DorneLix.Evteno
{
    public class SimpleRoutine
    {
        List<SRoutine> mRoutines = new List<SRoutine>();
        /// <summary>
        /// Scratch list reused on each CFixedUpdate call, so routines started or stopped during a
        /// step never change the list being iterated.
        /// </summary>
        List<SRoutine> mCopyOnUpdate = new List<SRoutine>();

        public SimpleRoutine()
        {

        }

        public int count
        {
            get
            {
                return mRoutines.Count;
            }
        }

        /// <summary>
        /// 启动一个协同程序
        /// 协同中的返回值可以是WaitForFixedUpdate()或者SRoutine
        /// 返回WaitForFixedUpdate()表示下次fixUpdate继续执行
        /// 返回SRoutine表示等待直到该returnCode对应的协同完成
        /// </summary>
        /// <param name="routine">协同程序</param>
        /// <returns>协同对象，用于停止协同</returns>
        public SRoutine Start(IUpdate obj, IEnumerator routine)
        {
            SRoutine m = new SRoutine(obj, routine);
            mRoutines.Add(m);
            return m;
        }

        /// <summary>
        /// 根据当前协同的返回值停止协同
        /// 如不调用该函数也能自动在协同执行完毕后删除协同
        /// </summary>
        /// <param name="r">协同的返回值</param>
        public void Stop(SRoutine r)
        {
            // Marking it finished makes CFixedUpdate skip its pending copy and releases any
            // routine waiting on it.
            r.finished = true;
            mRoutines.Remove(r);
        }

        /// <summary>
        /// 停止所有属于Obj的协同，该obj必须继承于UpdateObj
        /// </summary>
        /// <param name="obj">UpdateObj对象</param>
        public void Stop(IUpdate obj)
        {
            for(int i=0; i<mRoutines.Count; ++i)
            {
                if(mRoutines[i].obj == obj)
                {
                    mRoutines[i].finished = true;
                    mRoutines.RemoveAt(i);
                    // Steps back because RemoveAt shifts the next element into index i.
                    --i;
                }
            }
        }

        /// <summary>
        /// 停止当前所有执行中的协同
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < mRoutines.Count; ++i )
            {
                mRoutines[i].finished = true;
            }
            mRoutines.Clear();
        }

        /// <summary>
        /// 在FixedUpdate时调用，来更新所有执行中的协同程序
        /// </summary>
        public void CFixedUpdate()
        {
            //拷贝mRoutines，防止其中某个rountine执行时，调用该函数或者因为就绪停止而修改原数组
            mCopyOnUpdate.AddRange(mRoutines);
            for (int i = 0; i < mCopyOnUpdate.Count; ++i )
            {
                SRoutine m = mCopyOnUpdate[i];
                if (m.finished)
                    continue;

                //倒计时
                m.timeout -= BattleUpdater.deltaTime;
                // Example: with a timeout of 0.05 and deltaTime of 0.02, the routine resumes on
                // the third call, when the timeout reaches -0.01.
                if (m.timeout > 0)
                    continue;

                //如果等待其他协程
                if (m.waitForRoutine != null && !m.waitForRoutine.finished)
                    continue;

                // Discards the negative overshoot that builds up while waiting, so it cannot
                // shorten the next delay.
                m.timeout = 0;
                m.waitForRoutine = null;

                //执行协同
                if (!m.routine.MoveNext())
                {
                    Stop(m);
                    continue;
                }

                //根据执行返回值处理该协同的下一步
                object returnCode = m.routine.Current;
                if (returnCode is float)
                {
                    m.timeout = (float)returnCode;
                }
                else if (returnCode is SRoutine)
                {
                    m.waitForRoutine = (SRoutine)returnCode;
                }
            }
            // Emptied so the next call starts from a fresh snapshot.
            mCopyOnUpdate.Clear();
        }
    }
}
