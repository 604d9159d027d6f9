/*
 * Bag panel that lists valid equips of the chosen type, two per row, in an infinite
 * ContainerScrollView. OnLoadRes queues the slot prefab and OnEventSetup fetches it, wires the
 * buttons and tabs, and sets up the scroll view. The one-argument Open shows the plain bag; the
 * three-argument Open sets change mode, which each row passes on when a slot is clicked. FreshInfo
 * rebuilds the rows, and both the rows and the equips are ordered by a numeric score from
 * SortScore.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

namespace DorneLix.UI {
    public class NewUserBagPanel : Panel {
        public GameObject closeBtn;

        public UserEquipTabs equipTab;

        public ContainerScrollView containerScrollView;

        public UserBagItemRoot equipitemRoot;

        public GameObject saleBtn;

        private int mCurrentType = -1;

        /// <summary>
        /// Copied into every row's info; rows open the detail panel in change mode when it is true.
        /// </summary>
        private bool needChangeEquip = false;

        private UnityEngine.Object mGridEquipSquare;

        private int mTeamIndex = -1;

        private int mHeroOnLineUpIndex =-1;

        private EquipItemAdapter mCurrentAdapter;

        protected override void OnLoadRes() {
            AddLoadRes("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup() {
            // The prefab is handed to each new row through InifiniteElementCallBack so its slots
            // can create their icons.
            mGridEquipSquare = GetLoadRes("Prefabs_UI/Common/new_grid_equip_square");
           
            UIEventListener.Get(closeBtn).onClick = delegate (GameObject go) {
                Show = false;
            };
            UIEventListener.Get(saleBtn).onClick = OnSaleClick;
            equipTab.Init(ChooseEquipType);

            containerScrollView.Init(equipitemRoot.gameObject);
            containerScrollView.InfiniteElementNewCallbackEvent = InifiniteElementCallBack;
            containerScrollView.InfiniteElemenetSortFunc = SortItem;
            containerScrollView.SetInfiniteMode();
        }

        void OnSaleClick(GameObject go) {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BagSalePanel>((p) => {
                (p as BagSalePanel).Open(0,false);
            }));
        }

        public void Open(int equipType = 0) {
            needChangeEquip = false;
            mCurrentType = equipType;
            equipTab.Show(mCurrentType);
            FreshInfo();
            Show = true;
        }

        public void Open(int teamIndex, int lineupIndex, int equipType = 0) {
            needChangeEquip = true;
            mTeamIndex = teamIndex;
            mHeroOnLineUpIndex = lineupIndex;
            mCurrentType = equipType;
            equipTab.Show(mCurrentType);
            FreshInfo();
            Show = true;
        }
        public void FreshInfo() {
            equipTab.RefreshRed();
            containerScrollView.HideAll();
            List<object> dataList = new List<object>();
            List<EquipItemAdapter> list = new List<EquipItemAdapter>();
            List<EquipItemAdapter> leftTemp = new List<EquipItemAdapter>();
            var dict = ItemManager.Instance.Equips;
            var enumerator = dict.GetEnumerator();
            while(enumerator.MoveNext()) {
                if (!enumerator.Current.Value.Valid) {
                    continue;
                }
                // mCurrentType is compared with the record's type value, the same int the tabs
                // store as their parameter.
                if (mCurrentType  != enumerator.Current.Value.Record.type) {
                    continue;
                }
                list.Add(enumerator.Current.Value);
            }
            list.Sort(CompareEquip);
            for (int i = 0; i < list.Count; i++) {
                leftTemp.Add(list[i]);
                // Groups sorted equips in pairs, and a last odd equip gets its own row. Example:
                // five equips give rows [0,1], [2,3], [4].
                if (leftTemp.Count == 2 || (leftTemp.Count == 1 && i == list.Count - 1)) {
                    var info = new UserBagItemRoot.UserBagItemInfo();
                    info.equips = new List<EquipItemAdapter>(leftTemp);
                    info.needChange = needChangeEquip;
                    dataList.Add(info);
                    leftTemp.Clear();
                }
            }
            containerScrollView.SetDataList(dataList);
        }

        void ChooseEquipType(GameObject go) {
            mCurrentType = (int)UIEventListener.Get(go).parameter;
            equipTab.Show(mCurrentType);
            FreshInfo();
        }

        void InifiniteElementCallBack(ContainerElementTypeBase element) {
            UserBagItemRoot itemRoot = element as UserBagItemRoot;
            itemRoot.SetGridComonent(mGridEquipSquare);
        }

        /// <summary>
        /// A row's score is the sum of its equips' scores, and an empty slot adds 50000000. Since
        /// one score is at most 21001000, a pair stays below 42002002 while a single-equip row is
        /// at least 60000000, so a partial row sorts last.
        /// </summary>
        private int SortItem(System.Object left, System.Object right) {
            UserBagItemRoot.UserBagItemInfo lInfo = left as UserBagItemRoot.UserBagItemInfo;
            UserBagItemRoot.UserBagItemInfo rInfo = right as UserBagItemRoot.UserBagItemInfo;
            var lItem = lInfo.equips;
            var rItem = rInfo.equips;
            if(lItem != null && rItem != null) {
                int lSort = 0;
                for (int i = 0; i < Mathf.Max(lItem.Count, 2); i++) {
                    if(lItem.Count > i) {
                        lSort += SortScore(lItem[i]);
                    }
                    else {
                        lSort += 50000000;
                    }
                }
                int rSort = 0;
                for (int i = 0; i < Mathf.Max(rItem.Count, 2); i++) {
                    if(rItem.Count > i) {
                        rSort += SortScore(rItem[i]);
                    }
                    else {
                        rSort += 50000000;
                    }
                }
                return lSort.CompareTo(rSort);
            }
            return 0;
        }

        private int CompareEquip(EquipItemAdapter x, EquipItemAdapter y) {
            int sortX = SortScore(x);
            int sortY = SortScore(y);
            return sortX.CompareTo(sortY);
        }

        /// <summary>
        /// Builds an eight-digit number: 1 if the equip is in a lineup, else 2; then 100 minus
        /// quality in three digits; then 1000 minus solid level in four digits. Example: in a
        /// lineup, quality 5, solid 3 gives 10950997.
        /// </summary>
        private int SortScore(EquipItemAdapter adapter) {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            if (LineUpManager.Instance.isEquipOnLineUp(adapter.Info.grid_index)) {
                builder.Append("1");
            } else {
                builder.Append("2");
            }
            // Lower scores come first, so higher quality and then higher solid level sort earlier
            // within each group.
            builder.AppendFormat("{0:D3}",100 - adapter.Record.quality);
            builder.AppendFormat("{0:D4}", 1000 - adapter.Info.solid_level);
            return int.Parse(builder.ToString());
        }
    }
}
