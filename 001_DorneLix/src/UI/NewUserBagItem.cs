/*
 * Shows one bag slot: an equip icon created once under holder, the name with refine suffix, and
 * whether a hero in the normal lineup wears it. AddComponent must run before BindData, or the icon
 * part is skipped.
 */
using UnityEngine;

namespace DorneLix.UI {
    public class NewUserBagItem : MonoBehaviour {
        public Transform holder;

        public GameObject onEquipObj;
        public GameObject unEquipObj;
        public UILabel equipName;

        //装备信息
        public UILabel lbOnEquip;

        private EquipItemAdapter mEquip;

        private GridEquipSquare mGridEquip;

        /// <summary>
        /// Setting this replaces the whole onClick handler of the slot.
        /// </summary>
        public UIEventListener.VoidDelegate OnClick { set { UIEventListener.Get(gameObject).onClick = value; } }

        public void AddComponent(GameObject prefab,float starHeight) {
            if(mGridEquip == null) {
                mGridEquip = UICommon.InstantiatePrefabComponent<GridEquipSquare>(prefab, holder, 1);
                mGridEquip.MoveStarHeight(starHeight);
            }
        }

        public void BindData(EquipItemAdapter adapter) {
            mEquip = adapter;
            if (mGridEquip != null) {
                mGridEquip.ShowRed = mEquip.RedPointCanRefine || mEquip.RedPointCanSolid;
                mGridEquip.BindData(mEquip);
            }
            
            var info = mEquip.Info;
            // Example: refine_level 0 shows the plain name; 3 shows "Name+3".
            equipName.text = info.refine_level <= 0 ? mEquip.Name :
                string.Format("{0}+{1}", mEquip.Name, info.refine_level);
            mEquip.Record.SetEquipNameColor(equipName);

            // A negative result means no hero in the normal lineup holds this equip, so the
            // unequipped marker is shown.
            int onEquipId = LineUpManager.Instance.getHeroIndexByEquipIndex(proto.LineUpType.LUT_NORMAL, mEquip.Info.grid_index);
            onEquipObj.SetActive(onEquipId >= 0);
            unEquipObj.SetActive(onEquipId < 0);

            if(onEquipId >= 0) {
                UserHero hero = HeroManager.Instance.GetUserHero((uint)onEquipId);
                lbOnEquip.text = string.Format(DorneLix.Locale.Text.s_EquipOnString, hero.Name);
            }
        }
    }
    
}
