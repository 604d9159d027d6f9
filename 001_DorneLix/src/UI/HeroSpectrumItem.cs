/*
 * Renders one row of the hero grid, where each cell shows one HeroRecord from the row list in
 * GridData. CloneAwardItem creates each cell's hero square once, and BindData stores the row and
 * fills the cells. Clicking a hero icon either shows a notice or publishes a hyperlink for that
 * hero.
 */
using System.Collections.Generic;
using DorneLix.Table;
using table;
using UnityEngine;


namespace DorneLix.UI
{

    public class HeroSpectrumItem : SlotTypeBase
    {
        public HeroesSpectrumItemOneCell[] hero_cells;  //预览界面界面一行中包含4个子物体
        public UIWidget bg;              //预览界面背景  

        private List<HeroRecord> RecordList
        {
            get { return GridData as List<HeroRecord>; }
        }

        public override UIWidget ElementBG
        {
            get { return bg; }
        }
        /// <summary>
        /// Only empty holders get a square. Each new square also gets a UIDragScrollView if it
        /// lacks one, so a drag that starts on an icon still scrolls the list.
        /// </summary>
        public void CloneAwardItem(GameObject go)
        {
            for (int i=0;i<hero_cells.Length;i++)
            {
                if (hero_cells[i].grid_hero==null)
                {
                    hero_cells[i].grid_hero = UICommon.InstantiatePrefabToHolder(go, hero_cells[i].hoder, 1f, 0f, 0f).GetComponent<GridHeroSquare>();
                    if (hero_cells[i].grid_hero.GetComponent<UIDragScrollView>() == null)
                    {
                        hero_cells[i].grid_hero.gameObject.AddComponent<UIDragScrollView>();
                    }
                }
            }
        }

        /// <summary>
        /// 检查数据，有效的格子数据
        /// </summary>
        /// <returns></returns>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            if (!Valid)
            {
                return false;
            }
            Refresh();
            return true;
        }

        /// <summary>
        /// Cells past the row's length are hidden; a row of 1 record shows cell 0 and hides the
        /// rest. grid_hero must already exist from CloneAwardItem, or the IconClick assignment
        /// throws.
        /// </summary>
        void Refresh()
        {
            int Key  = 0;
            // The preview state is read from the hero panel on every refresh rather than passed
            // in.
            bool is_preview = UIManager.Instance.GetPanel<HeroesSpectrumPanel>().IsPreview;
            for (int i = 0; i < hero_cells.Length; i++)
            {
                 if (Key>=RecordList.Count)
                {
                    hero_cells[i].gameObject.SetActive(false);
                }
                 else
                 {
                     hero_cells[i].SetData(RecordList[i],is_preview);
                     hero_cells[i].Key = Key;
                     hero_cells[i].grid_hero.IconClick = OnHeroClick;
                     hero_cells[i].gameObject.SetActive(true);
                 }
                Key++;
            }
        }

        /// <summary>
        /// Cells without a UserHero do nothing, and heroes with hero_finish 0 only show the
        /// coming-soon notice. Any other hero publishes a link built from its record id; for
        /// example, id 105 gives "2:3,105,-1,-1".
        /// </summary>
        void OnHeroClick(GameObject go)
        {
            HeroesSpectrumItemOneCell spectrumItem_ = go.GetComponentInParent<HeroesSpectrumItemOneCell>();
            if (spectrumItem_!=null)
            {
                if (spectrumItem_.user_hero==null)
                {
                    return ;
                }
                HeroRecord record = spectrumItem_.user_hero.heroRecord;
                if (record!=null&&record.hero_finish==0)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_USER_HERO_COMING_SOON"));
                    return ;
                }
                string s = "2:3," + RecordList[spectrumItem_.Key].id + ",-1,-1";
                HyperlinkSystem.Instance.Publish(s);
               
            }
        }
    }
}
