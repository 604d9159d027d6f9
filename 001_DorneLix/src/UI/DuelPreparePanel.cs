/*
 * Hosts a pluggable duel preparation screen. OnEventSetup registers manipulators by type name,
 * readies the pooled hero slots, builds filteredHeros and creates the occupation filter popup.
 * OnShow picks the manipulator named in p[0], takes the LineUpAdjust from p[1] and lets the
 * manipulator fill the UI. The manipulator reads the shared state on this panel (filteredHeros,
 * currentOccupation, lineupAdjust). An occupation change rebuilds filteredHeros and notifies the
 * manipulator, while OnLineupChanged refreshes the "in use" overlays and syncs the lineup to the
 * server.
 */
using System;
using System.Collections.Generic;

using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using DorneLix.UI.DuelPrepare;

using UnityEngine;

using proto;

namespace DorneLix.UI {

    public class DuelPreparePanel : Panel {

        public UILabel  title;

        public UILabel  rivalName;
        public UILabel  rivalCombatPower;
        public Transform[] rivalHeroPos;

        public UILabel  myName;
        public UILabel  myCombatPower;
        public Transform[]  myHeroPos;

        public UIButton start;
        public UILabel  startBtnLabel;
        public Transform popupPoint;
        public InfiniteHVList candidateList;
        public int candidateCount = 4;
        public GameObject  duelHeroPrefab;
        public PathologicalGames.SpawnPool duelHeroPool;
        public GridDuelHero[]  preloadDuelHeros;
        public DragDropDuelContainer ddContainer;

        public UIButton heroEquipAll;

        /// <summary>
        /// -1 means all occupations. Any other value is compared directly with
        /// heroRecord.occupation.
        /// </summary>
        [NonSerialized]
        public int currentOccupation = -1;
        [NonSerialized]
        public PopupListCenter occupationPopupList;
        [NonSerialized]
        public List<UserHero> filteredHeros = new List<UserHero> ();
        [NonSerialized]
        public LineUpAdjust lineupAdjust;

        /// <summary>
        /// Strategy base for one preparation mode. It is also an IComparer so that it can sort
        /// filteredHeros. panel is assigned by AddManipulator before Init is called.
        /// </summary>
        public abstract class IManipulator : IComparer<UserHero> {

            public DuelPreparePanel panel;

            public abstract void Init (object[] p);

            public abstract void OnOccupationSelected ();

            public abstract int Compare (UserHero x, UserHero y);
        }

        /// <summary>
        /// Keyed by the manipulator's type Name. Dictionary.Add throws if the same type is
        /// registered twice.
        /// </summary>
        private Dictionary<string, IManipulator> mMans =
            new Dictionary<string, IManipulator> ();
        private IManipulator mCurrentMan;
        /// <summary>
        /// Becomes true once OnShow has found a manipulator, and guards against showing twice.
        /// </summary>
        private bool initialized {
            get {
                return null != mCurrentMan;
            }
        }

        protected override void OnLoadRes () {
            AddLoadRes ("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes ("Prefabs_UI/Common/create_popup_list_up", ResourceManager.AssetType.UI);
        }

        /// <summary>
        /// InitDuelHeros uses the prefab requested in OnLoadRes. InitOccupationPopupList sets
        /// currentOccupation to -1, the same value InitHeros just filtered with.
        /// </summary>
        protected override void OnEventSetup () {
            AddManipulator<PrepareForArena> ();

            InitDuelHeros ();
            InitHeros ();
            InitOccupationPopupList ();

            heroEquipAll.onClick.Add (new EventDelegate (HeroOnAll));
        }

        /// <summary>
        /// For each valid lineup slot, HeroEquipAll is first called with its third argument true.
        /// Only when that returns OK is it called again with that argument false, and the slot is
        /// counted as changed. The server is synced once at the end, and only if some slot changed.
        /// The notice key depends on whether any valid slot held a hero.
        /// </summary>
        public void HeroOnAll () {
            UserLineUpProxy proxy = lineupAdjust.GetProxy ();
            List<LineUpPos> lineup = proxy.ListUpHeroList ();
            bool ishavehero = false;
            bool isPut= false;
            for (int i = 0; i < lineup.Count; i++) {
                if (lineup [i].IsValid ()) {
                    if (lineupAdjust.HeroEquipAll (i, true, true, true) == LineUpAdjustRet.OK) {
                        isPut = true;
                        lineupAdjust.HeroEquipAll (i, true, false, true);
                    }

                    if (lineup [i].Hero != null) {
                        ishavehero = true;
                    }
                }
            }

            if (isPut) {
                lineupAdjust.Sync2Server ();
            }
            UIManager.Instance.Notice (StringTable.getValue (
                    (!ishavehero) ? "D_SYSTEM_SNTIPS12" : "D_SYSTEM_SNTIPS11"));
        }

        /// <summary>
        /// Subscribed to lineupAdjust.mCallback in OnShow so the shown power follows lineup edits.
        /// </summary>
        public void UpdataCombatValue () {
            myCombatPower.text = lineupAdjust.GetProxy ().GetCombatPower ().ToString ();
        }

        /// <summary>
        /// Can run only once per panel instance. p must carry the manipulator name and the
        /// LineUpAdjust before any manipulator-specific arguments.
        /// </summary>
        public override void OnShow (object[] p) {
            if (initialized) {
                throw new Exception ("DuelPreparePanel can't be initialized twice!");
            }
            if (p.Length == 0) {
                throw new ArgumentException ();
            }
           
            string name = (string)p [0];
            lineupAdjust = (LineUpAdjust)p [1];
            // Subscribes before the manipulator lookup, so an unknown name still leaves the
            // callback registered until OnDestroy removes it.
            lineupAdjust.mCallback += UpdataCombatValue;
            if (!mMans.TryGetValue (name, out mCurrentMan)) {
                throw new Exception (string.Format ("Manipulator<{0}> doesn't exist", name));
            }

            mCurrentMan.Init (p);
        }

        /// <summary>
        /// Removes the combat power callback so the LineUpAdjust stops calling into a destroyed
        /// panel.
        /// </summary>
        protected override void OnDestroy () {
            lineupAdjust.mCallback -= UpdataCombatValue;
            base.OnDestroy ();
        }

        /// <summary>
        /// Walks the list's actual child objects rather than filteredHeros, so it only updates
        /// items that are currently spawned. It then syncs the lineup on every change.
        /// </summary>
        public void OnLineupChanged () {
            for (int i = 0, count = candidateList.wrapContent.transform.childCount; i < count; i++) {
                Transform child = candidateList.wrapContent.transform.GetChild (i);
                GridDuelHero candidate = child.GetComponent<GridDuelHero> ();
                bool used = null != lineupAdjust.GetProxy ().FindHero (candidate.hero.hero.RawInfo.id);
                candidate.irLayer.block.SetActive (used);
            }
            lineupAdjust.Sync2Server ();
        }

        /// <summary>
        /// Returns the panel so registrations can be chained. The key typeof(T).Name matches what
        /// each manipulator reports as its name.
        /// </summary>
        private DuelPreparePanel AddManipulator<T> () where T : IManipulator, new () {
            T man = new T ();
            man.panel = this;
            mMans.Add (typeof(T).Name, man);
            return this;
        }

        /// <summary>
        /// Gives each preloaded slot its own GridHeroSquare child, then registers the slot with
        /// duelHeroPool so later Spawn calls can reuse it.
        /// </summary>
        private void InitDuelHeros () {
            UnityEngine.Object heroPrefab = GetLoadRes ("Prefabs_UI/Common/new_grid_hero_square");
            for (int i = 0; i < preloadDuelHeros.Length; i++) {
                GridDuelHero candidate = preloadDuelHeros [i];
                GameObject slot = UICommon.InstantiatePrefabToHolder (
                        (GameObject)heroPrefab, candidate.transform, 1f, 0f, 0f);
                candidate.hero = slot.GetComponent<GridHeroSquare> ();
                duelHeroPool.Add (candidate.transform, candidate.name, true, true);
            }
        }

        /// <summary>
        /// Rebuilt from HeroManager on each occupation change. Inactive heroes are always left out.
        /// </summary>
        private void InitHeros () { 
            filteredHeros.Clear ();
            UserHero[] heros = HeroManager.Instance.AllUserHero;
            for (int i = 0, max = heros.Length; i < max; i++) {
                UserHero hero = heros [i];
                if (!hero.IsActive) {
                    continue;
                }
                if (currentOccupation >= 0 && hero.heroRecord.occupation != currentOccupation) {
                    continue;
                }
                filteredHeros.Add (hero);
            }
        }

        private void InitOccupationPopupList ( ) {
            var prefab = (GameObject)GetLoadRes ("Prefabs_UI/Common/create_popup_list_up");
            occupationPopupList = UICommon.InstantiatePrefabToHolder (prefab, popupPoint, 1f, 0f, 0f)
                .GetComponent <PopupListCenter> ();
            var items = new List<string> ();
            items.Add (StringTable.getValue ("D_OCCUPATION_ALL"));
            items.Add (StringTable.getValue ("D_OCCUPATION_1"));
            items.Add (StringTable.getValue ("D_OCCUPATION_2"));
            items.Add (StringTable.getValue ("D_OCCUPATION_3"));
            items.Add (StringTable.getValue ("D_OCCUPATION_4"));
            items.Add (StringTable.getValue ("D_OCCUPATION_5"));
            items.Add (StringTable.getValue ("D_OCCUPATION_6"));
            occupationPopupList.InitPopupList (StringTable.getValue ("D_OCCUPATION"), base.PanelObj, 0,
                        items);
            occupationPopupList.refresh = OnOccupationSelected;
            currentOccupation = -1;

        }

        /// <summary>
        /// An index of -2 keeps the current filter. Otherwise the popup index is shifted down by
        /// one, so item 0 ("all") maps to -1 and item 3 maps to occupation 2. Work is done only
        /// when the value actually changes.
        /// </summary>
        private void OnOccupationSelected (int index) {
            int newOccupation = currentOccupation;
            if (index != -2) {
                newOccupation = index - 1;
            }
            if (newOccupation != currentOccupation) {
                currentOccupation = newOccupation;
                InitHeros ();
                if (mCurrentMan != null) {
                    mCurrentMan.OnOccupationSelected ();
                }
            }
        }

    }

    namespace DuelPrepare {
        /// <summary>
        /// Pooled candidate or lineup slot combining the hero square, the overlay layer and the
        /// drag item.
        /// </summary>
        public class GridDuelHero : MonoBehaviour {

            public DuelPreparePanel panel;
            public IRLayer irLayer;
            public DragDropDuelItem dragDrop;

            [NonSerialized]
            public GridHeroSquare hero;
            [NonSerialized]
            public Transform xform;

            /// <summary>
            /// The pooled transform is reset so reused slots do not keep an old position, rotation
            /// or scale.
            /// </summary>
            public static GridDuelHero Spawn (DuelPreparePanel panel, Transform parent) {
                Transform t = panel.duelHeroPool.Spawn (panel.duelHeroPrefab, parent);
                t.transform.Reset ();
                return t.GetComponent<GridDuelHero> ();
            }

            public static void Despawn (GridDuelHero item) {
                if (null != item) {
                    SpawnPoolExtension.DespawnToPool (item.panel.duelHeroPool, item.transform);
                }
            }

            public static void Despawn (Transform t) {
                GridDuelHero item = t.GetComponent<GridDuelHero> ();
                Despawn (item);
            }

            /// <summary>
            /// Spawns a new slot under the same parent with the same local transform and the same
            /// hero shown.
            /// </summary>
            public static GridDuelHero Clone (GridDuelHero item) {
                GridDuelHero newItem = Spawn (item.panel, item.transform.parent);
                newItem.transform.localPosition = item.transform.localPosition;
                newItem.transform.localRotation = item.transform.localRotation;
                newItem.transform.localScale = item.transform.localScale;
                newItem.hero.ShowHeroData (item.hero.hero);
                return newItem;
            }

            /// <summary>
            /// Reads as fully opaque when the object has no UIWidget, and writes are ignored in
            /// that case.
            /// </summary>
            public float alpha {
                get {
                    return (null != mWidget) ? mWidget.alpha : 1;
                }
                set {
                    if (null != mWidget) {
                        mWidget.alpha = value;
                    }
                }
            }

            void Awake () {
                mWidget = GetComponent<UIWidget> ();
                xform = this.transform;
            }

            /// <summary>
            /// Runs when the pool despawns the slot. It restores what use may have changed:
            /// overlays hidden, dragging re-enabled (rival slots turn it off) and full alpha.
            /// </summary>
            void OnDespawned () {
                irLayer.Reset ();
                dragDrop.enabled = true;
                mWidget.alpha = 1f;
            }

            private UIWidget mWidget;
        }

        public class IRLayer : MonoBehaviour {
            public GameObject over;
            public GameObject under;
            public GameObject block;

            /// <summary>
            /// Hides the over, under and block overlays together.
            /// </summary>
            public void Reset () {
                this.over.SetActive (false);
                this.under.SetActive (false);
                this.block.SetActive (false);
            }
        }
    }
}
