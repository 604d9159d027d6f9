/*
 * Picks a loading-screen background from the loading_bgs_ table and loads it through a
 * TexturePoint. Load returns a coroutine that callers can yield on until the texture's callback
 * reports completion. While enabled, the chosen name is kept in monitorBgName and reused by later
 * loads; OnDisable clears it and destroys the texture, so the next enable picks again. The pick is
 * weighted and filtered by whether a demo battle or forced guide is running.
 */
using System;
using UnityEngine;
using System.Collections;

namespace DorneLix.UI
{
    public class LoadingBg : MonoBehaviour
    {
        public TexturePoint tpBg;
        /// <summary>
        /// Name of the current background; when non-empty, RandomBgName returns it instead of
        /// drawing a new one.
        /// </summary>
        public string monitorBgName;

        private bool mBgLoaded = false;
        /// <summary>
        /// Created lazily, seeded from the current clock second (0–59), with its first value
        /// discarded.
        /// </summary>
        private System.Random mRandom;
        private Coroutine mLoadingRoutine;
        private enum BgType
		{
            kGuide,
            kCommon,
            kNum,
		}

        /// <summary>
        /// Returns null and logs an error when mLoadingRoutine is non-null; otherwise returns the
        /// started coroutine so the caller can wait on it.
        /// </summary>
        public Coroutine Load()
        {
            if (mLoadingRoutine != null)
            {
                Debug.LogError("<loading background> is loading...");
                return null;
            }
            return StartCoroutine(Loading());
        }

        IEnumerator Loading()
        {
            string bg = RandomBgName();
            if (!string.IsNullOrEmpty(bg))
            {
                monitorBgName = bg;
                mBgLoaded = false;
                tpBg.SetTexture(bg, "Common", true, true);
                // Polls once per frame until OnBgLoaded, wired as the TexturePoint callback in
                // Awake, sets the flag. A null or empty name skips the wait entirely.
                for (; mBgLoaded == false; )
                {
                    yield return null;
                }
            }
            mLoadingRoutine = null;
        }

        void OnBgLoaded()
        {
            mBgLoaded = true;
        }

        void Awake()
        {
            tpBg.CallBack = OnBgLoaded;
        }

        void OnDisable()
        {
            mBgLoaded = false;
            mLoadingRoutine = null;
            monitorBgName = null;
            // Clearing monitorBgName here is what makes the next enable draw a fresh background.
            tpBg.DestoryTexture();
        }

        string RandomBgName()
        {
            if (mRandom == null)
            {
                mRandom = new System.Random(DateTime.Now.Second);
                mRandom.Next();
            }
            BgType bgType;
            // Demo battles and forced-guide flows draw from guide backgrounds; everything else
            // draws from common ones.
            if (BattleSceneManager.Instance.InDemoBattle || GuideManager.Instance.IfForceGuideProcessing)
            {
                bgType = BgType.kGuide;
            }
            else
            {
                bgType = BgType.kCommon;
            }
            int count = 0;
            // Counts candidate slots. A record with an empty type list counts once for any type,
            // and a record counts once per matching entry in its type list, so listing a type
            // twice doubles that record's odds.
            for (int i = 0; i < TableManager.Instance.loading_bgs_.RecordList.Count; i++)
            {
                if (TableManager.Instance.loading_bgs_.RecordList[i].type.Count <= 0)
                {
                    count++;
                    continue;
                }
                for (int j = 0; j < TableManager.Instance.loading_bgs_.RecordList[i].type.Count; j++)
                {
                    int type = TableManager.Instance.loading_bgs_.RecordList[i].type[j];
                    if (bgType == BgType.kNum || type == (int)bgType)
                    {
                        count++;
                    }
                }
            }
            string bg = monitorBgName;
            if (bg == null || bg.Length <= 0)
            {
                if (count > 0)
                {
                    int index = -1;
                    int num = Math.Min(1, count);
                    // Walks count down and stops on the first success; each slot ends up with a
                    // 1/count chance. With count = 3: slot 2 wins with odds 1/3, slot 1 with
                    // (2/3)(1/2), and slot 0 with the remaining 1/3, since Next(0, 1) is always 0.
                    while (num > 0)
                    {
                        if (mRandom.Next(0, count) < num)
                        {
                            index = count - 1;
                            --num;
                        }
                        --count;
                    }
                    if (index < 0)
                    {
                        Debug.LogError(string.Format("random loading bg failed|type={0},num={1}", bgType, count));
                        index = 0;
                    }
                    // Walks the records in the same order and with the same rules as the counting
                    // loop, decrementing index per slot until it reaches zero. The record at that
                    // slot is returned.
                    for (int i = 0; i < TableManager.Instance.loading_bgs_.RecordList.Count; i++)
                    {
                        if (TableManager.Instance.loading_bgs_.RecordList[i].type.Count <= 0)
                        {
                            if (index-- <= 0)
                            {
                                bg = TableManager.Instance.loading_bgs_.RecordList[i].prefab;
                            }
                        }
                        else
                        {
                            for (int j = 0; j < TableManager.Instance.loading_bgs_.RecordList[i].type.Count; j++)
                            {
                                int type = TableManager.Instance.loading_bgs_.RecordList[i].type[j];
                                if (bgType == BgType.kNum || type == (int)bgType)
                                {
                                    if (index-- <= 0)
                                    {
                                        bg = TableManager.Instance.loading_bgs_.RecordList[i].prefab;                                   
                                        break;
                                    }
                                }
                            }
                        }
                        if (bg != null && bg.Length > 0)
                        {
                            break;
                        }
                    }
                }
                else if (TableManager.Instance.loading_bgs_.RecordList.Count > 0)
                {
                    bg = TableManager.Instance.loading_bgs_.RecordList[0].prefab;
                }
            }

            return bg;
        }

    }

}
