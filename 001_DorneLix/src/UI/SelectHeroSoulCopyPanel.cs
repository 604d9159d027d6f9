/*
 * Lists the player's heroes, except the main hero, in an infinite scroll view and lets one be
 * picked for SoulCopyPanel. Star toggles filter the list through ShowHeroList, which rebuilds the
 * data list and repositions the grid. The scroll view orders elements with SortHero, which
 * compares string keys built by FormatHeroSortName. It also wires each new element's select button
 * to SelectHero. OnEventSetup must run before Open, because it wires the toggles and the scroll
 * view.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
    public class SelectHeroSoulCopyPanel : Panel
    {
        public GameObject close_btn;
        public List<UIToggle> star_toggles;
        public GameObject slot_items;
        public ContainerScrollView container_scroll_view;
        public Transform tf_pos;

        GameObject grid_hero;

        //职业排序表
        private int[] hero_occupation_sort_value = new int[]{9, 8, 6, 5, 4, 7};

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            grid_hero = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;
            slot_items.SetActive(false);
            UIEventListener.Get(close_btn).onClick += CloseClick;
            UIEventListener.Get(star_toggles[0].gameObject).onClick += StarAllClick;
            UIEventListener.Get(star_toggles[1].gameObject).onClick += StarThreeClick;
            UIEventListener.Get(star_toggles[2].gameObject).onClick += StarFourClick;
            UIEventListener.Get(star_toggles[3].gameObject).onClick += StarFiveClick;

            // All four toggles share one generated group, so they act as mutually exclusive tabs.
            star_toggles[0].group =
            star_toggles[1].group =
            star_toggles[2].group =
            star_toggles[3].group = Panel.GenTabGroupValue();
            container_scroll_view.Init(slot_items.gameObject, 1, 0, 0);
            container_scroll_view.SetCanScrollFlag(tf_pos);
            container_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackHero;
            container_scroll_view.InfiniteElemenetSortFunc = SortHero;
            container_scroll_view.SetInfiniteMode();
        }


        //格式化排行格式名称
        private string FormatHeroSortName(bool main, int star, int aptitude, int level, int occupation, int id)
        {
            // Each field is inverted, so larger values give smaller digits, and padded, so plain
            // string order gives: main hero first, then higher star, aptitude, level and
            // occupation value, then lower id. For example, a non-main hero with star 5, aptitude
            // 14, level 60, occupation value 9 and id 12 gives "1", "5", "86", "940", "1" and
            // "012", which join to "15869401012".
            return string.Format("{0}{1}{2}{3}{4}{5}", main ? 0 : 1, 10 - star, (100 - aptitude).ToString("D2"), (1000 - level).ToString("D3"), 10 - occupation, id.ToString("D3"));
        }

        void InfiniteElementNewCallbackHero(ContainerElementTypeBase element)
        {
            SelectHeroSoulCopyItem item = element as SelectHeroSoulCopyItem;
            item.BtnClick = SelectHero;
        }

        //排序方法
        private int SortHero(object left, object right)
        {
            UserHero leftUserHero = left as UserHero;
            UserHero rightUserHero = right as UserHero;

            table.HeroRecord leftHeroRecord = TableManager.Instance.hero_.GetRecord(leftUserHero.RawInfo.id);
            // A hero with no table record keeps an empty key, which sorts before every built key.
            string leftSortName = string.Empty;
            if (leftHeroRecord != null)
            {
                // The main-hero flag compares the hero's grid_index with the main hero's, and an
                // occupation index outside hero_occupation_sort_value gets 0.
                leftSortName = FormatHeroSortName(UserManager.Instance.GetMainHero().RawInfo.grid_index == leftUserHero.RawInfo.grid_index,
                    leftUserHero.Star,
                    leftUserHero.Aptitude,
                    leftUserHero.RawInfo.level,
                     hero_occupation_sort_value.Length <= leftHeroRecord.occupation ? 0 : hero_occupation_sort_value[leftHeroRecord.occupation],
                    leftUserHero.RawInfo.id);
            }

            table.HeroRecord rightHeroRecord = TableManager.Instance.hero_.GetRecord(rightUserHero.RawInfo.id);
            string rightSortName = string.Empty;
            if (rightHeroRecord != null)
            {
                rightSortName = FormatHeroSortName(UserManager.Instance.GetMainHero().RawInfo.grid_index == rightUserHero.RawInfo.grid_index,
                    rightUserHero.Star,
                    rightUserHero.Aptitude,
                    rightUserHero.RawInfo.level,
                     hero_occupation_sort_value.Length <= rightHeroRecord.occupation ? 0 : hero_occupation_sort_value[rightHeroRecord.occupation],
                    rightUserHero.RawInfo.id);
            }

            return leftSortName.CompareTo(rightSortName);
        }

        void CloseClick(GameObject go)
        {
            Show = false;
        }

        void StarAllClick(GameObject go)
        {
            ShowHeroList(-1);
        }

        void StarThreeClick(GameObject go)
        {
            ShowHeroList(3);
        }

        void StarFourClick(GameObject go)
        {
            ShowHeroList(4);
        }

        void StarFiveClick(GameObject go)
        {
            ShowHeroList(5);
        }

        void StarSixClick(GameObject go)
        {
            ShowHeroList(6);
        }

        public void Open()
        {
            Show = true;
            ShowHeroList(-1);
        }

        private void ShowHeroList(int select_star)
        {
            container_scroll_view.HideAll();
            List<object> listHero = new List<object>();
            UserHero[] userHeros = HeroManager.Instance.AllUserHero;
            List<UserHero> userLists = new List<UserHero>(userHeros);
            for (int i = 0; i < userLists.Count; ++i)
            {
                // The main hero is excluded by record id, and a select_star of -1 lets every star
                // through.
                if (userLists[i].heroRecord.id != UserManager.Instance.GetMainHeroID())
                {
                    if (select_star == userLists[i].Star || select_star == -1)
                    {
                        listHero.Add(userLists[i]);
                    }
                }
            }

            // The new list replaces the old data, and the grid is repositioned at once.
            container_scroll_view.SetDataList(listHero);
            container_scroll_view.script_grid.repositionNow = true;
            container_scroll_view.script_grid.Reposition();
        }

        void SelectHero(GameObject go)
        {
            if (go != null)
            {
                // The clicked object is the button, so the row is found by searching from it up
                // through its parents.
                SelectHeroSoulCopyItem item = go.transform.GetComponentInParent<SelectHeroSoulCopyItem>();
                if (item != null)
                {
                    // The hero id is only passed on when SoulCopyPanel is visible, but the picker
                    // closes either way once a row is found.
                    if (UIManager.Instance.IsPanelVisible<SoulCopyPanel>())
                    {
                        UIManager.Instance.GetPanel<SoulCopyPanel>().AddHero(item.userHero.heroRecord.id);
                    }
                    Show = false;
                }
            }
        }
    }
}
