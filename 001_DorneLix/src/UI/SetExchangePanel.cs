/*
 * Hosts three tabbed pages in one panel (equipment change, melt and artifact recast), each page
 * object initialised with this panel. The shown page is open_page_index_, set by Open or
 * ShowEquipMeltPage. OnVisible registers prop, equipment and money notifications that refresh only
 * that page, then selects the matching tab and calls ShowPage. ShowPage activates the page's
 * object when its function is open; otherwise it falls back to the first page object that is still
 * active. Tab clicks switch pages and reset the artifact page's static selection indices.
 */
using System.Collections.Generic;
using table;
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.Table;

namespace DorneLix.UI
{
    sealed class SetExchangePanel : Panel
    {
        /// <summary>
        /// The values double as tab ids and as indexes into obj_page and toggle_group_, so their
        /// order must match those inspector arrays.
        /// </summary>
        public enum Page  //-套装换装页面
        { 
            EquipAttach,   //换装
            EquipMelt,     //熔炼
            ArtifactCast,  //圣器重铸
        }

        public ArtifactCastingPage _artifact_casting_page = new ArtifactCastingPage();
        public EquipMeltPage _equip_melt_page = new EquipMeltPage();
        public EquipAttachPage equip_attach_page = new EquipAttachPage();
        
        public UIToggle[] toggle_group_;


        public UISprite equip_attach_red_point;
        public UISprite equip_smelt_red_point;
        public UISprite artifact_casting_red_point;


        public GameObject[] obj_page; //--打开页面

        public GameObject obj_close_btn;

        private TabGroup tab_group_ = new TabGroup();

        /// <summary>
        /// The shown page, read by the notifications, tab clicks and ShowPage.
        /// </summary>
        Page open_page_index_ = Page.EquipAttach;//-默认选择第一页


        protected override void OnEventSetup()
        {
            _artifact_casting_page.Init(this);
            _equip_melt_page.Init(this);
            equip_attach_page.Init(this);

            for (int i = 0; i < toggle_group_.Length; i++)
            {
                // Each tab's id is its array index, which matches the Page value cast to int.
                tab_group_.AddTab(new TabGroup.Tab(toggle_group_[i].gameObject, i));
                UIEventListener.Get(toggle_group_[i].gameObject).onClick += OnTabSelect;
            }

            UIEventListener.Get(obj_close_btn).onClick = (go) => { Show = false; };
        }

        /// <summary>
        /// 打开面板 默认打开 换装页面
        /// </summary>
        public void Open(Page open_page_index = Page.EquipAttach)
        {
            open_page_index_ = open_page_index;
            Show = true;
        }

        /// <summary>
        /// Opens on the melt page, hands it the given equipment adapter and refreshes it.
        /// </summary>
        public void ShowEquipMeltPage(EquipItemAdapter adapter)
        {
            open_page_index_ = Page.EquipMelt;
            Show = true;
            _equip_melt_page.EquipAdapter = adapter;
            _equip_melt_page.FreshData();
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            UIManager.Instance.propNotifyer.Register(this, OnUserInfoUpdate);
            UIManager.Instance.equipNotifyer.Register(this, OnUserInfoUpdate);
            UIManager.Instance.moneyNotifyer.Register(this, OnUserInfoUpdate);

            // Red points mark newly opened functions; ShowPage hides each one when its page is
            // shown.
            artifact_casting_red_point.gameObject.SetActive(UserManager.Instance.IsNewFunctionOpen((uint)table.FunctionID.CHOICE_ARTIFACT_CASTING));
            equip_smelt_red_point.gameObject.SetActive(UserManager.Instance.IsNewFunctionOpen((uint)table.FunctionID.EQUIP_SMELTING));
            // Coming from a task, the artifact page starts on the manager's equipment index with
            // selection 1, and the task flag is cleared. Otherwise both indices reset to 0.
            if (!EquipCastManager.Instance.is_click_task)
            {
                ArtifactCastingPage._current_equip_index = 0;
                ArtifactCastingPage._current_select_index = 0;
            }
            else
            {
                ArtifactCastingPage._current_equip_index = EquipCastManager.Instance._current_equip_index;

                ArtifactCastingPage._current_select_index = 1;

                EquipCastManager.Instance.is_click_task = false;
            }
            // The artifact tab is visible only at or above the VIP level held in the first int of
            // the global record.
            toggle_group_[2].gameObject.SetActive(UserManager.Instance.DynamicInfo.vip_level >= TableManager.Instance.global_.GetRecord("G_EQUIP_CAST_VIP_LEVEL").r_int[0]);
            tab_group_.SelectTabByID((int)open_page_index_);
            ShowPage();

            GuideManager.Instance.GuideResumeCheck(this.GetType().Name, new List<int>(), false);
        }

        void OnUserInfoUpdate()
        {
            // Refreshes only the page that is currently shown.
            switch (open_page_index_)
            {
                case Page.EquipAttach:
                    equip_attach_page.FreshData();
                    break;
                case Page.EquipMelt:
                    _equip_melt_page.FreshData();
                    break;
                case Page.ArtifactCast:
                    _artifact_casting_page.FreshData();
                    break;
            }
        }


        void OnTabSelect(UnityEngine.GameObject go)
        {

            TabGroup.Tab tab;

            tab_group_.GetSelectedTab(out tab);

           
            // Clicks on the already-open tab are ignored. Leaving the melt page also closes the
            // reward control panel.
            if (tab.id != (int)open_page_index_)
            {
                if (open_page_index_ == Page.EquipMelt)
                {
                    UIManager.Instance.ClosePanel<RewardControlPanel>(); 
                }

                open_page_index_ = (Page)tab.id;
                // Switching tabs resets the artifact page selection to the first equipment.
                ArtifactCastingPage._current_equip_index = 0;
                ArtifactCastingPage._current_select_index = 0;
                
                ShowPage();
            }
        }

        void ShowPage()
        {
            switch (open_page_index_)
            {
                case Page.EquipAttach:
                    // Only the object at the current page's index stays active.
                    for (int i = 0; i < obj_page.Length; ++i)
                    {
                        obj_page[i].SetActive(i == (int)open_page_index_);
                    }
                    equip_attach_page.Reset();
                    break;

                case Page.EquipMelt:
                    // If the function is closed, the tab selection and page index fall back to the
                    // first page object still active. That is usually the previous page, and
                    // nothing new is shown.
                    if (UserManager.Instance.IsFuncOpen(table.FunctionID.EQUIP_SMELTING, true))
                    {
                        _equip_melt_page.FirstShow();
                        UserManager.Instance.IsNewFunctionHadOpen((uint)table.FunctionID.EQUIP_SMELTING);
                        equip_smelt_red_point.gameObject.SetActive(false);
                        for (int i = 0; i < obj_page.Length; ++i)
                        {
                            obj_page[i].SetActive(i == (int)open_page_index_);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < obj_page.Length; i++)
                        {
                            if (obj_page[i].activeSelf)
                            {
                                tab_group_.SelectTabByID(i);
                                open_page_index_ = (Page)i;
                                break;
                            }
                        }
                    }
                    break;

                case Page.ArtifactCast:
                    if (UserManager.Instance.IsFuncOpen(table.FunctionID.CHOICE_ARTIFACT_CASTING, true))
                    {
                        if (EquipCastManager.Instance.is_click_task)
                        {
                            ArtifactCastingPage._current_equip_index = EquipCastManager.Instance._current_equip_index;
                        }

                        // Refreshes data and equipment info first; FreshTab is called after the
                        // page object is activated.
                        _artifact_casting_page.FreshData();
                        _artifact_casting_page.FreshEquipInfo();

                        UserManager.Instance.IsNewFunctionHadOpen((uint)table.FunctionID.CHOICE_ARTIFACT_CASTING);
                        artifact_casting_red_point.gameObject.SetActive(false);
                        for (int i = 0; i < obj_page.Length; ++i)
                        {
                            obj_page[i].SetActive(i == (int)open_page_index_);
                        }

                        _artifact_casting_page.FreshTab();
                    }
                    else
                    {
                        for (int i = 0; i < obj_page.Length; i++)
                        {
                            if (obj_page[i].activeSelf)
                            {
                                tab_group_.SelectTabByID(i);
                                open_page_index_ = (Page)i;
                                break;
                            }
                        }
                    }
                    break;
            }
        }

        protected override void OnInvisible()
        {
            // On hide, an open equipment detail panel is told to refresh its item, and the
            // artifact page's task-click state is reset to 0.
            if (UIManager.Instance.IsPanelVisible<EquipDetailPanel>())
            {
                UIManager.Instance.GetPanel<EquipDetailPanel>(null).OnItemUpdate();
            }
            ArtifactCastingPage._if_click_task = 0;
            base.OnInvisible();
        }
    }
}
