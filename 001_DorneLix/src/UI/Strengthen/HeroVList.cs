/*
 * Keeps the ordered list of active heroes behind an infinite scrolling list and tracks which one
 * is selected. Init collects the active heroes from HeroManager and hooks its handlers into vlist.
 * One of the Open overloads then reorders mHeros in place, shows the list at a start position and
 * passes that hero to the callback, which later taps also receive. Lookups by grid index search
 * either mHeros or the cells under vlist.wrapContent, and the refresh methods redraw only those
 * cells. Init has to run before Open, because Open works on the list that Init fills.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using proto;

namespace DorneLix.UI.Strengthen
{
    public class HeroVList : MonoBehaviour
    {
        public InfiniteHVList vlist;

        private List<UserHero> mHeros = new List<UserHero>();
        /// <summary>
        /// Index into mHeros, with -1 meaning none. selectedHero returns null for any out-of-range
        /// value.
        /// </summary>
        private int mSelectedHeroIndex = -1;
        /// <summary>
        /// Stored by Open and called by OnSelected on each later tap.
        /// </summary>
        private OnSelectedCallback mOnSelectedCallback;

        public UserHero selectedHero
        {
            get
            {
                return (mSelectedHeroIndex < 0 || mSelectedHeroIndex >= mHeros.Count) ? null : mHeros[mSelectedHeroIndex];
            }
        }

        /// <summary>
        /// The list is rebuilt from scratch, so heroes that are not active never appear in it or in
        /// GetHero lookups.
        /// </summary>
        public void Init(UnityEngine.Object itemPrefab)
        {
            mHeros.Clear();
            UserHero[] heros = HeroManager.Instance.AllUserHero;
            for (int i = 0, count = heros.Length; i < count; i++)
            {
                UserHero hero = heros[i];
                if (hero.IsActive)
                {
                    mHeros.Add(hero);
                }
            }
            vlist.Init((GameObject)itemPrefab, mHeros.Count, 0.75f);
            vlist.onInitializeItem = OnInitializeItem;
            vlist.onSelected = OnSelected;
        }

        /// <summary>
        /// 打开英雄详情界面，设置要浏览的英雄列表
        /// </summary>
        /// <param name="teamIndex">阵容下标，-1表示全部英雄</param>
        /// <param name="lineupIndex">如果指定英雄，则会优先选中它</param>
        /// <param name="callback">Callback to be fired on selected hero changed</param>
        public void Open(int teamIndex, int lineupIndex, OnSelectedCallback callback)
        {
            List<UserHero> targets = new List<UserHero>();
            LineUpInfo lineup = LineUpManager.Instance.GetLineUpInfoByIndex(teamIndex);
            if (lineup != null)
            {
                // The requested lineup hero goes first and the other lineup heroes follow in
                // lineup order. Each one is removed from mHeros so it is not listed twice.
                if (lineupIndex >= 0 && lineupIndex < lineup.heros.Count)
                {
                    int heroIndex = lineup.heros[lineupIndex].hero_index;
                    UserHero hero = HeroManager.Instance.GetUserHero((uint)heroIndex);
                    if (hero != null)
                    {
                        targets.Add(hero);
                        mHeros.Remove(hero);
                    }
                }
                for (int i = 0; i < lineup.heros.Count; i++)
                {
                    if (i != lineupIndex)
                    {
                        int heroIndex = lineup.heros[i].hero_index;
                        UserHero hero = HeroManager.Instance.GetUserHero((uint)heroIndex);
                        if (hero != null)
                        {
                            targets.Add(hero);
                            mHeros.Remove(hero);
                        }
                    }
                }
            }
            // Example: lineup [A, B, C] with lineupIndex 1 gives targets [B, A, C]. These are
            // placed ahead of the sorted remaining heroes, and B is selected at position 0. With
            // no lineup, the list is only sorted.
            mHeros.Sort(CompareHero);
            mHeros.InsertRange(0, targets);
            Open(0, callback);
        }

        /// <summary>
        /// 打开英雄详情界面，设置要浏览的英雄列表
        /// </summary>
        /// <param name="hero">Start at the specified hero</param>
        /// <param name="callback">Callback to be fired on selected hero changed</param>
        public void Open(UserHero hero, OnSelectedCallback callback)
        {
            // The start position is the hero's place after sorting.
            mHeros.Sort(CompareHero);
            Open(mHeros.IndexOf(hero), callback);
        }

        /// <summary>
        /// Redraws only the cells whose hero has this grid index. Unlike UpdateAllHero, it leaves
        /// the red badge as it was.
        /// </summary>
        public void UpdateHero(int index)
        {
            for (int i = 0; i < vlist.wrapContent.transform.childCount; i++)
            {
                Transform child = vlist.wrapContent.transform.GetChild(i);
                GridHeroSquare square = child.GetComponent<GridHeroSquare>();
                if (square.hero != null && index == square.hero.RawInfo.grid_index)
                {
                    square.ShowHeroData(square.hero);
                }
            }
        }

        public void UpdateAllHero()
        {
            for (int i = 0; i < vlist.wrapContent.transform.childCount; i++)
            {
                Transform child = vlist.wrapContent.transform.GetChild(i);
                GridHeroSquare square = child.GetComponent<GridHeroSquare>();
                if (square != null && square.hero != null)
                {
                    square.ShowRed = square.hero.HeroHasSomethingToDo();
                    square.ShowHeroData(square.hero);
                }
            }
        }

        /// <summary>
        /// Linear search by grid index. Returns null for heroes not in the list.
        /// </summary>
        public UserHero GetHero(int index)
        {
            for (int i = 0; i < mHeros.Count; i++)
            {
                if (mHeros[i].RawInfo.grid_index == index)
                {
                    return mHeros[i];
                }
            }
            return null;
        }

        public GridHeroSquare GetHeroFrame(UserHero hero)
        {
            return GetHeroFrame((int)hero.RawInfo.grid_index);
        }

        /// <summary>
        /// Returns null when no cell currently holds a hero with that grid index.
        /// </summary>
        public GridHeroSquare GetHeroFrame(int index)
        {
            for (int i = 0; i < vlist.wrapContent.transform.childCount; i++)
            {
                Transform child = vlist.wrapContent.transform.GetChild(i);
                GridHeroSquare square = child.GetComponent<GridHeroSquare>();
                if (square.hero != null && index == square.hero.RawInfo.grid_index)
                {
                    return square;
                }
            }
            return null;
        }

        /// <summary>
        /// Scrolls to startAt, records it as the selection and reports that hero right away if a
        /// callback was given.
        /// </summary>
        private void Open(int startAt, OnSelectedCallback callback)
        {
            vlist.Show(startAt);
            mSelectedHeroIndex = startAt;
            mOnSelectedCallback = callback;
            if (callback != null)
            {
                callback(mHeros[startAt]);
            }
        }

        /// <summary>
        /// Orders heroes descending by combat power, then star, talent level, level and id. For
        /// example, two heroes with power 1000 and stars 5 and 4 put the 5-star hero first.
        /// </summary>
        private int CompareHero(UserHero x, UserHero y)
        {
            int xPower = x.GetCombatPower();
            int yPower = y.GetCombatPower();
            if (xPower != yPower)
            {
                return yPower - xPower;
            }
            if (x.Star != y.Star)
            {
                return y.Star - x.Star;
            }
            if (x.RawInfo.talent_level != y.RawInfo.talent_level)
            {
                return y.RawInfo.talent_level - x.RawInfo.talent_level;
            }
            if (x.RawInfo.level != y.RawInfo.level)
            {
                return y.RawInfo.level - x.RawInfo.level;
            }
            return y.RawInfo.id - x.RawInfo.id;
        }

        /// <summary>
        /// vlist passes a data index; out-of-range indices leave the cell unchanged.
        /// </summary>
        private void OnInitializeItem(GameObject go, int index)
        {
            if (index >= 0 && index < mHeros.Count)
            {
                GridHeroSquare square = go.GetComponent<GridHeroSquare>();
                square.ShowRed = mHeros[index].HeroHasSomethingToDo();
                square.ShowHeroData(mHeros[index]);
            }
        }

        /// <summary>
        /// Cells without a hero are ignored. The previous hero's sound is stopped before the
        /// selection moves.
        /// </summary>
        private void OnSelected(GameObject go)
        {
            GridHeroSquare square = go.GetComponent<GridHeroSquare>();
            if (square.hero != null)
            {
                if (selectedHero != null)
                {
                    HeroManager.Instance.StopHeroSound(selectedHero.heroRecord.id);
                }
                mSelectedHeroIndex = mHeros.IndexOf(square.hero);
                if (mOnSelectedCallback != null)
                {
                    mOnSelectedCallback(square.hero);
                }
            }
        }

        public delegate void OnSelectedCallback(UserHero hero);
    }
}
