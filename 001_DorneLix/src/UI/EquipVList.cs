/*
 * Keeps a list of valid equipment from ItemManager and drives an infinite vertical list of
 * GridEquipSquare cells. Init must run first: it takes the equips, fixes the list's item count and
 * wires the list callbacks. Open(adapter, ...) sorts with the given equip first and then hands its
 * index to Open(int), which scrolls there and fires the selection callback. mSelectEquipIndex
 * tracks the selection for the selectEquip property and for OnSelected, and UpdateEquip and
 * UpdateAllShowEquip rebind cells that are already created.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI {
    public class EquipVList : MonoBehaviour {

        public delegate void OnSelectedCallback(EquipItemAdapter equip);

        public delegate void OnTestSelectCallback(EquipItemAdapter equip,float x,float y);

        /// <summary>
        /// Reads null when no valid index is selected; the setter replaces the list entry at the
        /// selected index and does nothing when none is selected.
        /// </summary>
        public EquipItemAdapter selectEquip { get { return mSelectEquipIndex < 0 || mSelectEquipIndex >= mEquipList.Count ? null : mEquipList[mSelectEquipIndex]; }
            set {
                if(mSelectEquipIndex >=0 && mSelectEquipIndex < mEquipList.Count) {
                    mEquipList[mSelectEquipIndex] = value;
                }
            }
        }
        public InfiniteHVList vlist;

        private List<EquipItemAdapter> mEquipList = new List<EquipItemAdapter>();
        private int mSelectEquipIndex = -1;

        /// <summary>
        /// Equip that SortScore places first; Open(adapter, ...) sets it before sorting.
        /// </summary>
        private EquipItemAdapter mSelectEquip;

        private OnSelectedCallback mOnSelectedCallback = null;

        private OnTestSelectCallback mOnTestSelectedCallback = null;

        public void Init(Object obj) {
            mEquipList.Clear();
            var equips = ItemManager.Instance.Equips;
            var enumerator = equips.GetEnumerator();
            while(enumerator.MoveNext()) {
                var item = enumerator.Current.Value;
                if (!item.Valid) {
                    continue;
                }
                mEquipList.Add(item);
            }
            // The item count is taken once here, so equips added later are not listed until Init
            // runs again.
            vlist.Init(obj as GameObject, mEquipList.Count);
            vlist.onInitializeItem = OnInitializeItem;
            vlist.onSelected = OnSelected;
        }

        public void UpdateEquip(uint gridIndex, EquipItemAdapter equip = null) {
            EquipItemAdapter adapter = null;
            // A grid index that is not in ItemManager leaves adapter null, and that null is
            // written into the selected slot.
            ItemManager.Instance.Equips.TryGetValue(gridIndex, out adapter);
            selectEquip = adapter;
            // An equip passed in takes priority over the stored selection for the refresh.
            EquipItemAdapter updateInfo = equip != null ? equip : selectEquip;
            // Only cells already created under wrapContent are checked, matched by grid_index.
            for (int i = 0; i < vlist.wrapContent.transform.childCount; i++) {
                Transform item = vlist.wrapContent.transform.GetChild(i);
                GridEquipSquare square = item.GetComponent<GridEquipSquare>();
                if(updateInfo != null && square.EquipItemData != null && updateInfo.Info.grid_index == square.EquipItemData.Info.grid_index) {
                    square.BindData(updateInfo);
                    square.ShowRed = HeroShowRed(updateInfo);
                }
            }
        }
        ///刷新格子星级等
        public void UpdateAllShowEquip() {
            for(int i = 0; i < vlist.wrapContent.transform.childCount; i++) {
                Transform item = vlist.wrapContent.transform.GetChild(i);
                GridEquipSquare square = item.GetComponent<GridEquipSquare>();
                if(square != null && square.EquipItemData != null) {
                    square.BindData(square.EquipItemData);
                    square.ShowRed = HeroShowRed(square.EquipItemData);
                }
            }
        }

        /// <summary>
        /// 打开列表
        /// </summary>
        /// <param name="adapter">当前显示的装备</param>
        /// <param name="callback">切换选中装备的回调</param>
        public void Open(EquipItemAdapter adapter, OnSelectedCallback callback,OnTestSelectCallback testcallback = null) {
            mOnTestSelectedCallback = testcallback;
            mSelectEquip = adapter;
            mEquipList.Sort(CompareEquip);
            int index = GetEquipIndex(adapter);
            Open(index, callback);
        }

        /// <summary>
        /// 打开列表
        /// </summary>
        /// <param name="startAt">起始位置</param>
        /// <param name="callback">切换选中装备的回调</param>
        public void Open(int startAt, OnSelectedCallback callback) {
            // startAt is both the scroll target and the selected index, and the callback gets the
            // equip at that position.
            vlist.Show(startAt);
            mSelectEquipIndex = startAt;
            mOnSelectedCallback = callback;
            if (callback != null) {
                callback(mEquipList[startAt]);
            }
        }

        void OnInitializeItem(GameObject go, int index) {
            if (index >= 0 && index < mEquipList.Count) {
                GridEquipSquare square = go.GetComponent<GridEquipSquare>();
                square.BindData(mEquipList[index]);
                square.ShowRed = HeroShowRed(mEquipList[index]);
                // ShowEquip is set only when a cell is bound here; the Update methods refresh the
                // red point but not this flag.
                square.ShowEquip = LineUpManager.Instance.isEquipOnLineUp(mEquipList[index].Info.grid_index);
            }
        }

        private bool HeroShowRed(EquipItemAdapter adapter) {
            return adapter.RedPointCanSolid || adapter.RedPointCanRefine;
        }

        void OnSelected(GameObject go) {
            GridEquipSquare square = go.GetComponent<GridEquipSquare>();
            if (square.IsValid) {
                // IndexOf compares by reference, so an equip object that is not in the list gives
                // -1.
                mSelectEquipIndex = mEquipList.IndexOf(square.EquipItemData);
                if (mOnSelectedCallback != null) {
                    mOnSelectedCallback(square.EquipItemData);
                }
                if(mOnTestSelectedCallback != null) {
                    // The test callback also gets the cell's world x and y position.
                    mOnTestSelectedCallback(square.EquipItemData,square.transform.position.x,square.transform.position.y);
                }
            }
        }

        /// <summary>
        /// Orders equips by the text produced by SortScore.
        /// </summary>
        private int CompareEquip(EquipItemAdapter x, EquipItemAdapter y) {
            string sortX = SortScore(x);
            string sortY = SortScore(y);
            return string.Compare(sortX, sortY);
        }

        /// <summary>
        /// Group digit: 0 for the selected equip, 1 for one in a lineup, 2 otherwise; then type,
        /// solid level, star, quality and id follow without separators.
        /// </summary>
        private string SortScore(EquipItemAdapter adapter) {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            if (adapter.Info.grid_index == mSelectEquip.Info.grid_index) {
                builder.Append("0");
            } else if (LineUpManager.Instance.isEquipOnLineUp(adapter.Info.grid_index)) {
                builder.Append("1");
            } else {
                builder.Append("2");
            }

            builder.Append(adapter.Record.type);
            builder.Append(adapter.Info.solid_level);
            builder.Append(adapter.Record.star);
            builder.Append(adapter.Record.quality);
            builder.Append(adapter.Record.id);
            return builder.ToString();
        }

        private int GetEquipIndex(EquipItemAdapter adapter) {
            return mEquipList.FindIndex(m => {
                return m.Info.grid_index == adapter.Info.grid_index;
            });
        }
    }
}
