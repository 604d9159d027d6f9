using UnityEngine;

namespace DorneLix.UI
{
    //英雄列表中的英雄item
    /// <summary>
    /// A hero of NewLineUpPanel's hero list, bound to a HeroListAdapter. Its hero item can be
    /// dragged onto an on-line slot; the drag key is the hero's grid index.
    /// </summary>
    public class LineUpHeroListItem : SlotTypeBase
    {
        [HideInInspector]
        public LineUpHeroItem heroItem;

        public HeroListAdapter userHeroData
        {
            get { return GridData as HeroListAdapter; }
        }
        public override UIWidget ElementBG
        {
            get { return GetComponent<UIWidget>(); }
        }

        public void CloneHeroItem(GameObject go)
        {
            // Created once; later bindings reuse the same item.
            if (heroItem == null)
            {
                heroItem = UICommon.InstantiatePrefabToHolder(go,
                    transform, 1, 0, 0).GetComponent<LineUpHeroItem>();
                heroItem.gameObject.SetActive(true);
            }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            // Hidden first so a slot given invalid data stays hidden.
            gameObject.SetActive(false);
            if (!Valid) return false;
            gameObject.SetActive(true);
            RefreshOnLine();

            LineUpListDragDrop lineupDrag = heroItem.GetComponent<LineUpListDragDrop>();
            if (lineupDrag != null)
            {
                lineupDrag.BindKeyData(userHeroData.userHero.RawInfo.grid_index.ToString());
            }
            return true;
        }

        /// <summary>
        /// Dims the hero and shows the on-line background when the attached line-up holds it.
        /// </summary>
        public void RefreshOnLine()
        {
            if (userHeroData == null || heroItem == null) return;

            bool is_on_line = userHeroData.isOnLine;
            if (userHeroData.lineup_adjust_ != null)
            {
                is_on_line = userHeroData.lineup_adjust_.GetProxy().
                    FindPosByHero((int)userHeroData.userHero.RawInfo.grid_index) != null;
            }
            heroItem.ShowHeroData(userHeroData.userHero, is_on_line);
        }
    }
}
