/*
 * One slot in the hero list that shows whether its hero already stands in the lineup and binds its
 * drag handle to the hero's grid index. Call CloneHeroItem before BindData, because Refresh uses
 * heroItem.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    //在阵型中的英雄item
    public class NewSmallLineUPHeroListItem : SlotTypeBase
    {
        [HideInInspector]
        public NewSmallLineUpHeroItem heroItem;


        public HeroListAdapter userHeroData
        {
            // Null when the bound data is not a HeroListAdapter, and RefreshOnLine then returns
            // early.
            get { return GridData as HeroListAdapter; }
        }
        public override UIWidget ElementBG
        {
            get { return GetComponent<UIWidget>(); }
        }

        public void CloneHeroItem(GameObject go)
        {
            if (heroItem == null)
            {
                heroItem = UICommon.InstantiatePrefabToHolder(go,
                    transform.transform, 1, 0, 0).GetComponent<NewSmallLineUpHeroItem>();
                heroItem.gameObject.SetActive(true);
            }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            // The slot is hidden first, so a slot bound to invalid data stays hidden and reports
            // false.
            gameObject.SetActive(false);
            if (!Valid) return false;
            gameObject.SetActive(true);
            Refresh();
            return true;
        }

        private void Refresh()
        {
            RefreshOnLine();
            
            LineUpListDragDrop lineupDrag =
                    heroItem.transform.transform.GetComponent<LineUpListDragDrop>();

            if (lineupDrag != null)
            {
                // The drag key is the hero's grid index as a string, which lets a drop be traced
                // back to this hero.
                lineupDrag.BindKeyData(userHeroData.userHero.RawInfo.grid_index.ToString());
            }
        }

        public void RefreshOnLine()
        {
            if (userHeroData == null) return;
            if (userHeroData.lineup_adjust_ == null) return;

            bool is_on_line = false;
            // The hero counts as on the line if the adjuster's lineup proxy has a position holding
            // this grid index.
            if (userHeroData.lineup_adjust_.GetProxy().
            	FindPosByHero((int)userHeroData.userHero.RawInfo.grid_index) != null)
            {
                is_on_line = true;
            }
            heroItem.ShowHeroData(userHeroData.userHero, is_on_line);
        }
    }


}
