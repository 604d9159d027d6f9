/*
 * Runs a hero-strengthening screen built from a tab strip, a hero side list, a hero display and a
 * shared consumption area that the tab panes fill in. OnEventSetup reads the two prefabs requested
 * in OnLoadRes and gives every tab pane a back-reference to this panel. It then builds the hero
 * list and a pool of consumable items under the item table, and subscribes to event 2018 to
 * refresh red markers. Each Open overload shows the panel and wires the hero and tab callbacks.
 * Selecting a tab closes the previous pane and opens the new one. Hero selections go only to the
 * open pane.
 */
using System;
using DorneLix;
using DorneLix.Evteno;
using UnityEngine;

namespace DorneLix.UI
{
    public class NewHeroStrengthenPanel : Panel
    {
        public bool debug = false;
        // 分页标签
        public ApronTabs apronTabs;
        // 侧边栏
        public Strengthen.HeroVList heroVList;
        // 英雄形象
        public Strengthen.HeroPane heroPane;
        // 消耗
        [Serializable]
        public class ItemTable
        {
            public GameObject gameObject;
            public UIGrid grid;
            public UILabel goldConsumption;
            public UILabel soulConsumption;
            public Strengthen.DragonStar dragon;
            public UIButton addSoul;
            public UILabel notifyLabel;
            public UIButton button;
            public UILabel buttonLabel;
            public GameObject maxLabel;

            /// <summary>
            /// Write-only switch: the max label and the button label are always set to opposite
            /// visibility.
            /// </summary>
            public bool max
            {
                set
                {
                    maxLabel.SetActive(value);
                    buttonLabel.gameObject.SetActive(!value);
                }
            }
        }
        public ItemTable itemTable;

        public GameObject objectOfTabPanes;
        public Strengthen.TabPane[] tabPanes;
        /// <summary>
        /// Yields null until a tab has been selected, because mCurrentTab starts at -1.
        /// </summary>
        public Strengthen.TabPane currentTab
        {
            get
            {
                return mCurrentTab >= 0 && mCurrentTab < tabPanes.Length
                    ? tabPanes[mCurrentTab] : null;
            }
        }
        /// <summary>
        /// A value of -1 means no pane is open, so OnTabSelected has nothing to close on the first
        /// selection.
        /// </summary>
        private int mCurrentTab = -1;

        // 物品
        [NonSerialized] public SimplePool<ConsumableItem> ciPool;

        [NonSerialized]
        public UnityEngine.Object heroFramePrefab;

        /// <summary>
        /// These paths must match the ones OnEventSetup passes to GetLoadRes.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/new_consumable_item", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            heroFramePrefab = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square");

            foreach (var tabPane in tabPanes)
            {            
                Strengthen.TabPane.Init(tabPane, this);
            }
            heroVList.Init(heroFramePrefab);
            // Pooled consumable items are parented under the item table's own object.
            ciPool = new SimplePool<ConsumableItem>(itemTable.gameObject.transform,
                GetLoadRes("Prefabs_UI/Common/new_consumable_item"), 6);
			// The handler ignores its arguments and refreshes both hero and tab red markers; the
			// matching Unsubscribe is in OnDestroy.
			GameEvent.Subscribe (2018, RefreshUpRed);
        }

		void RefreshUpRed(int e, object[] p)
		{
			this.RefreshAllHeroRed ();

			this.RefreshAllTabRed ();
		}

        protected override void OnDestroy()
        {
            // Every pane gets CFinalize before the base teardown runs.
            foreach (var tabPane in tabPanes)
            {
                tabPane.CFinalize();
            }
            base.OnDestroy();
			GameEvent.Unsubscribe (2018, RefreshUpRed);
        }

        protected override void OnInvisible()
        {
            // Stops the selected hero's voice when the panel hides; each link of the chain is
            // null-checked first.
            if (heroVList != null && heroVList.selectedHero != null)
            {
                if (heroVList.selectedHero.heroRecord != null)
                {
                    HeroManager.Instance.StopHeroSound(heroVList.selectedHero.heroRecord.id);
                }
            }
        }

        /// <summary>
        /// Opens with a hero list built from a team and lineup index; a hero selection that arrives
        /// while no tab is open is dropped by OnHeroSelected.
        /// </summary>
        public void Open(int teamIndex, int lineupIndex, int initialTab = 0)
        {
            Show = true;
            heroPane.playEnteringClips = true;
            heroPane.Open();
            heroVList.Open(teamIndex, lineupIndex, OnHeroSelected);
            apronTabs.Init(initialTab, OnTabSelected);
        }

        /// <summary>
        /// Same as the other overload, but the hero list starts from the given hero.
        /// </summary>
        public void Open(UserHero hero, int initialTab = 0)
        {
            Show = true;
            heroPane.playEnteringClips = true;
            heroPane.Open();
            heroVList.Open(hero, OnHeroSelected);
            apronTabs.Init(initialTab, OnTabSelected);
        }

        public void GuideCheck()
        {
            // The guide check is keyed by the runtime type name and receives an empty list.
            GuideManager.Instance.GuideResumeCheck(GetType().Name, new System.Collections.Generic.List<int>());
        }

        private void OnHeroSelected(UserHero hero)
        {
            if (mCurrentTab >= 0 && mCurrentTab < tabPanes.Length)
            {
                tabPanes[mCurrentTab].OnHeroSelected(hero);
            }
        }

        private void OnTabSelected(int index)
        {
            // Out-of-range requests are pinned to the ends: with three panes, 5 becomes 2 and -1
            // becomes 0.
            index = Mathf.Clamp(index, 0, tabPanes.Length - 1);
            // Picking the tab that is already open does nothing, so that pane is not closed and
            // reopened.
            if (mCurrentTab != index)
            {
                if (mCurrentTab >= 0)
                {
                    tabPanes[mCurrentTab].Close();
                }
                mCurrentTab = index;
                tabPanes[mCurrentTab].Open();
            }
        }                

        public void RefreshAllTabRed(UserHero hero = null)
        {
            // A null hero falls back to the list's selected hero, and every pane is refreshed for
            // that one hero.
            if (hero == null)
                hero = heroVList.selectedHero;

            for (int i = 0; i < tabPanes.Length; ++i)
                tabPanes[i].RefreshRed(hero);
        }

        public void RefreshAllHeroRed()
        {
            heroVList.UpdateAllHero();
        }
    }
}
