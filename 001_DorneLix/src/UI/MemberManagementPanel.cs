/*
 * Lists guild members in an infinite scroll view, with one tab for each sort mode. OnEventSetup
 * registers a tab for each toggle and sets up the container with the slot template and a callback
 * that gives each new slot the loaded hero grid prefab. FreshData copies the member list from the
 * visible MyGuildPanel's player page into the container. Showing the panel selects tab 0 and loads
 * with sort type 0.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using DorneLix.Util;
using DorneLix.Network;
using System.Text;

namespace DorneLix.UI
{
    internal sealed class MemberManagementPanel : Panel
    {
        public GameObject obj_back_btn;

        public GameObject[] toggle_;
        public ContainerScrollView scroll_view_container_;
		public GameObject slot_template_;
        public Transform tf_scroll_flag;

        private TabGroup tab_group_ = new TabGroup();
        GameObject grid_hero_temp;
        public int SortType
        {
            get { return sort_type_; }
        }
        /// <summary>
        /// Holds the tab id last passed to FreshData; OnToggleClick compares against it so clicking
        /// the same tab again does not reload.
        /// </summary>
        private int sort_type_ = 0;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // The prefab registered in OnLoadRes must already be loaded here, because every slot
            // created later gets this reference.
            grid_hero_temp = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;
            
            UIEventListener.Get(obj_back_btn).onClick = delegate(GameObject go)
            {
                Show = false;
            };
            
            for (int i = 0;i < toggle_.Length; i++)
			{
				// Each tab's id is its toggle's array index, so toggle_[0] maps to sort type 0.
				tab_group_.AddTab(new TabGroup.Tab(toggle_[i],i));
                UIEventListener.Get(toggle_[i]).onClick += OnToggleClick;
			}

            scroll_view_container_.Init(slot_template_);
            scroll_view_container_.InfiniteElementNewCallbackEvent = MemberHeroCallBack;
            scroll_view_container_.SortNameFunc = SortMemberList;
            scroll_view_container_.SetCanScrollFlag(tf_scroll_flag);
            scroll_view_container_.SetInfiniteMode();
            
        }

        public void FreshData(int type)
        {
            sort_type_ = type;
            List<object> data_list = new List<object>();
            // When MyGuildPanel is not visible, only sort_type_ changes and the container keeps
            // its previous list.
            if (UIManager.Instance.IsPanelVisible<MyGuildPanel>() == true)
            {
                List<GuildMemberInfo> temp_list = UIManager.Instance.GetPanel<MyGuildPanel>(null).playerPage.guild_member_list;
                scroll_view_container_.HideAll();
                for (int i = 0; i < temp_list.Count; i++)
                {
                    data_list.Add(temp_list[i]);
                }
                scroll_view_container_.SetDataList(data_list);
            }
        }

        private void MemberHeroCallBack(ContainerElementTypeBase element)
        {
            // The cast depends on the container having been set up with a slot template whose
            // element type is SlotMemberManagement.
            SlotMemberManagement member_slot = (SlotMemberManagement)element;
            member_slot.SetupPrefabGameObject(grid_hero_temp);
        }

        void SortMemberList(object data,StringBuilder sb)
        {
        }
        
        private void OnToggleClick(GameObject go)
        {
            TabGroup.Tab tab;
            tab_group_.GetSelectedTab(out tab);

            // Nothing happens if no tab is selected or if the already selected tab is clicked.
            if (tab == null || SortType == tab.id)
                return;
            FreshData(tab.id); 
        }
        
        protected override void OnVisible()
        {
            base.OnVisible();
            // Selecting tab 0 and loading with type 0 together keeps the selected tab and
            // sort_type_ in step each time the panel is shown.
            tab_group_.SelectTab(0);
			FreshData (0);
        }

        public void Open()
        {
            Show = true;
        }
	}
}
