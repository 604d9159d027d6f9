/*
 * Runs the guild-war main window, where three tabs switch pages: tab 0 shows the prepare page with
 * guild-wars chat, tab 1 sends a rank-list request and tab 2 refreshes the member list.
 * Open(message) first requires activity 19 to exist and to pass TeamManager's state check. It then
 * stores the member list and drives tab 0 through ToggleClick. OnEventSetup has to run before any
 * tab click, since it stores each tab's index as listener parameter, shares the loaded hero-square
 * prefab with the state and member pages, and subscribes to activity-time updates that OnDestroy
 * removes. Update keeps the small chat panel one depth above this panel.
 */
using System;
using System.Collections.Generic;
using DorneLix.Evteno;
using DorneLix.Network;
using UnityEngine;

namespace DorneLix.UI
{
    public class GuildWarsMainPanel : Panel
    {
        public List<GameObject> pages;

        public GuildWarsPreparePage preparePage;
        public GuildWarsStatePage statePage;
        public GuildWarsTeamMemberPage teamMemberPage;

        public UIToggle[] tabs;
        public GameObject chatPosition;
        public GameObject awardBtn;
        public GameObject preparationManualBtn;

        /// <summary>
        /// Index of the last tab handled by ToggleClick. Update adjusts chat depth only while this
        /// is 0.
        /// </summary>
        private int tab_now;
        private GameObject mainHeroTemp;
        private GameObject smallChat;
        /// <summary>
        /// Activity 19 as fetched by Open. Tab 0 hands it to the prepare page.
        /// </summary>
        private ActivityAdapter localAdater;

        /// <summary>
        /// Last SmallChatPanel obtained by ShowChatPanel. Update reads it to reassert the depth.
        /// </summary>
        private SmallChatPanel chatPanel;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // Available here because OnLoadRes queued the same path.
            mainHeroTemp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;

            UIEventListener.Get(awardBtn).onClick = OnAwardBtnClick;
            UIEventListener.Get(preparationManualBtn).onClick = OnPreparationBtnClick;

            statePage.gridMainHeroTemp = mainHeroTemp;
            // The member page both clones the template and keeps a reference to it.
            teamMemberPage.CloneHeroMain(mainHeroTemp);
            teamMemberPage.gridMainHeroTemp = mainHeroTemp;
			
			// Every tab gets the same group value, so the UIToggles act as one radio set with a
			// single checked tab.
			int groupValue = GenTabGroupValue();

			for (int i = 0; i < tabs.Length; i++) {
				tabs[i].group = groupValue;
			}
		
            for (int i = 0; i < tabs.Length; i++)
            {
                UIEventListener listener = UIEventListener.Get(tabs[i].gameObject);

                // The handler is added with +=, and parameter carries the tab index that
                // ToggleClick unboxes back to int.
                listener.onClick += go =>
                {
                    ToggleClick(go);
                };
                listener.parameter = i;
            }
            tab_now = 0;

            // Each activity-time event looks activity 19 up again and refreshes the prepare page
            // only if it exists.
            GameEvent.Subscribe((int)GameEvent.EventId.ACTIVITY_TIMES,RefreshWarTimes);
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe((int)GameEvent.EventId.ACTIVITY_TIMES, RefreshWarTimes);
        }

        private void RefreshWarTimes(int e, object[] p)
        {
            var activity = ActivityManager.Instance.GetActivity(19);
            if(activity != null)
                preparePage.ShowData(activity);
        }

        void ToggleClick(GameObject go)
        {
            // Relies on the parameter set in OnEventSetup; the cast to int fails if it was never
            // set.
            int index = (int)UIEventListener.Get(go).parameter;
            SetPage(index);
			
            switch (index)
            {
                // Tab 0 re-shows the activity stored by Open and opens the chat. Tabs 1 and 2
                // close the chat inside their helpers. Any other index only switches the page.
                case 0:
                    preparePage.ShowData(localAdater);
                    ShowChatPanel(proto.ChatType.GuildWarsChat);
                    break;
                case 1:
                    SendRankMessage();
                    break;
                case 2:
                    FreshMember();
                    break;
            }
            tab_now = index;
        }

        /// <summary>
        /// Tabs and pages are matched by index: the matching toggle is checked and only
        /// pages[index] stays active.
        /// </summary>
        public void SetPage(int index)
        {
            tabs[index].value = true;
            for (var i = 0; i < pages.Count; ++i)
            {
                pages[i].SetActive(i == index);
            }
        }

        public void RefreshChatPanel()
        {
            ShowChatPanel(proto.ChatType.GuildWarsChat);
        }

        /// <summary>
        /// Chat is limited to world, VIP and guild-wars channels, with type preselected. If the
        /// chat panel is already visible it is reinitialised at once. In every case it is then
        /// fetched asynchronously and opened, one depth above this panel so it draws on top.
        /// </summary>
        private void ShowChatPanel(proto.ChatType type)
        {
            List<int> openChatType = new List<int>();
            openChatType.Add((int)proto.ChatType.WorldChat);
            openChatType.Add((int)proto.ChatType.VipChat);
            openChatType.Add((int)proto.ChatType.GuildWarsChat);
            if (UIManager.Instance.IsPanelVisible<SmallChatPanel>())
            {
                chatPanel = UIManager.Instance.GetPanel<SmallChatPanel>();
                if (chatPanel != null)
                {
                    chatPanel.PanelObj.depth = PanelObj.depth + 1;
                    chatPanel.InitChatPanel(chatPosition.transform.localPosition, openChatType, (int)type);
                }
            }
            UIManager.Instance.StartCoroutine(
                UIManager.Instance.AsyncGetPanel<SmallChatPanel>(p =>
                {
                    chatPanel = (SmallChatPanel)p;
                    if (chatPanel != null)
                    {
                        chatPanel.PanelObj.depth = PanelObj.depth + 1;
                        chatPanel.Open(chatPosition.transform.localPosition, openChatType, (int)type);
                    }
                })
            );
        }

        private void CloseChatPanel()
        {
            if (UIManager.Instance.IsPanelVisible<SmallChatPanel>())
            {
                UIManager.Instance.GetPanel<SmallChatPanel>().Show = false;
            }
        }

        void SendRankMessage()
        {
            CloseChatPanel();
            //排行榜
            proto.MSG_CS_RankList msg = new proto.MSG_CS_RankList();
            // Asks for rank list 14 with query type RQT_SELF. The chat is closed first because
            // only tab 0 shows it.
            msg.rank_id = 14;
            msg.query_type = proto.RankQueryType.RQT_SELF;
            NetworkManager.Instance.SendMessage(msg, true);
        }
		
		public void FreshMember() {
			CloseChatPanel();
			teamMemberPage.FreshList();
		}

        public void Open(proto.MSG_SC_MyGuildInfo message)
        {
            // If activity 19 is absent or fails CheckActivityState, the panel hides and no page is
            // set up.
            localAdater = ActivityManager.Instance.GetActivity(19);
            if (localAdater == null)
            {
                Show = false;
                return;
            }

			if (!TeamManager.Instance.CheckActivityState(localAdater, true)) {
				Show = false;
				return;
			}
			
			Show = true;
			
			// Kept for the member page, which FreshList uses when tab 2 is chosen.
			teamMemberPage.guild_member_list = message.member_list;

            // Opening always lands on tab 0, which also brings up the chat.
            ToggleClick(tabs[0].gameObject);
        }

        private void Update()
        {
            // Depth is reset only while this is the topmost shown panel, so a panel opened above
            // it keeps its own ordering.
            if (tab_now == 0)
            {
                Panel topPanel = UIManager.Instance.GetTopShowPanel();
                if (topPanel != null && topPanel == this)
                {
                    if (chatPanel != null)
                    {
                        if (chatPanel.PanelObj.depth != PanelObj.depth + 1)
                        {
                            chatPanel.PanelObj.depth = PanelObj.depth + 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hiding this panel also hides the shared chat panel.
        /// </summary>
        protected override void OnInvisible()
        {
            CloseChatPanel();
        }

        /// <summary>
        /// The award panel loads asynchronously and is opened from the callback; the manual button
        /// below works the same way.
        /// </summary>
        public void OnAwardBtnClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(
                UIManager.Instance.AsyncGetPanel<GuildWarsAwardPanel>(p =>
                {
                    ((GuildWarsAwardPanel)p).Open();
                })
            );
        }

        public void OnPreparationBtnClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(
                UIManager.Instance.AsyncGetPanel<GuildWarsPreparationManualPanel>(p =>
                {
                    ((GuildWarsPreparationManualPanel)p).Open();
                })
            );
        }
    }

    /// <summary>
    /// Pairs a guild member with a display rank. GuildWarsMemberListItem reads it as its bound
    /// data.
    /// </summary>
    public class GuildMemberInfoAdapter
    {
        public proto.GuildMemberInfo MemberInfo;
        public int rank;
    }
}
