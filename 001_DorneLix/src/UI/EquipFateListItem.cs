/*
 * One row of the fate holder list, showing a hero icon cell and the hero's colored name for a
 * FateSuitHeroData entry. The list panel calls SetGridTemplet when the row is created, and
 * BindData later shows the row and calls Fresh only when the bound data is valid; Fresh needs the
 * icon cell that SetGridTemplet made.
 */
using UnityEngine;


namespace DorneLix.UI
{
    public class EquipFateListItem : SlotTypeBase
    {
        public Transform tf_pos;
        public UILabel lb_hero_name;
        public UILabel lb_hero_desc;
        public UISprite sp_bg;

        private GridHero grid_hero_;

        public override UIWidget ElementBG
        {
            get
            {
                return sp_bg;
            }
        }
        /// <summary>
        /// Null when the bound data is not a FateSuitHeroData, in which case HeroData and FateID
        /// throw.
        /// </summary>
        public EquipItemAdapter.FateSuitHeroData SuitData
        {
            get
            {
                return GridData as EquipItemAdapter.FateSuitHeroData;
            }
        }

        public UserHero HeroData
        {
            get
            {
                return SuitData.user_hero;
            }
        }

        public int FateID {
            get
            {
                return SuitData.fate_equip_id;
            }
        }

        /// <summary>
        /// Hides the row first so invalid data leaves it hidden, then shows and refreshes it when
        /// Valid holds.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            gameObject.SetActive(false);
            if (Valid)
            {
                gameObject.SetActive(true);
                Fresh();
            }
            return Valid;
        }

        public void SetGridTemplet(GameObject obj_grid_hero)
        {
            // Creates the icon cell under tf_pos and routes its click to HeroIconClick.
            grid_hero_ = UICommon.InstantiatePrefabComponent<GridHero>(obj_grid_hero, tf_pos);
            grid_hero_.IconClick = HeroIconClick;
        }

        void Fresh()
        {
            grid_hero_.DisplayStar = false;
            grid_hero_.DisplayTalentLevel = false;
            grid_hero_.DisplayOccupation = false;
            grid_hero_.DisplayElement = true;
            UserHero m_uh = HeroManager.Instance.GetUserHeroByID(HeroData.RawInfo.id);
            // The on-lineup mark needs an owned hero placed in the MAIN lineup by its grid index;
            // the owned mark appears only when that is false, so at most one of the two shows.
            grid_hero_.DisplayHeroOnLineUp = m_uh != null && LineUpManager.Instance.isHeroOnLineUp(proto.LineUpType.MAIN, m_uh.RawInfo.grid_index);
            grid_hero_.DisplayHaveHero = !grid_hero_.DisplayHeroOnLineUp && m_uh != null;
            grid_hero_.BindData(HeroData);
            lb_hero_name.text = HeroData.Name;
            UICommon.SetHeroNameAddColor(lb_hero_name, HeroData.heroRecord, HeroData.RawInfo.talent_level);
        }

        /// <summary>
        /// Opens the hero detail panel only for a hero the player owns; clicks on unowned heroes do
        /// nothing.
        /// </summary>
        void HeroIconClick(GameObject go)
        {
            UserHero have_hero = HeroManager.Instance.GetUserHeroByID(HeroData.RawInfo.id);
            if (have_hero != null) {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>(
                        (Panel p) =>
                        {
                            ((NewHeroDetailPanel)p).Open((int)have_hero.RawInfo.grid_index, false);
                        }));
            }
            

        }
    }
}
