/*
 * Lists guild join applications in an infinite scroll container. OnLoadRes requests the portrait
 * prefab. OnEventSetup fetches it and sets up the container with a callback that gives each newly
 * made slot that prefab. Open keeps the given list itself rather than a copy, and RemoveApplicants
 * removes entries from that same list before rebuilding.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// Lists the guild's join applications (MSG_SC_GuildApplyList), one SlotGuildApplyHandle row
    /// each, in an infinite scroll view.
    /// </summary>
    internal sealed class GuildApplyHandlePanel : Panel
    {
        public GameObject obj_back_btn;

        public ContainerScrollView scroll_view_container_;
        public GameObject slot_template_;
        public Transform tf_scroll_flag;

        GameObject grid_hero_temp;
        private List<GuildApplyInfo> apply_list_ = new List<GuildApplyInfo>();

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // Each new slot gets the portrait prefab before its data is bound.
            grid_hero_temp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;

            UIEventListener.Get(obj_back_btn).onClick = delegate(GameObject go)
            {
                Show = false;
            };

            scroll_view_container_.Init(slot_template_);
            scroll_view_container_.InfiniteElementNewCallbackEvent = ApplyHeroCallBack;
            scroll_view_container_.SetCanScrollFlag(tf_scroll_flag);
            scroll_view_container_.SetInfiniteMode();
        }

        /// <summary>
        /// Casts each element the container reports as new to SlotGuildApplyHandle and gives it the
        /// portrait prefab.
        /// </summary>
        private void ApplyHeroCallBack(ContainerElementTypeBase element)
        {
            SlotGuildApplyHandle apply_slot = (SlotGuildApplyHandle)element;
            apply_slot.SetupPrefabGameObject(grid_hero_temp);
        }

        /// <summary>
        /// Every entry is copied into an object list, and all slots are hidden before the new list
        /// is set.
        /// </summary>
        void FreshData()
        {
            List<object> data_list = new List<object>();
            for (int i = 0; i < apply_list_.Count; i++)
            {
                data_list.Add(apply_list_[i]);
            }
            scroll_view_container_.HideAll();
            scroll_view_container_.SetDataList(data_list);
        }

        public void RemoveApplicants(List<ulong> guids)
        {
            // Any application whose player guid is in guids is removed; for example, removing one
            // of three applicants leaves two rows.
            apply_list_.RemoveAll(info => guids.Contains(info.player_guid));
            FreshData();
        }

        public void Open(List<GuildApplyInfo> apply_list)
        {
            apply_list_ = apply_list;
            Show = true;
            FreshData();
        }
    }
}
