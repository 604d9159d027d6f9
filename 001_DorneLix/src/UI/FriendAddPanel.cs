/*
 * Drives the add-friend panel, which switches between two modes: a recommendation list and a
 * search result. Search text is capped at five characters and sent to FriendManager. ShowGetFriend
 * then shows one of three outcomes and records the found user in basic_user_info, private_guid and
 * private_name. Those fields are the shared target of the pop-up operation menu (chatBox), whose
 * five buttons view info, open a private chat, apply as friend, blacklist, or invite to a guild.
 * ShowRecommends fills the recommendation list, and items are marked as applied through
 * RecommendTargeHasApplied.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using proto;
using DorneLix.Locale;
using DorneLix.UI;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class FriendAddPanel : Panel
    {
        public GameObject get_friend_btn;
        /// <summary>
        /// 搜索ID input
        /// </summary>
        public UIInput input;
        /// <summary>
        /// 搜索结果tips
        /// </summary>
        public GameObject game_tips;
        /// <summary>
        /// 搜索结果描述
        /// </summary>
        public UILabel tips_detail;
        /// <summary>
        /// 添加好友item
        /// </summary>
        public FriendAddItem friendAddItem;

        /// <summary>
        /// 操作菜单在这个节点下动态创建
        /// </summary>
        public GameObject chatRoot;
        public GameObject chatBox;
        public UITable table;
        /// <summary>
        /// Order matters: OnEventSetup wires index 0 to view info, 1 to private chat, 2 to add
        /// friend, 3 to blacklist and 4 to guild invite, and ShowUserOperMenu toggles 2 and 4, so
        /// all five slots must be assigned.
        /// </summary>
        public UIButton[] boxButtons = new UIButton[5];

        /// <summary>
        /// 无结果
        /// </summary>
        public GameObject none_bg;

        // 当前页的状态
        public GameObject recommend_bg;
        public GameObject search_bg;
        public GameObject recommend_center;
        public GameObject search_center;
        public GameObject recommend_close_btn;
        public GameObject search_close_btn;
        public GameObject recommend_refresh_btn;
        public GameObject recommend_apply_all_btn;

        // 推荐好友
        public ContainerScrollView container_scrollview_recommend;
        public GameObject template_recommend_item;

        /// <summary>
        /// Set only by ShowGetFriend from a search reply; OnPrivateChatOnClick and OnIconClick read
        /// guid and name from it.
        /// </summary>
        private BasicUserInfo basic_user_info;
        /// <summary>
        /// Target of the chatBox actions (view, add, blacklist, invite, AddBlack); written both by
        /// ShowUserOperMenu and by a search reply that carries user info.
        /// </summary>
        private ulong private_guid;
        string private_name = string.Empty;

        private GameObject template_grid_main_hero;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // The path must match the one queued in OnLoadRes; this template is later handed to
            // each item's SetupPrefabGameObject.
            template_grid_main_hero = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;

            UIEventListener.Get(search_close_btn).onClick = OnClose;
            UIEventListener.Get(recommend_close_btn).onClick = OnClose;
            UIEventListener.Get(get_friend_btn).onClick	   += OnGetFriendClick;

            UIEventListener.Get(boxButtons[0].gameObject).onClick += OnViewInfoOnClick;
            UIEventListener.Get(boxButtons[1].gameObject).onClick += OnPrivateChatOnClick;
            UIEventListener.Get(boxButtons[2].gameObject).onClick += OnAddFriendOnClick;
            UIEventListener.Get(boxButtons[3].gameObject).onClick += OnPullBlackListOnClick;
            UIEventListener.Get(boxButtons[4].gameObject).onClick += OnInviteGuildClick;
            // The handler ignores the select flag, so both gaining and losing selection hide the
            // menu.
            UIEventListener.Get(chatBox			    ).onSelect+= OnChatBoxSelect;

            friendAddItem.gameObject.SetActive(false);
            chatRoot.gameObject.SetActive(false);
            // Until a search reply arrives, the no-result background is the visible state.
            none_bg.gameObject.SetActive(true);

            // 推荐列表相关
            UIEventListener.Get(recommend_refresh_btn).onClick = OnRefreshRecommend;
            UIEventListener.Get(recommend_apply_all_btn).onClick = OnApplyAllRecommend;
            // Must run before ShowRecommends looks up or creates elements in this container.
            container_scrollview_recommend.Init(template_recommend_item, 0.95f, 0f, 0f);
        }

        private void OnRefreshRecommend(GameObject go)
        {
            // Only requests a new list; the visible items change only when ShowRecommends is
            // called.
            FriendManager.Instance.Send_MSG_CS_FriendRecommend(true);
        }

        private void OnApplyAllRecommend(GameObject go)
        {
            List<ulong> target_guids = new List<ulong>();

            // 遍历container
            FriendRecommendItem[] items = container_scrollview_recommend.GetComponentsInChildren<FriendRecommendItem>(false);
            for (int i = 0; i < items.Length; i++ )
            {
                RecommendFriendInfo info = items[i].RecommendInfo;
                // Skips entries without data and those already marked Applied, e.g. of five items
                // with two applied, three guids are sent.
                if (info != null && !items[i].Applied)
                {
                    target_guids.Add(info.bu.guid);
                }
            }

            // No message is sent when nothing is left to apply.
            if (target_guids.Count > 0)
            {
                FriendManager.Instance.Send_MSG_CS_FriendRecommendApplyAll(target_guids);
            }
        }

        // 切换好友推荐模式
        private void SetMode(bool recommend_mode)
        {
            // Each recommend-side object is set to the inverse of its search-side counterpart, so
            // exactly one mode is visible.
            recommend_bg.SetActive(recommend_mode);
            recommend_center.SetActive(recommend_mode);
            recommend_close_btn.SetActive(recommend_mode);

            search_bg.SetActive(!recommend_mode);
            search_center.SetActive(!recommend_mode);
            search_close_btn.SetActive(!recommend_mode);
        }

		/// <summary>
		/// 私聊显示相关操作
		/// </summary>
		/// <param name="user_guid"></param>
		/// <param name="user_name"></param>
		public void ShowUserOperMenu(ulong user_guid, string user_name)
		{
            //根据鼠标位置设置操作菜单按钮位置
            Vector3 localPos = new Vector3();
			// Casts from the UI camera through the mouse position; if nothing is hit, localPos
			// stays zero and the menu sits at chatRoot's origin.
			Ray ray = UICamera.mainCamera.ScreenPointToRay(Input.mousePosition);
			RaycastHit hitInfo;
			
			if (Physics.Raycast(ray, out hitInfo))
			{
				// Converts the world hit point into chatRoot's local space so it can be used as
				// chatBox's localPosition.
				localPos = chatRoot.transform.InverseTransformPoint(hitInfo.point);
			}
			
			chatBox.transform.localPosition = localPos;
            chatBox.SetActive(true);
            boxButtons[4].gameObject.SetActive(GuildManager.Instance.IsHaveGuild(false));
            private_guid = user_guid;
			private_name = user_name;

			//初始化加好友
			boxButtons[2].gameObject.SetActive(true);
			foreach (var f in FriendManager.Instance.Friends.Values)
			{
				if (f.guid == user_guid)
				{
					boxButtons[2].gameObject.SetActive(false);
					break;
				}
			}
			
			// Buttons were just toggled, so the table lays out now and is also flagged to
			// reposition on its next update.
			this.table.Reposition();
			this.table.repositionNow = true;
		}
		
		/// <summary>
		/// 任意框选中消失
		/// </summary>
		/// <param name="go"></param>
		/// <param name="select"></param>
		private void OnChatBoxSelect(GameObject go, bool select)
		{
			chatBox.SetActive(false);
		}
		
		/// <summary>
		/// 查看信息
		/// </summary>
		/// <param name="go"></param>
		private void OnViewInfoOnClick(GameObject go)
		{
			chatBox.SetActive(false);
			OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(private_guid, true);
		}
		
		/// <summary>
		/// 私聊
		/// </summary>
		/// <param name="go"></param>
		private void OnPrivateChatOnClick(GameObject go)
		{		
			chatBox.SetActive(false);
			
			// The chat panel loads asynchronously; the callback opens it with Open(1), using the
			// guid and name from basic_user_info, the last search result.
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ChatPanel>(p => {
				(p as ChatPanel).PrivateInterface(basic_user_info.guid, basic_user_info.name);
				(p as ChatPanel).Open(1);
			}, false, false));
        }

        /// <summary>
        /// 点击推荐列表中添加好友按钮回调
        /// </summary>
        private void OnAddRecommendClick(GameObject go)
        {
            if (go != null)
            {
                // The button sits inside the recommend item, so the item is found by walking up
                // from the clicked object.
                FriendRecommendItem info = go.GetComponentInParent<FriendRecommendItem>();
                if (info != null)
                {
                    ulong target_guid = info.RecommendInfo.bu.guid;

                    // Checks run in order: a blacklisted target first, then a full friend list
                    // (count at or above friend_max_num), and only then is the apply request sent.
                    if (FriendManager.Instance.isInBlackList(target_guid))
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS029"));
                    }
                    else if (FriendManager.Instance.Friends.Count >= FriendManager.Instance.friend_max_num)
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS001"));
                    }
                    else
                    {
                        FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIEND_OPER_APPLY, target_guid);
                    }
                }
            }
        }

        /// <summary>
		/// 添加好友 单击回调
		/// </summary>
		/// <param name="go"></param>
		private void OnAddFriendOnClick(GameObject go)
		{
            // Same checks as OnAddRecommendClick but aimed at private_guid; the menu is hidden
            // afterwards on every branch.
            if (FriendManager.Instance.isInBlackList(private_guid))
            {
                UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS029"));
                
            }
            else if(FriendManager.Instance.Friends.Count >= FriendManager.Instance.friend_max_num)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS001"));
            }
            else
            {
                FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIEND_OPER_APPLY, private_guid);
            }
            chatBox.SetActive(false);
		}
		
		/// <summary>
		/// 拉黑名单 单机回调
		/// </summary>
		/// <param name="go"></param>
		private void OnPullBlackListOnClick(GameObject go)
		{
            // The blacklist limit is checked first, e.g. with frinend_black_max_num 50 and 50
            // entries only the notice appears.
            List<FriendBlackInfo> fri_blacks = FriendManager.Instance.Friendblacks.ToList();

            if (fri_blacks.Count >= FriendManager.Instance.frinend_black_max_num)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS009"));
            }
            else
            {
                // Blacklisting a current friend needs confirmation: OK calls AddBlack, Cancel
                // hides the popup through CancelAddBlack.
                if (FriendManager.Instance.isFriend(private_guid))
                {
                    List<PopupWindowPanel.BtnSetup> binfo = new List<PopupWindowPanel.BtnSetup>();
                    binfo.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go_) => { CancelAddBlack(); }));
                    binfo.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (go_) => { AddBlack(); }));
                    UIManager.Instance.PopupWindow(null, Text.friend_black_is_friend_tips, binfo);
                }
                else
                {
                    // For a non-friend, a target already on the list only gets a notice; otherwise
                    // the request is sent directly.
                    if (FriendManager.Instance.isInBlackList(private_guid))
                    {
                        UIManager.Instance.Notice(Text.friend_black_in_list);
                    }
                    else
                    {
                        FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIEND_OPER_INBLACK, private_guid);
                    }
                }
            }
            chatBox.SetActive(false);
		}

        void CancelAddBlack()
        {
            UIManager.Instance.GetPanel<PopupWindowPanel>().Show = false;
        }
        
        private void OnInviteGuildClick(GameObject go)
        {
            // 邀请玩家加入军团
            GuildManager.Instance.SendMSG_CS_GuildInviteJoin(private_guid);
            chatBox.SetActive(false);
        }

        void AddBlack()
        {
            FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIEND_OPER_INBLACK, private_guid);
        }

        void OnClose(GameObject go)
		{
			Close();
		}

		void OnGetFriendClick(GameObject go)
		{
            // Empty input is refused with a notice before any request is sent.
            if (input.value.Length == 0)
			{
				UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS030"));
				return;
			}
			
			// Longer input is cut to its first five characters, e.g. 1234567 becomes 12345, and
			// the trimmed text is what gets searched.
			if(input.value.Length > 5)
			{
				input.value = input.value.Substring(0, 5);
			}
			
			FriendManager.Instance.Send_MSG_CS_FriendSearch(input.value);
		}
		
		void Update()
		{
			// Applies the same five-character cap every frame, so typed text does not stay longer.
			if(input.value.Length > 5)
			{
				input.value = input.value.Substring(0, 5);
			}
		}
		
		public void Open()
		{
            // Opening always starts in recommend mode with the search tips hidden.
            game_tips.gameObject.SetActive(false);
            SetMode(true);
			
			Show = true;
		}
		
		public void Close()
		{
			Show = false;
        }
        
        public void FriendHasApplied()
        {
            // Marks only the single search result; recommended items are marked through
            // RecommendTargeHasApplied.
            friendAddItem.Applied = true;
        }

        public void ShowGetFriend(MSG_SC_FriendSearch friend_search)
		{
            // Switches to search mode and hides all three result views, so at most one is shown
            // below.
            SetMode(false);

			game_tips.gameObject.SetActive(false);
			friendAddItem.gameObject.SetActive(false);
			none_bg.gameObject.SetActive(false);
            
			// The not-found text is formatted with the current input, i.e. the trimmed search
			// string.
			if(friend_search.type == FriendSearchRetType.FRIEND_SEARCH_FROMSERVER_NOTFIND)
			{
				// 服务器没找到 
                tips_detail.text = string.Format(Text.friend_no_online, input.value);
				game_tips.gameObject.SetActive(true);
			}
			else if(friend_search.type == FriendSearchRetType.FRIEND_SEARCH_FROMSERVER_FRIENDAPPLY)
			{
				// When info is null nothing is shown, since every result view was hidden above.
				if (friend_search.info != null)
				{
					friendAddItem.gameObject.SetActive(true);
					// Recording the found user makes it the target of the operation menu and of
					// OnAddFriendOnClick.
					basic_user_info = friend_search.info;
					private_guid = basic_user_info.guid;
					private_name = basic_user_info.name;
					
					// 主角
					friendAddItem.DisplayBtn = true;
					friendAddItem.DisplayIsFriend = false;
                    // Reset on each new result so an earlier applied state does not carry over to
                    // another user.
                    friendAddItem.Applied = false;
                    friendAddItem.BtnClick = OnAddFriendOnClick;
                    friendAddItem.SetupPrefabGameObject(template_grid_main_hero);
					friendAddItem.BindData(friend_search);
				}
			}
			else if(friend_search.type == FriendSearchRetType.FRIEND_SEARCH_FROMSERVER_ALREADLYFRIEND)
			{
				if (friend_search.info != null)
				{
					friendAddItem.gameObject.SetActive(true);
					basic_user_info = friend_search.info;
					private_guid = basic_user_info.guid;
					private_name = basic_user_info.name;
					
					// 主角
					friendAddItem.DisplayBtn = false;
					// Already a friend: the add button is hidden and the is-friend marker shown,
					// while Applied is left unchanged.
					friendAddItem.DisplayIsFriend = true;
					friendAddItem.BtnClick = OnAddFriendOnClick;
					friendAddItem.SetupPrefabGameObject(template_grid_main_hero);
					friendAddItem.BindData(friend_search);
				}
			}
			else
			{
				// 客户端自己也没找到
				none_bg.gameObject.SetActive(true);
			}
		}

        public void RecommendTargeHasApplied(ulong target_guid)
        {
            // Only active items are searched, and every one whose guid matches is marked, not just
            // the first.
            FriendRecommendItem[] items = container_scrollview_recommend.GetComponentsInChildren<FriendRecommendItem>(false);
            for (int i = 0; i < items.Length; i++)
            {
                RecommendFriendInfo info = items[i].RecommendInfo;
                if (info != null && info.bu.guid == target_guid)
                {
                    // 立即刷新对好友按钮显示
                    items[i].Applied = true;
                }
            }
        }

        public void ShowRecommends(MSG_SC_FriendRecommend msg)
        {
            SetMode(true);

            // 清理所有元素
            container_scrollview_recommend.ClearAll();

            // Counts items in the order of msg.recommends and becomes each item's name.
            int slot = 0;
            foreach (RecommendFriendInfo recomm in msg.recommends)
            {
                // Elements are keyed by the guid string; the add-button setup runs only for newly
                // created ones.
                FriendRecommendItem item = container_scrollview_recommend.GetElement<FriendRecommendItem>(recomm.bu.guid.ToString());
                if (item == null)
                {
                    item = container_scrollview_recommend.NewElement<FriendRecommendItem>(recomm.bu.guid.ToString()); 
                    item.DisplayBtn = true;
                    item.DisplayIsFriend = false;
                    item.Applied = false;
                    item.BtnClick = OnAddRecommendClick;
                }

                // Template setup and data binding run for found and new items alike.
                item.SetupPrefabGameObject(template_grid_main_hero);
                item.BindData(recomm);
                // Zero-padded to twelve digits so names sort like numbers, e.g. the third entry
                // becomes slot000000000002.
                item.name = string.Format("slot{0:D12}", slot++);
            }
            container_scrollview_recommend.Reposition(true, true);
        }

        private void OnRecommendIconClick(GameObject go)
        {
            if (go != null)
            {
                // Resolves the item from the clicked child and requests that user's profile view.
                FriendRecommendItem info = go.GetComponentInParent<FriendRecommendItem>();
                if (info != null)
                {
                    ulong target_guid = info.RecommendInfo.bu.guid;

                    OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(target_guid, true);
                }
            }
        }

        private void OnIconClick(GameObject go)
        {
            // Shows the menu root before positioning the menu for the last searched user.
            chatRoot.gameObject.SetActive(true);
            ShowUserOperMenu(basic_user_info.guid, basic_user_info.name);
        }
    }
}
