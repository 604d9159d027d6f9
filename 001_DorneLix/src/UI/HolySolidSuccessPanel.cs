/*
 * Shows the result of a holy-solid upgrade. The grid-item prefab loads with the panel; Open places
 * a copy under hoder bound to the equipment, fills the new solid level and the colored name, and
 * reveals the level animation one second later.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class HolySolidSuccessPanel : Panel
    {
        public UILabel equip_solid_level;
        public UILabel equip_name;
        public Animation animation_holy_level;
        public Transform hoder;

        private GridItemEquip equip_item;
        private GameObject item_equip_temp;

        protected override void OnLoadRes()
        {
            this.AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            item_equip_temp = this.GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;
        }

        public void Open(uint equip_gridindex)
        {
            Show = true;
            // The animation is hidden first so that playLevel activates it only after the delay,
            // each time the panel opens.
            animation_holy_level.gameObject.SetActive(false);

            EquipItemAdapter record = ItemManager.Instance.GetEquipItem(equip_gridindex);
            if (record != null)
            {
                equip_item = UICommon.InstantiatePrefabToHolder(item_equip_temp,
                hoder.transform, 1.0f, 0.0f, 0.0f).GetComponent<GridItemEquip>();
                // The grid item hides its own level and holy icon, leaving the labels to show the
                // new level.
                equip_item.DisplayLevel = false;
                equip_item.DisPlayHolyIcon = false;
                equip_item.BindData(record);

                equip_solid_level.text = string.Format(Locale.Text.solid_level_to, record.Info.solid_level);
                equip_name.text = DorneLix.Table.StringTable.getValue(record.Record.name);

                UICommon.NewSetLabelColorHasEffect(record.Record.quality, equip_name);
            }
            StartCoroutine(playLevel());
        }

        private System.Collections.IEnumerator playLevel()
        {
            yield return new UnityEngine.WaitForSeconds(1.0f);
            animation_holy_level.gameObject.SetActive(true);
            yield return null;
        }
    }
}
