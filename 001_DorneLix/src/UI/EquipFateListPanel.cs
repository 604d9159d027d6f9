/*
 * Popup listing the heroes linked to an equipment item's suit or fate in an infinitely scrolling
 * view. OnEventSetup loads the grid_hero prefab, sets up the scroll view with the row template and
 * registers a callback that gives each newly created row that prefab. Open stores the adapter and
 * holder list, shows the panel and pushes the list into the view; the close object only hides it.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DorneLix.UI
{
    public class EquipFateListPanel : Panel
    {
        public ContainerScrollView container_scroll_view;
        public GameObject obj_close;
        public Transform tf_flag;
        public GameObject obj_templet_equip_fate;
        private GameObject obj_templet_grid_hero;

        List<EquipItemAdapter.FateSuitHeroData> data = new List<EquipItemAdapter.FateSuitHeroData>();
        EquipItemAdapter equip_adapter = null;
        protected override void OnLoadRes()
        { 
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            obj_templet_grid_hero = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;

            container_scroll_view.Init(obj_templet_equip_fate);
            container_scroll_view.SetCanScrollFlag(tf_flag);

            // Each newly created row element is passed to InifinteHeroCallBack, which gives it the
            // hero icon prefab.
            container_scroll_view.InfiniteElementNewCallbackEvent = InifinteHeroCallBack;
            container_scroll_view.SortNameFunc = SortHero;
            container_scroll_view.SetInfiniteMode();

            UIEventListener.Get(obj_close).onClick = delegate (GameObject go)
            {
                Show = false;
            };

        }

        public void Open(EquipItemAdapter adaper, List<EquipItemAdapter.FateSuitHeroData> datas)
        {
            equip_adapter = adaper;
            data = datas;
            Show = true;
            FreshData();
        }

        /// <summary>
        /// Copies the typed holders into a List&lt;object&gt;, keeping their order, because
        /// SetDataList takes untyped items.
        /// </summary>
        public void FreshData()
        {
            List<object> ListDatas = new List<object>();
            data.ForEach(i =>
            {
                ListDatas.Add(i);
            });
            container_scroll_view.SetDataList(ListDatas);
        }

        public void InifinteHeroCallBack(ContainerElementTypeBase element)
        {
            // The cast assumes obj_templet_equip_fate carries an EquipFateListItem; any other
            // element type throws InvalidCastException.
            EquipFateListItem script_hero = (EquipFateListItem)(element);
            script_hero.SetGridTemplet(obj_templet_grid_hero);

        }
        public void SortHero(object data, StringBuilder sb)
        {
            EquipItemAdapter.FateSuitHeroData suit_data = data as EquipItemAdapter.FateSuitHeroData;
            UserHero user_hero = suit_data.user_hero;
        }

    }
}
