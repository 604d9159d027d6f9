/*
 * Drives a small in-game chat panel with channel tabs, a scrolling message list, a send box and a
 * long-press player menu. OnEventSetup wires every button and input, sets a platform-specific list
 * layout and registers the tab group; Open then calls InitChatPanel to pick the visible tabs and
 * the starting channel. OnClickToggle is the hub for a channel change: it stores chatType,
 * requests that channel's cache from ChatManager and calls Refresh, which rebuilds ChatAdapter
 * rows from ChatManager's channel messages. Update polls the cache every five seconds and clamps
 * the input length, while the keyboard and input-hide callbacks tween the panel on iPhone.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using table;
using proto;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class SmallChatPanel : Panel
    {
        /// <summary>
        /// 请求全部频道缓存
        /// </summary>
        private const ChatType CHAT_TYPE_ALL_CACHE = (ChatType)(-1);

        /// <summary>
        /// 世界喇叭道具ID
        /// </summary>
        private const int CHAT_WORLD_HORN_ID = 4411020;

        /// <summary>
        /// 输入框
        /// 0: 世界、系统、行会、团队聊天输入框, 1: 私聊聊天输入框
        /// </summary>
        public GameObject[] inputs = new GameObject[2];

        /// <summary>
        /// 频道按钮
        ///	0: 世界
        /// 1: 私聊
        /// 2: 系统
        /// 3: 行会
        /// </summary>
        public UIToggle[] toggles = new UIToggle[4];

        /// <summary>
        /// Tween that OnKBChange and OnInputHide drive on iPhone to move the panel above the
        /// keyboard and back to rootPosition_.
        /// </summary>
        public TweenPosition center_tween_position;

        /// <summary>
        /// 聊天红点列表
        /// 1: 私聊 2: 系统 3: 公会 4:团队
        /// </summary>
        public UISprite[] reds = new UISprite[4];

        /// <summary>
        /// chatRoots
        /// </summary>
        public GameObject chatRoots;

        /// <summary>
        /// 发送按钮
        /// </summary>
        public GameObject enter;

        /// <summary>
        /// 私聊对象姓名
        /// </summary>
        public UILabel privateName;

        /// <summary>
        /// 内容滚动框
        /// </summary>
        public ContainerScrollView container_scroll_view;

        /// <summary>
        /// 单条聊天记录模板
        /// </summary>
        public GameObject label_temp;

        /// <summary>
        /// 聊天输入框
        /// </summary>
        public UILabel inputLabel_1;

        /// <summary>
        /// 私聊输入框
        /// </summary>
        public UILabel inputLabel_2;

        /// <summary>
        /// 世界聊天剩余次数
        /// </summary>
        public UILabel enterNum;

        /// <summary>
        /// 物品名字(喇叭)
        /// </summary>
        public UISprite horn;

        /// <summary>
        /// 免费文字
        /// </summary>
        public UILabel free;

        /// <summary>
        /// 世界聊天银号背景
        /// </summary>
        public UISprite bg_2;

        /// <summary>
        /// chatRoot
        /// </summary>
        public GameObject chatRoot;
        
        /// <summary>
        /// chatRootPanel
        /// </summary>
        public UIPanel chatRootPanel;

        /// <summary>
        /// 长按聊天框菜单
        /// </summary>
        public GameObject chatBox;

        /// <summary>
        /// 表情显示列表
        /// </summary>
        public PopupListCenter popupListCenter;

        /// <summary>
        /// 长按聊天框菜单的Table
        /// </summary>
        public UITable table;

        /// <summary>
        /// 拖拽区域
        /// </summary>
        public BoxCollider drag_area;

        /// <summary>
        /// 聊天长按菜单按钮
        /// </summary>
        public UIButton[] boxButtons = new UIButton[5];

        /// <summary>
        /// 聊天字色配置表
        /// </summary>
        private List<ChatColorChangeRecord> colors;

        /// <summary>
        /// 当前聊天对象guid
        /// </summary>
        private ulong private_guid = 0;

        /// <summary>
        /// 当前聊天对象名字
        /// </summary>
        private string private_name = string.Empty;

        /// <summary>
        /// 频道按钮基类
        /// </summary>
        private TabGroup tab_group_ = new TabGroup();

        /// <summary>
        /// 聊天消息过滤
        /// </summary>
        [HideInInspector]
        public ChatType chatType = ChatType.CHAT_TYPE_WORLD;

        /// <summary>
        /// 选择索引
        /// </summary>
        private int selectIndex = 0;

        /// <summary>
        /// 主面板
        /// </summary>
        private UIPanel thisPanel;

        /// <summary>
        /// position
        /// </summary>
        private Vector3 rootPosition_;

        /// <summary>
        /// 遍历时间
        /// </summary>
        private int update_time = 5;

        /// <summary>
        /// 遍历时间
        /// </summary>
        private float time = 0f;

        /// <summary>
        /// 遍历时间
        /// </summary>
        private int last_time = 0;

        //格式化聊天内容
        StringBuilder msgFormatBuilder = new StringBuilder(1024);

        /// <summary>
        /// Runs once for the panel and wires all listeners. It must run before InitChatPanel,
        /// because that method relies on tab_group_, colors and the container callbacks set up
        /// here.
        /// </summary>
        protected override void OnEventSetup()
        {
            #region 监听事件

            UIEventListener.Get(enter).onClick += this.OnEnterOnClick;
            UIEventListener.Get(inputLabel_1.gameObject).onClick += this.OnInputOnClick;
            UIEventListener.Get(inputLabel_2.gameObject).onClick += this.OnInputOnClick;
            // Each long-press menu button is found by casting a ChatTypeOper value to an index
            // into boxButtons.
            UIEventListener.Get(boxButtons[(int)ChatTypeOper.CHAT_OPER_VIEWINFO].gameObject).onClick += this.OnViewInfoOnClick;
            UIEventListener.Get(boxButtons[(int)ChatTypeOper.CHAT_OPER_CHATWSPRIVATELY].gameObject).onClick += this.OnPrivateChatOnClick;
            UIEventListener.Get(boxButtons[(int)ChatTypeOper.CHAT_OPER_FRIEND].gameObject).onClick += this.OnAddFriendOnClick;
            UIEventListener.Get(boxButtons[(int)ChatTypeOper.CHAT_OPER_SHIELD].gameObject).onClick += this.OnPullBlackListOnClick;
            UIEventListener.Get(boxButtons[(int)ChatTypeOper.CHAT_OPER_INVITEGUILD].gameObject).onClick += this.OnInviteGuildClick;
            // Toggle indices match ChatType integer values, so toggles[(int)chatType] is used
            // across the class to find a channel's tab.
            UIEventListener.Get(toggles[0].gameObject).onClick += this.OnWorldToggleOnClick;
            UIEventListener.Get(toggles[1].gameObject).onClick += this.OnPrivateToggleOnClick;
            UIEventListener.Get(toggles[2].gameObject).onClick += this.OnSystemToggleOnClick;
            UIEventListener.Get(toggles[3].gameObject).onClick += this.OnUnionToggleOnClick;
            UIEventListener.Get(toggles[4].gameObject).onClick += this.OnTeamToggleOnClick;
            

            UIInput v1 = inputLabel_1.transform.GetComponent<UIInput>();
            UIInput v2 = inputLabel_2.transform.GetComponent<UIInput>();
            if (v1 != null)
            {
                v1.onInputActive = OnInputActive;
                v1.onInputHide = OnInputHide;
            }
            if (v2 != null)
            {
                v2.onInputActive = OnInputActive;
                v2.onInputHide = OnInputHide;
            }
            // The colour table is read once and shared by reference with every ChatAdapter built
            // in Refresh.
            colors = TableManager.Instance.chat_color_change_.RecordList;
            UIEventListener.Get(drag_area.gameObject).onClick += OnDragAreaClick;

            // onSelect fires with select false when the menu loses focus; OnChatBoxSelect hides it
            // for either value.
            UIEventListener.Get(chatBox).onSelect += OnChatBoxSelect;

            #endregion

            chatRoot.gameObject.SetActive(true);

            // On iPhone the list is anchored to the bottom and grows upward. Elsewhere it is
            // anchored to the top, at the mirrored y position. SortMaterial reverses its order to
            // match each layout.
            if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
            {
                container_scroll_view.script_view.contentPivot = UIWidget.Pivot.Bottom;
                container_scroll_view.script_table.pivot = UIWidget.Pivot.BottomLeft;
                container_scroll_view.script_table.cellAlignment = UIWidget.Pivot.BottomLeft;
                container_scroll_view.script_table.transform.localPosition = new Vector3(-277.82f, -321.42f, 0);
            }
            else
            {
                container_scroll_view.script_view.contentPivot = UIWidget.Pivot.Top;
                container_scroll_view.script_table.pivot = UIWidget.Pivot.TopLeft;
                container_scroll_view.script_table.cellAlignment = UIWidget.Pivot.TopLeft;
                container_scroll_view.script_table.transform.localPosition = new Vector3(-277.82f, 321.42f, 0);
            }

            // The template is passed to the container. The new-element callback hooks row clicks,
            // and the sort function orders rows before infinite mode is switched on.
            container_scroll_view.Init(label_temp.gameObject, 1f, 0f, 0f);
            container_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            container_scroll_view.InfiniteElemenetSortFunc = SortMaterial;
            container_scroll_view.SetInfiniteMode();

            // Each tab's id is its toggle index, so tab_group_.SelectTab(selectIndex) can reselect
            // a channel by its ChatType integer.
            for (int i = 0; i < toggles.Length; i++)
            {
                tab_group_.AddTab(new TabGroup.Tab(toggles[i].gameObject, i));
            }

			// Cached for Update, which stacks the child panel depths on top of this one. Update
			// fetches it again if it is still null.
			this.thisPanel = base.gameObject.GetComponent<UIPanel>();
        }

        /// <summary>
        /// Gives each new list row the same click handler as the drag area, so tapping a message
        /// clears the current channel's red dot.
        /// </summary>
        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            // Direct cast: a non-SlotChatItem element throws here, so the null check only covers a
            // null element.
            SlotChatItem item = (SlotChatItem)element;
            if (item != null)
            {
                item.TalkClick = OnDragAreaClick;
            }
        }

        /// <summary>
        /// 聊天界面显示排序
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        private int SortMaterial(object left, object right)
        {
            ChatAdapter la = left as ChatAdapter;
            ChatAdapter lb = right as ChatAdapter;
            if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return la.index.CompareTo(lb.index);
            }
            return (1000000000 - la.index).CompareTo(1000000000 - lb.index);
        }

        /// <summary>
        /// 主界面 聊天仪表盘 初始化
        /// </summary>
        public void InitChatPanel(Vector3 rootPosition, List<int> openType, int chat_type_to_int = (int)ChatType.CHAT_TYPE_WORLD)
        {
            // openType holds toggle indices, and therefore ChatType integers; any tab not listed
            // is hidden.
            for (int i = 0; i < toggles.Length; i++)
            {
                toggles[i].gameObject.SetActive(openType.Contains(i));
            }

            rootPosition_ = rootPosition;
            chatRoots.transform.localPosition = rootPosition;
            // The popup caption is looked up with a string key built from the channel integer, for
            // example "D_CHAT_TYPE_0" for channel 0.
            popupListCenter.InitPopupList(StringTable.getValue("D_CHAT_TYPE_" + chat_type_to_int), this.PanelObj, chat_type_to_int, null);

            // All red dots are hidden first. Only the world start path below turns any of them
            // back on, from ChatManager's unread flags.
            foreach (UISprite v in reds)
            {
                v.gameObject.SetActive(false);
            }
            // The toggle value must be true before OnClickToggle runs, because that method ignores
            // a tab whose value is false. For the system channel only the value is set; no
            // OnClickToggle call is made here.
            toggles[chat_type_to_int].value = true;
            if (chat_type_to_int == (int)ChatType.CHAT_TYPE_WORLD)
            {
                OnClickToggle((int)ChatType.CHAT_TYPE_WORLD);
                reds[1].gameObject.SetActive(ChatManager.Instance.chanenels_private_has_news);
                reds[2].gameObject.SetActive(ChatManager.Instance.chanenels_system_has_news);
                // The guild dot shows only when the player is also in a guild, matching the
                // refusal in OnUnionToggleOnClick.
                reds[3].gameObject.SetActive(ChatManager.Instance.chanenels_guild_has_news && GuildManager.Instance.IsHaveGuild(false));
            }
            else if(chat_type_to_int == (int)ChatType.CHAT_TYPE_PRIVATE)
            {
                OnClickToggle((int)ChatType.CHAT_TYPE_PRIVATE);
            }
            else if (chat_type_to_int == (int)ChatType.CHAT_TYPE_GUILD)
            {
                OnClickToggle((int)ChatType.CHAT_TYPE_GUILD);
            }
            else if (chat_type_to_int == (int)ChatType.CHAT_TYPE_TEAM)
            {
                OnClickToggle((int)ChatType.CHAT_TYPE_TEAM);
            }
            //chatBox和大世界不适宜现实
            chatBox.SetActive(false);
        }

        /// <summary>
        /// Public entry point. It sets automatic render ordering and shows the panel before
        /// InitChatPanel builds the channel state.
        /// </summary>
        public void Open(Vector3 rootPosition, List<int> openType, int chat_type_to_int = (int)ChatType.CHAT_TYPE_WORLD)
        {
            PanelObj.renderQueue = UIPanel.RenderQueue.Automatic;
            Show = true;
            this.InitChatPanel(rootPosition, openType, chat_type_to_int);
        }

        #region 事件处理
        /// <summary>
        /// 世界按钮
        /// </summary>
        private void OnWorldToggleOnClick(GameObject go)
        {
            OnClickToggle((int)ChatType.CHAT_TYPE_WORLD);
        }

        /// <summary>
        /// 私聊按钮
        /// </summary>
        private void OnPrivateToggleOnClick(GameObject go)
        {
            OnClickToggle((int)ChatType.CHAT_TYPE_PRIVATE);
            ChatManager.Instance.chanenels_private_has_news = false;
            reds[1].gameObject.SetActive(false);
        }

        /// <summary>
        /// 系统按钮
        /// </summary>
        private void OnSystemToggleOnClick(GameObject go)
        {
            OnClickToggle((int)ChatType.CHAT_TYPE_SYSTEM);
            ChatManager.Instance.chanenels_system_has_news = false;
            reds[2].gameObject.SetActive(false);
        }

        /// <summary>
        /// 公会按钮
        /// </summary>
        private void OnUnionToggleOnClick(GameObject go)
        {
            // Leaving the guild tab active without a guild is refused. selectIndex still holds the
            // previously chosen channel, so SelectTab restores that tab.
            if (!GuildManager.Instance.IsHaveGuild(false))
            {
                UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS006"));
                tab_group_.SelectTab(selectIndex);
                return;
            }
            OnClickToggle((int)ChatType.CHAT_TYPE_GUILD);
            ChatManager.Instance.chanenels_guild_has_news = false;
            reds[3].gameObject.SetActive(false);
        }

        /// <summary>
        /// 团队按钮
        /// </summary>
        private void OnTeamToggleOnClick(GameObject go)
        {
            OnClickToggle((int)ChatType.CHAT_TYPE_TEAM);
            ChatManager.Instance.chanenels_team_has_news = false;
            reds[4].gameObject.SetActive(false);
        }

        /// <summary>
        /// 选择聊天频道消息(根据选择的频道显示不同消息)
        /// </summary>
        public void OnClickToggle(int click_chat_type_to_int)
        {
            selectIndex = click_chat_type_to_int;
            //频道是否False没有意义,反而toggles中拥有的都会被处理,堆栈溢出
            if (toggles[click_chat_type_to_int].value)
            {
                chatType = (ChatType)click_chat_type_to_int;

                // Private chat has its own input and name label. Every other channel shares
                // inputs[0].
                inputs[0].SetActive(click_chat_type_to_int != (int)ChatType.CHAT_TYPE_PRIVATE);
                inputs[1].SetActive(click_chat_type_to_int == (int)ChatType.CHAT_TYPE_PRIVATE);

                // The world tab asks for all channel caches through the -1 sentinel; other tabs
                // ask only for their own. The false argument differs from the true that Update
                // passes when polling.
                if (click_chat_type_to_int == (int)ChatType.CHAT_TYPE_WORLD)
				{
					ChatManager.Instance.Send_MSG_CS_ChatCacheList(CHAT_TYPE_ALL_CACHE, false);
				}
				else
				{
                    ChatManager.Instance.Send_MSG_CS_ChatCacheList(chatType, false);
				}
                
                if (click_chat_type_to_int == (int)ChatType.CHAT_TYPE_PRIVATE)
                {
                    inputLabel_2.text = string.Empty;
                    inputLabel_2.GetComponent<UIInput>().value = string.Empty;
                    // An empty private_name means no partner has been chosen through
                    // PrivateInterface or the long-press menu. The tip is suppressed while the
                    // private red dot is showing.
                    if (private_name == string.Empty)
                    {
                        privateName.text = Locale.Text.private_player;

                        if (reds[1].gameObject.activeSelf == false)
                        {
                            UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS004"));
                        }
                        
                    }
                    else
                    {
                        privateName.text = private_name + ":";
                    }
                    ChatManager.Instance.chanenels_private_has_news = false;
                    reds[1].gameObject.SetActive(false);
                }
                else
                {
                    inputLabel_1.GetComponent<UIInput>().value = string.Empty;
                    if (click_chat_type_to_int == (int)ChatType.CHAT_TYPE_SYSTEM)
                    {
                        ChatManager.Instance.chanenels_system_has_news = false;
                        reds[2].gameObject.SetActive(false);
                    }
                    else if (click_chat_type_to_int == (int)ChatType.CHAT_TYPE_GUILD)
                    {
                        ChatManager.Instance.chanenels_guild_has_news = false;
                        reds[3].gameObject.SetActive(false);
                    }
                    else if (click_chat_type_to_int == (int)ChatType.CHAT_TYPE_TEAM)
                    {
                        ChatManager.Instance.chanenels_team_has_news = false;
                        reds[4].gameObject.SetActive(false);
                    }
                    // The system channel gets empty input text; other channels show the
                    // placeholder, which OnEnterOnClick refuses to send.
                    if (click_chat_type_to_int == (int)ChatType.CHAT_TYPE_SYSTEM)
                    {
                        inputLabel_1.text = string.Empty;
                    }
                    else
                    {
                        inputLabel_1.text = Locale.Text.chat_max_text_num;
                    }
                    bg_2.enabled = true;
                    enterNum.gameObject.SetActive(false);
                }

				this.Refresh();
            }
        }

        /// <summary>
        /// Chooses a private chat partner. It stores the guid and name used by OnEnterOnClick and
        /// the menu actions, sets the toggle on, and shows "name:". It does not refresh the list;
        /// OnPrivateChatOnClick follows it with OnClickToggle.
        /// </summary>
        public void PrivateInterface(ulong user_guid, string user_name)
        {
            private_guid = user_guid;
            private_name = user_name;
            chatType = ChatType.CHAT_TYPE_PRIVATE;
            toggles[(int)ChatType.CHAT_TYPE_PRIVATE].value = true;
            privateName.text = private_name + ":";

        }

        /// <summary>
        /// Opens the long-press menu for a player at the point a ray from the mouse position hits.
        /// If the ray hits nothing, point stays zero and the menu sits at chatRoot's origin.
        /// </summary>
        public void ShowUserOperMenu(ulong user_guid, string user_name)
        {
            Vector3 point = new Vector3();
            Ray ray = UICamera.mainCamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit))
            {
                point = chatRoot.transform.InverseTransformPoint(hit.point);
            }
            chatBox.transform.localPosition = point;
            chatBox.SetActive(true);
            boxButtons[(int)ChatTypeOper.CHAT_OPER_INVITEGUILD].gameObject.SetActive(GuildManager.Instance.IsHaveGuild(false));
            // The target is stored here and read later by the view, private chat, friend,
            // blacklist and guild invite handlers.
            private_guid = user_guid;
            private_name = user_name;
            boxButtons[(int)ChatTypeOper.CHAT_OPER_FRIEND].gameObject.SetActive(true);
            // The add-friend button is shown by default and hidden as soon as the guid matches an
            // existing friend.
            foreach (FriendInfo v in FriendManager.Instance.Friends)
            {
                if (v.guid == user_guid)
                {
                    boxButtons[(int)ChatTypeOper.CHAT_OPER_FRIEND].gameObject.SetActive(false);
                    break;
                }
            }
            // The table is laid out again because the shown buttons change on each call.
            table.Reposition();
            table.repositionNow = true;
        }


        #endregion

        /// <summary>
        /// 刷新解析当前频道内容至
        /// </summary>
        public void Refresh()
        {
            if (!container_scroll_view.gameObject.activeSelf)
            {
                return;
            }

            container_scroll_view.HideAll();

            List<object> parstDatas = new List<object>();
            if ((int)chatType > -1 && (int)chatType < 5)
            {
                List<ChatMsg> chatList = ChatManager.Instance.chat_channels[(int)chatType].msgs;
                // Walks from the last message to the first. Each adapter keeps its list position
                // in index, which SortMaterial uses, so insertion order does not decide display
                // order.
                for (int i = chatList.Count - 1; i >= 0; i--)
                {
                    ChatAdapter chatAdapter = new ChatAdapter();
                    chatAdapter.colors = this.colors;
                    chatAdapter.index = i;
                    chatAdapter.chat_type = chatList[i].type;
                    // One StringBuilder is cleared and reused per message. The text is copied out
                    // with ToString before the next message overwrites the buffer.
                    msgFormatBuilder.Remove(0, msgFormatBuilder.Length);
                    chatAdapter.label_text = ChatManager.Instance.BuildSingleMsgShow(chatList[i], msgFormatBuilder, true, false).ToString();//拼接聊天内容
                    parstDatas.Add(chatAdapter);
                }
                if (chatType == ChatType.CHAT_TYPE_WORLD)
                {
                    RefreshWorldTimesItems();
                }
            }

            container_scroll_view.SetDataList(parstDatas);

            // Repositioning is deferred to the WaitForFrame coroutine rather than done straight
            // after SetDataList.
            StartCoroutine(WaitForFrame());
        }
        /// <summary>
        /// Waits one frame and then two end-of-frame points before repositioning, so the rows
        /// created by SetDataList have been through later frames before the container lays them
        /// out.
        /// </summary>
        IEnumerator WaitForFrame()
        {
            yield return null;
            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();
            container_scroll_view.Reposition(true, true);
        }
        private void ChatDetailReposition()
        {
            container_scroll_view.Reposition(true, true);
        }
        /// <summary>
        /// 刷新世界聊天次数显示
        /// </summary>
        public void RefreshWorldTimesItems()
        {
            int free_times = ChatManager.Instance.WorldFreeChatTimes;
            int max_times = 0;
            GlobalRecord record = TableManager.Instance.global_.GetRecord("G_MAX_WORLD_MSG_TIMES");
            if (record != null)
            {
                max_times = record.r_int[0];
            }
			if (free_times < max_times)
			{
				free.gameObject.SetActive(true);
				horn.gameObject.SetActive(false);
                enterNum.text = string.Format("{0}/{1}", free_times, max_times);
			}
			else
			{
				free.gameObject.SetActive(false);
				horn.gameObject.SetActive(true);
                if (ItemManager.Instance.GetPropItemCountByID(CHAT_WORLD_HORN_ID) >= 1)
                {
                    enterNum.text = string.Format("{0}/{1}", ItemManager.Instance.GetPropItemCountByID(CHAT_WORLD_HORN_ID), 1);
                }
                else
                {
                    // With no horns owned the count is wrapped in red colour markup, for example a
                    // count of 0 displays red "0" then "/1".
                    enterNum.text = "[FF0000]" + ItemManager.Instance.GetPropItemCountByID(CHAT_WORLD_HORN_ID)
                        + "[-]/1";
                }
			}
        }
        /// <summary>
        /// 消息验证
        /// </summary>
        private bool ClientGM()
        {
            string tmp;
            if (chatType != ChatType.CHAT_TYPE_PRIVATE)//用于对话
            {
                tmp = inputLabel_1.text;
            }
            else
            {
                tmp = inputLabel_2.text;
            }
            if (!tmp.StartsWith("#ds="))
            {
                return false;
            }
            // Extra '=' signs give more parts, but only str[1] is parsed; "#ds=12=3" still uses
            // 12.
            string[] str = tmp.Split('=');
            if (str.Length >= 2)
            {
                if (str[0] == "#ds")
                {
                    int int_value = -1;
                    if (int.TryParse(str[1], out int_value))
                    {
                        NewStoryPanel panel = null;
                        // The panel arrives through a callback, so the open happens after this
                        // method has already returned true.
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>(p =>
                        {
                            panel = p as NewStoryPanel;

                            MainRoot.Instance.StartCoroutine(panel.OpenByCoroutine(int_value));

                        }, false, false));

                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sends the active input as a chat message. It first clears the channel's red dot, then
        /// returns early for a handled command, empty, whitespace-only or placeholder text, illegal
        /// characters, a level below the channel limit, guild chat without a guild, or private chat
        /// without a partner.
        /// </summary>
        private void OnEnterOnClick(GameObject go)
        {
            if (chatType == ChatType.CHAT_TYPE_PRIVATE)
            {
                reds[1].gameObject.SetActive(false);
            }
            else if (chatType == ChatType.CHAT_TYPE_SYSTEM)
            {
                reds[2].gameObject.SetActive(false);
            }
            else if (chatType == ChatType.CHAT_TYPE_GUILD)
            {
                reds[3].gameObject.SetActive(false);
            }
            else if (chatType == ChatType.CHAT_TYPE_TEAM)
            {
                reds[4].gameObject.SetActive(false);
            }
            
            UILabel label;
            if (chatType != ChatType.CHAT_TYPE_PRIVATE)//用于对话
            {
                label = inputLabel_1;
            }
            else
            {
                label = inputLabel_2;
            }

            //验证
            if (ClientGM())
            {
                return;
            }
            //内容为空或为空串||或默认文字
            if (label.text.Length == 0 || label.text.Replace(" ", string.Empty).Length == 0 || label.text == Locale.Text.chat_max_text_num)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS003"));
                return;
            }
            if (label.text.Length > 40)//最大长度限制
            {
                label.text.Substring(0, 40);
            }
            if (ChatManager.Instance.HasIllegalCharacter(label.text))
            {
                return;
            }
            // The level and guild checks apply only to text not starting with '#'. Substring(0, 1)
            // is reached only after the empty-text check above.
            if (label.text.Substring(0, 1) != "#")
            {
                if (chatType == ChatType.CHAT_TYPE_WORLD || chatType == ChatType.CHAT_TYPE_PRIVATE || chatType == ChatType.CHAT_TYPE_GUILD)
                {
                    // The chat_limit_ record is keyed by the channel integer and gives the minimum
                    // player level for world, private and guild chat.
                    ChatLimitRecord record = TableManager.Instance.chat_limit_.GetRecord((int)chatType);
                    if (UserManager.Instance.DynamicInfo.level < record.level)
                    {
                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_CHAT_TIPS007"), record.level));
                        return;
                    }
                }

                if (chatType == ChatType.CHAT_TYPE_GUILD && !GuildManager.Instance.IsHaveGuild(false))
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS006"));
                    return;
                }
            }

            // This check runs after the '#' branch, so private chat without a partner is refused
            // whatever the text starts with.
            if (chatType == ChatType.CHAT_TYPE_PRIVATE && private_name == string.Empty)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS004"));
                return;
            }

            //发送
            ChatMsg msg = new ChatMsg();
            msg.type = chatType;
            // The sequence is taken from the channel only for channels 0..4; otherwise the message
            // keeps ChatMsg's default.
            if ((int)chatType > -1 && (int)chatType < 5)
            {
                msg.sequence = ChatManager.Instance.GetChannel(chatType).seq;
            }
            msg.content = label.text;
            ChatUser src = new ChatUser();
            src.guid = DorneLix.Network.NetworkManager.Instance.Guid;
            msg.src = src;
            ChatUser dest = new ChatUser();
            // Every channel except private sends to the invalid guid. Private chat uses the
            // partner stored by PrivateInterface or ShowUserOperMenu.
            dest.guid = DorneLix.Util.Guid.InvalidGuid;
            if (chatType == ChatType.CHAT_TYPE_PRIVATE)
            {
                dest.guid = private_guid;
                dest.name = private_name;
            }
            msg.dest = dest;
            ChatManager.Instance.Send_MSG_CS_Chat(msg);
        }
        
        /// <summary>
        /// Keyboard-size callback registered in OnVisible. On iPhone it tweens the panel to a y
        /// value computed from the keyboard height. For example, height 300 with deviceScreenHeight
        /// 1136 gives 300 * 2 * 1136 / 1136 - 420 = 180. OnInputHide reverses the tween and the
        /// depth change.
        /// </summary>
        public void OnKBChange(float width, float height)
        {
            if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
            {
                float pos_y = height * 2f * 1136f / QualityManager.Instance.deviceScreenHeight - 420f;

                center_tween_position.from = center_tween_position.transform.localPosition;
                center_tween_position.to = new Vector3(0f, pos_y, 0f);
                center_tween_position.duration = 0.1f;
                center_tween_position.ResetToBeginning();
                center_tween_position.PlayForward();

                // Raises the panel one depth step while the keyboard is up; OnInputHide subtracts
                // the same step on iPhone.
                PanelObj.depth += 1;
            }
        }

        /// <summary>
        /// Clears the current channel's red dot when an input is tapped. The system channel has no
        /// input text, so tapping there switches to world, setting the toggle first because
        /// OnClickToggle needs it on.
        /// </summary>
        private void OnInputOnClick(GameObject go)
        {
            if (chatType == ChatType.CHAT_TYPE_PRIVATE)
            {
                reds[1].gameObject.SetActive(false);
            }
            else if (chatType == ChatType.CHAT_TYPE_SYSTEM)
            {
                reds[2].gameObject.SetActive(false);
            }
            else if (chatType == ChatType.CHAT_TYPE_GUILD)
            {
                reds[3].gameObject.SetActive(false);
            }
            else if (chatType == ChatType.CHAT_TYPE_TEAM)
            {
                reds[4].gameObject.SetActive(false);
            }
           
            if (chatType == ChatType.CHAT_TYPE_SYSTEM)
            {
                toggles[(int)ChatType.CHAT_TYPE_WORLD].value = true;
                OnClickToggle((int)ChatType.CHAT_TYPE_WORLD);
            }
        }

        /// <summary>
        /// Shared by the drag area and every list row. It only clears the red dot of the channel
        /// being viewed.
        /// </summary>
        private void OnDragAreaClick(GameObject go)
        {
            if (chatType == ChatType.CHAT_TYPE_PRIVATE)
            {
                reds[1].gameObject.SetActive(false);
            }
            else if (chatType == ChatType.CHAT_TYPE_SYSTEM)
            {
                reds[2].gameObject.SetActive(false);
            }
            else if (chatType == ChatType.CHAT_TYPE_GUILD)
            {
                reds[3].gameObject.SetActive(false);
            }
            else if (chatType == ChatType.CHAT_TYPE_TEAM)
            {
                reds[4].gameObject.SetActive(false);
            }
        }

        private void OnChatBoxSelect(GameObject go, bool select)
        {
            chatBox.SetActive(false);
        }

        /// <summary>
        /// Views the player chosen in ShowUserOperMenu and closes the menu.
        /// </summary>
        private void OnViewInfoOnClick(GameObject go)
        {
            chatBox.SetActive(false);
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(private_guid, true);
        }

        /// <summary>
        /// PrivateInterface sets the private toggle on, which OnClickToggle needs before it
        /// switches the inputs and refreshes.
        /// </summary>
        private void OnPrivateChatOnClick(GameObject go)
        {
            chatBox.SetActive(false);
            PrivateInterface(private_guid, private_name);
            OnClickToggle((int)ChatType.CHAT_TYPE_PRIVATE);
        }

        /// <summary>
        /// Blacklisted players cannot be added and a full friend list is refused; otherwise an ask
        /// request is sent. The menu closes in all three cases.
        /// </summary>
        private void OnAddFriendOnClick(GameObject go)
        {
            if (FriendManager.Instance.isInBlackList(private_guid))
            {
                UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS029"));
            }
            else
            {
                if (FriendManager.Instance.Friends.Count >= FriendManager.Instance.friend_max_num)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS001"));
                }
                else
                {
                    FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FOT_ASK, private_guid);
                }
            }
            chatBox.SetActive(false);
        }

        /// <summary>
        /// Checks run in order: blacklist full, target is a friend, already blacklisted, else send.
        /// A friend is blacklisted only after the confirm popup's OK button calls AddBlack.
        /// </summary>
        private void OnPullBlackListOnClick(GameObject go)
        {
            List<FriendBlackInfo> friendBlackInfos = FriendManager.Instance.Friendblacks.ToList();
            if (friendBlackInfos.Count >= FriendManager.Instance.frinend_black_max_num)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS009"));
            }
            //在好友列表中点击加入黑名单时判断是否为好友,如果是弹出提示
            else if (FriendManager.Instance.isFriend(private_guid))
            {
                List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
                btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, gos =>
                {
                    CancelAddBlack();
                }));

                btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, gos =>
                {
                    AddBlack();
                }));
                UIManager.Instance.PopupWindow(null, Locale.Text.friend_black_is_friend_tips, btns, false, null);
            }
            //判断是否已在黑名单列表中
            else if (FriendManager.Instance.isInBlackList(private_guid))
            {
                UIManager.Instance.Notice(Locale.Text.friend_black_in_list);
            }
            else
            {
                FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FOT_BLACK, private_guid);
            }
            chatBox.SetActive(false);
        }

        /// <summary>
        /// 取消添加黑名单
        /// </summary>
        private void CancelAddBlack()
        {
            if (UIManager.Instance.IsPanelVisible<PopupWindowPanel>())
            {
                UIManager.Instance.GetPanel<PopupWindowPanel>().Show = false;
            }
        }

        /// <summary>
        /// 添加黑名单 
        /// </summary>
        private void AddBlack()
        {
            FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FOT_BLACK, private_guid);
        }

        private void OnInviteGuildClick(GameObject go)
        {
            GuildManager.Instance.SendMSG_CS_GuildInviteJoin(private_guid);
            chatBox.SetActive(false);
        }

        /// <summary>
        /// Runs every frame. It keeps the child panels stacked above this one, clamps the active
        /// input to 40 characters, and polls the channel cache every five seconds.
        /// </summary>
        private void Update()
        {
            
            if (this.thisPanel != null)
            {
                // Fixed offsets of +1, +2 and +3 keep the scroll list, chat root and popup items
                // drawn above this panel in that order, even after OnKBChange or OnInputHide
                // changes the depth.
                container_scroll_view.script_panel.depth = this.thisPanel.depth + 1;
                this.chatRootPanel.depth = this.thisPanel.depth + 2;
                this.popupListCenter.itemPanel.depth = this.thisPanel.depth + 3;
            }
            else
            {
                this.thisPanel = base.gameObject.GetComponent<UIPanel>();
            }
            
            UILabel label;
            if (chatType != ChatType.CHAT_TYPE_PRIVATE)//用于对话
            {
                label = inputLabel_1;
            }
            else
            {
                label = inputLabel_2;
            }
            // Text starting with "#sys=push=" is exempt from the 40-character clamp.
            if(!label.text.StartsWith("#sys=push=") && label.text.Length > 40)
            {
                label.text = label.text.Substring(0, 40);
            }
            time += Time.deltaTime;
            // Fires once each time the whole seconds reach a new multiple of update_time, skipping
            // the first two. With update_time 5 the first poll is at 10 s, when 10 / 5 = 2 is
            // above 1, then at 15 s and 20 s. last_time stops repeat calls within the same second.
            if ((int)time % update_time == 0 && (int)time / update_time != last_time && (int)time / update_time > 1)
            {
                last_time = (int)time / update_time;
                if (chatType == ChatType.CHAT_TYPE_WORLD)
                {
                    // Polling mirrors OnClickToggle: world asks for all caches, other non-private
                    // channels ask for their own, and private is never polled.
                    ChatManager.Instance.Send_MSG_CS_ChatCacheList(CHAT_TYPE_ALL_CACHE, true);
                }
                else if (chatType != ChatType.CHAT_TYPE_PRIVATE)
                {
                    ChatManager.Instance.Send_MSG_CS_ChatCacheList(chatType, true);
                }
                
            }

        }

       

        public void OnInputActive(GameObject go)
        {
            Debug.Log("OnInputActive: gameobject.name = " + go.name);
        }

        /// <summary>
        /// On iPhone it tweens the panel back to the position given to InitChatPanel and drops the
        /// depth raised by OnKBChange. An empty general input gets its placeholder back.
        /// </summary>
        public void OnInputHide(GameObject go)
        {
            Debug.Log("OnInputHide: gameobject.name = " + go.name);
            if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
            {
                center_tween_position.from = center_tween_position.transform.localPosition;
                center_tween_position.to = rootPosition_;
                center_tween_position.duration = 0.1f;
                center_tween_position.ResetToBeginning();
                center_tween_position.PlayForward();

                PanelObj.depth -= 1;
            }
            if (inputLabel_1.text == string.Empty)
            {
                inputLabel_1.text = Locale.Text.chat_max_text_num;
            }
        }

        /// <summary>
        /// When hidden, the main panel's chat red dot is refreshed if that panel is showing, and
        /// the keyboard callback added in OnVisible is removed.
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().menu.RefreshChatRed();
            }

            DeviceInfoManager.Instance.UnRegisterKBChange();
        }

        /// <summary>
        /// Registers OnKBChange while the panel is visible; OnInvisible unregisters it.
        /// </summary>
        protected override void OnVisible()
        {
            base.OnVisible();

            DeviceInfoManager.Instance.RegisterKBChange(OnKBChange);
        }

    }

    /// <summary>
    /// Carries a single story id as a public field.
    /// </summary>
    public class StoryDelegateParam
    {
        public int story_id;
    }
}
