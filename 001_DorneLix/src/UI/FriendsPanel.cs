/*
 * Hosts three friend tabs (list, dynamic news, apply requests) and sends a server request for the
 * data of whichever tab is chosen. OnEventSetup clones a preloaded hero template into the friend
 * slot, wires the back, delete and add buttons, initialises all three pages and joins the tab
 * toggles into one group. Each tab handler clears its page's scroll view before sending the
 * request to FriendManager. Open shows the panel with the first tab selected and requests the
 * friend list.
 */
#region

using System.Collections.Generic;
using DorneLix.Network;
using DorneLix.Table;
using proto;
using table;
using UnityEngine;

#endregion

namespace DorneLix.UI
{
    sealed class FriendsPanel : Panel
    {
        #region GameObject components

        public FriendListPage _friend_list;
        public FriendRequestPage _friend_apply;
        public FriendDynamicPage _friend_news;
        public SlotFriendsItem slotFriendsItem;
        public UIToggle[] toggles;
        public GameObject obj_back_btn;
        public GameObject obj_delete_btn;
        public GameObject obj_add_friend;

        #endregion

        #region 预加载

        private GameObject template_grid_main_hero;
        /// <summary>
        /// Queues the hero square prefab for preload; OnEventSetup fetches it by the same path, so
        /// the two strings must match.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        #endregion

        #region Event setup

        protected override void OnEventSetup()
        {
			template_grid_main_hero = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
			slotFriendsItem.CloneHeroMain(template_grid_main_hero);
            UIEventListener.Get(obj_back_btn).onClick = delegate
            {
                Show = false;
            };
            UIEventListener.Get(obj_delete_btn).onClick += OnDeleteClick;
            UIEventListener.Get(obj_add_friend).onClick += OnAddFriendClick;

            // All three pages are activated before InitComponent runs on each.
            _friend_list.gameObject.SetActive(true);
            _friend_apply.gameObject.SetActive(true);
            _friend_news.gameObject.SetActive(true);
            _friend_list.InitComponent();
            _friend_apply.InitComponent();
            _friend_news.InitComponent();

            // A shared group value makes the toggles mutually exclusive, so selecting one tab
            // deselects the others.
            int _group = GenTabGroupValue();
            for (int i = 0; i < toggles.Length; ++i)
            {
                toggles[i].group = _group;
            }
            // Tab order is fixed: index 0 list, 1 news, 2 apply, so toggles needs at least three
            // entries.
            UIEventListener.Get(toggles[0].gameObject).onClick = ShowFriendListPage;
            UIEventListener.Get(toggles[1].gameObject).onClick = ShowFriendNewsPage;
            UIEventListener.Get(toggles[2].gameObject).onClick = ShowFriendApplyPage;
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // The guide trigger is only checked for players at level 9 or higher.
            if (UserManager.Instance.DynamicInfo.level >= 9)
                GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, new List<int>() { }, true);
        }

        #endregion

        #region 显示各个页面

        /// <summary>
        /// Tab click handler; the GameObject argument is ignored and the body repeats the
        /// parameterless version.
        /// </summary>
        public void ShowFriendListPage(GameObject go)
        {
            _friend_list.script_friend_scroll_view.HideAll();
            FriendManager.Instance.Send_MSG_CS_FriendInfo(FriendInfoType.FRIEND_INFO_TYPE_FRIEND_LIST);
        }

        public void ShowFriendNewsPage(GameObject go)
        {
            ShowFriendNewsPage();
        }

        public void ShowFriendApplyPage(GameObject go)
        {
            ShowFriendApplyPage();
        }

        public void ShowFriendListPage()
        {
            _friend_list.script_friend_scroll_view.HideAll();
            FriendManager.Instance.Send_MSG_CS_FriendInfo(FriendInfoType.FRIEND_INFO_TYPE_FRIEND_LIST);
        }

        public void ShowFriendNewsPage()
        {

            _friend_news.script_news_scroll_view.HideAll();
            FriendManager.Instance.Send_MSG_CS_FriendInfo(FriendInfoType.FRIEND_INFO_TYPE_DYNAMIC);
        }

        public void ShowFriendApplyPage()
        {

            _friend_apply.script_apply_scroll_view.HideAll();
            FriendManager.Instance.Send_MSG_CS_FriendInfo(FriendInfoType.FRIEND_INFO_TYPE_APPLY_LIST);
        }
        #endregion

        public void Open()
        {
            Show = true;
            // Setting the first toggle keeps the highlighted tab in step with the list request
            // that follows.
            toggles[0].value = true;
            ShowFriendListPage();
        }

        #region 推荐好友
        public void OnAddFriendClick(GameObject go)
        {
            FriendManager.Instance.Send_MSG_CS_FriendRecommend(true);
        }
        #endregion
        

        #region 好友管理
        public void OnDeleteClick(GameObject go)
        {
            // With no friends a localized notice is shown instead of the delete panel, which opens
            // asynchronously through a UIManager coroutine.
            if (FriendManager.Instance.Friends.Count > 0)
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<FriendsDeletePanel>(delegate (Panel p)
                {
                    ((FriendsDeletePanel)p).Open();
                }));
            else UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS026"));
        }
        #endregion

    }
}
