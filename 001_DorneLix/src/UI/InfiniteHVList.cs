using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// A list of any length shown with a few reused items under wrapContent: only itemCount items
    /// exist, and each is handed the data index it shows through onInitializeItem. A click on an
    /// item is passed on through onSelected.
    /// </summary>
    public class InfiniteHVList : MonoBehaviour
    {
        public delegate void OnInitializeItem(GameObject go, int index);
        public delegate void OnSelected(GameObject go);

        /// <summary>
        /// Parent of the shown items.
        /// </summary>
        public GameObject wrapContent;
        /// <summary>
        /// How many items are kept alive (the ones that fit the view).
        /// </summary>
        public int itemCount = 6;

        public OnInitializeItem onInitializeItem;
        public OnSelected onSelected;

        private int mDataCount;
        private PathologicalGames.SpawnPool mSpawnPool;
        private List<GameObject> mItems = new List<GameObject>();

        public void Init(GameObject prefab, int count, float scale = 1f)
        {
            Init(null, prefab, count, scale);
        }

        /// <summary>
        /// Makes the items from prefab (through pool when one is given), each scaled by scale, for
        /// a list of count entries. Items of an earlier Init are removed first.
        /// </summary>
        public void Init(PathologicalGames.SpawnPool pool, GameObject prefab, int count, float scale)
        {
            Clear();
            mSpawnPool = pool;
            mDataCount = count;
            Transform parent = wrapContent != null ? wrapContent.transform : transform;
            for (int i = 0, n = Mathf.Min(count, itemCount); i < n; i++)
            {
                GameObject go = pool != null ? pool.Spawn(prefab, parent).gameObject : UICommon.InstantiatePrefabToHolder(prefab, parent);
                go.transform.localScale = new Vector3(scale, scale, 1f);
                UIEventListener.Get(go).onClick = OnItemClicked;
                mItems.Add(go);
            }
        }

        /// <summary>
        /// Shows the entries from startAt on. The window is kept inside the list, so near the end
        /// the first item shows count - itemCount instead.
        /// </summary>
        public void Show(int startAt)
        {
            int first = Mathf.Clamp(startAt, 0, Mathf.Max(0, mDataCount - mItems.Count));
            for (int i = 0; i < mItems.Count; i++)
            {
                mItems[i].SetActive(true);
                if (onInitializeItem != null)
                {
                    onInitializeItem(mItems[i], first + i);
                }
            }
        }

        /// <summary>
        /// Removes all items (back to the pool when Init had one).
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < mItems.Count; i++)
            {
                if (mSpawnPool != null)
                {
                    mSpawnPool.Despawn(mItems[i].transform);
                }
                else
                {
                    Destroy(mItems[i]);
                }
            }
            mItems.Clear();
            mDataCount = 0;
        }

        private void OnItemClicked(GameObject go)
        {
            if (onSelected != null)
            {
                onSelected(go);
            }
        }
    }
}
