/*
 * Runs the chat window. It has four channel tabs, one text input per mode and a pop-up menu of
 * actions on a clicked player. OnEventSetup wires every handler, sets the list's anchoring per
 * platform and registers the tabs. Open and the tab handlers all go through OnClickToggle, which
 * sets chatType, swaps the input, asks ChatManager for the channel's cached messages and calls
 * Refresh. Refresh rebuilds the infinite scroll list from ChatManager's stored messages.
 * ShowUserOperMenu records a target player in private_guid and private_name, and the menu buttons,
 * private chat and sending all read that pair.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
	internal sealed class ChatPanel : Panel {
		/// <summary>
		/// Index 0 is shown for every tab except tab 1, and index 1 is shown only for tab 1.
		/// </summary>
		public GameObject[] inputs   = new GameObject[2];
		/// <summary>
		/// A tab's index is cast straight to ChatType in OnClickToggle, so the toggle order must
		/// match the enum values; tab 0 is the world tab and requests its cache with INVALID.
		/// </summary>
		public UIToggle[]   toggles  = new UIToggle[4];
		/// <summary>
		/// Red-dot markers, indexed like the toggles; Open hides all four and only ever re-enables
		/// indices 1 to 3.
		/// </summary>
		public UISprite[]   reds     = new UISprite[4];
		/// <summary>
		/// Menu buttons in order: view info, private chat, add friend, blacklist, guild invite.
		/// </summary>
		public UIButton[]   boxButtons = new UIButton[5];
		public GameObject   enter;
		public UILabel      privateName;
		public ContainerScrollView container_scroll_view;
		public GameObject           label_temp;

		public UILabel inputLabel_1;
		public UILabel inputLabel_2;

		public UILabel enterNum;
		public UISprite horn;
		public UILabel  free;
		public UISprite bg_2;

		public UITable table;        // 聊天表
		public GameObject chatRoot;  // 点击聊天栏，弹出的按钮栏的root
		public GameObject chatBox;   // 点击聊天栏，弹出的按钮栏
		public TweenPosition center_tween_position;
		
		public BoxCollider drag_area; // 拖动区域
		
		/// <summary>
		/// Read once from the chat colour table in OnEventSetup and handed to every ChatAdapter
		/// that Refresh builds.
		/// </summary>
		private List<table.ChatColorChangeRecord> colors;

		/// <summary>
		/// The current channel; Refresh reads it, and it also picks which input label the send,
		/// trim and command code use.
		/// </summary>
		[HideInInspector]
		public ChatType chatType; 
		/// <summary>
		/// Empty means no private target: OnEnterOnClick refuses private sends, and OnClickToggle
		/// shows a placeholder name.
		/// </summary>
		private string private_name = string.Empty;
		/// <summary>
		/// Set by ShowUserOperMenu or PrivateInterface; menu actions use it and private messages
		/// use it as the recipient.
		/// </summary>
		private ulong private_guid;

		private TabGroup tab_group_ = new TabGroup();
		/// <summary>
		/// The last tab given to OnClickToggle; the guild tab reverts to it when the player has no
		/// guild.
		/// </summary>
		private int selectIndex = 0;
		/// <summary>
		/// Poll period in whole seconds, used with time and last_time in Update.
		/// </summary>
		int update_time = 5;
		private float  time = 0f;
		private int    last_time = 0;

		/// <summary>
		/// Reused for every message and emptied before each BuildSingleMsgShow call, so text from
		/// one message never carries into the next.
		/// </summary>
		StringBuilder msgFormatBuilder = new StringBuilder(1024);

		protected override void OnEventSetup() {
			UIEventListener.Get(enter).onClick += delegate(GameObject go)
			{
				OnEnterOnClick(go);
			};
			UIEventListener.Get(inputLabel_1.gameObject).onClick += OnInputOnClick;
			UIEventListener.Get(inputLabel_2.gameObject).onClick += OnInputOnClick;
			UIEventListener.Get(boxButtons[0].gameObject).onClick += delegate(GameObject go)
			{
				OnViewInfoOnClick(go);
			};
			UIEventListener.Get(boxButtons[1].gameObject).onClick += delegate(GameObject go)
			{
				OnPrivateChatOnClick(go);
			};
			UIEventListener.Get(boxButtons[2].gameObject).onClick += delegate(GameObject go)
			{
				OnAddFriendOnClick(go);
			};
			UIEventListener.Get(boxButtons[3].gameObject).onClick += delegate(GameObject go)
			{
				OnPullBlackListOnClick(go);
			};
			UIEventListener.Get(boxButtons[4].gameObject).onClick += delegate(GameObject go)
			{
				OnInviteGuildClick(go);
			};
			UIEventListener.Get(toggles[0].gameObject).onClick += OnWorldToggleOnClick;
			UIEventListener.Get(toggles[1].gameObject).onClick += OnPrivateToggleOnClick ;
			UIEventListener.Get(toggles[2].gameObject).onClick += OnSystemToggleOnClick;
			UIEventListener.Get(toggles[3].gameObject).onClick += OnUnionToggleOnClick;
			
			UIInput input_1 = inputLabel_1.transform.GetComponent<UIInput>();
			UIInput input_2 = inputLabel_2.transform.GetComponent<UIInput>();
		
			if (input_1 != null)
			{
				input_1.onInputActive = OnInputActive;
				input_1.onInputHide   = OnInputHide;
			}

			if (input_2 != null)
			{
				input_2.onInputActive = OnInputActive;
				input_2.onInputHide   = OnInputHide;
			}
			
			colors = TableManager.Instance.chat_color_change_.RecordList;

			UIEventListener.Get(drag_area.gameObject).onClick += OnDragAreaClick;

			UIEventListener.Get(chatBox).onSelect += OnChatBoxSelect;

			// Android anchors the list to the bottom and other platforms to the top; SortMaterial
			// branches the same way so ordering matches the anchor.
			if (Application.platform == RuntimePlatform.Android)
			{
				container_scroll_view.script_view.contentPivot = UIWidget.Pivot.Bottom;

				container_scroll_view.script_table.pivot = UIWidget.Pivot.BottomLeft;
				container_scroll_view.script_table.cellAlignment = UIWidget.Pivot.BottomLeft;

				container_scroll_view.script_table.transform.localPosition = new Vector3(-277.82f,-321.42f,0);
			}
			else
			{
				container_scroll_view.script_view.contentPivot = UIWidget.Pivot.Top;
				container_scroll_view.script_table.pivot = UIWidget.Pivot.TopLeft;
				container_scroll_view.script_table.cellAlignment = UIWidget.Pivot.TopLeft;
				container_scroll_view.script_table.transform.localPosition = new Vector3(-277.82f, 321.42f, 0f);
			}
			
			// The template and callbacks are set before SetInfiniteMode, so cells created from
			// then on get TalkClick and the sort.
			container_scroll_view.Init(label_temp.gameObject, 1f, 0, 0);
			container_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;

			container_scroll_view.InfiniteElemenetSortFunc = SortMaterial;

			container_scroll_view.SetInfiniteMode();

			// Each tab is keyed by its array index, which is what SelectTab(selectIndex) relies on
			// in the guild handler.
			for (int i = 0; i < toggles.Length; ++i)
			{
				tab_group_.AddTab(new TabGroup.Tab(toggles[i].gameObject, i));
			}
		}


		/// <summary>
		/// Gives every newly created chat cell a click handler that clears the current channel's
		/// red dot. The hard cast expects every element to be a SlotChatItem.
		/// </summary>
		private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
		{
			SlotChatItem cell = (SlotChatItem) element;
			if (cell != null)
			{
				cell.TalkClick = OnDragAreaClick;
			}
		}

		/// <summary>
		/// Sorts by message index: ascending on Android. Elsewhere it compares 1000000000 minus the
		/// index, which reverses the order; indices 2 and 5 give 999999998 and 999999995, so 5
		/// comes first.
		/// </summary>
		private int SortMaterial(System.Object left, System.Object right)
		{

			ChatAdapter rightItem =  right as ChatAdapter;
			ChatAdapter leftItem =  left as ChatAdapter;

			if (Application.platform == RuntimePlatform.Android)
			{	
				int leftValue = leftItem.index;
				int rightValue = rightItem.index;
				return leftValue.CompareTo(rightValue);
			}
			else
			{
				int leftValue = 1000000000 - leftItem.index;
				int rightValue = 1000000000 - rightItem.index;
				return leftValue.CompareTo(rightValue);
			}
		}

		/// <summary>
		/// Selects the tab for the given index, which must be 0 to 3 or the toggle lookup throws.
		/// Indices 0, 1 and 3 then run OnClickToggle; index 2 only sets the toggle's value here.
		/// </summary>
		public void Open( int chat_type_to_int = 0 )
		{
			Show = true;
			foreach( UISprite sprite in reds )
			{
				sprite.gameObject.SetActive( false );
			}
			toggles[chat_type_to_int].value = true;
			if (chat_type_to_int == 0)
			{
				OnClickToggle(0);
				reds[1].gameObject.SetActive( ChatManager.Instance.chanenels_private_has_news );
				reds[2].gameObject.SetActive( ChatManager.Instance.chanenels_system_has_news );
				// The guild dot needs both unread guild news and current guild membership.
				reds[3].gameObject.SetActive( ChatManager.Instance.chanenels_guild_has_news && GuildManager.Instance.IsHaveGuild(false) );
			}
			else if( chat_type_to_int == 1 )
			{
				OnClickToggle( 1 );
			}
			else if (chat_type_to_int == 3 )
			{
				OnClickToggle (3 );
			}

			chatBox.SetActive( false );
		}

		private void OnWorldToggleOnClick(GameObject go)
		{
			OnClickToggle( 0 );
		}

		private void OnPrivateToggleOnClick(GameObject go)
		{
			OnClickToggle( 1 );
			ChatManager.Instance.chanenels_private_has_news = false;
			reds[1].gameObject.SetActive( false );
		}

		private void OnSystemToggleOnClick(GameObject go)
		{
			OnClickToggle( 2 );
			ChatManager.Instance.chanenels_system_has_news = false;
			reds[2].gameObject.SetActive( false );
		}

		private void OnUnionToggleOnClick(GameObject go)
		{
			// Without a guild, the tab group is put back on the previous tab and the guild channel
			// is never loaded.
			if( GuildManager.Instance.IsHaveGuild(false) == false )
			{
				UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS006"));
				tab_group_.SelectTab(selectIndex);
				return;
			}
			OnClickToggle( 3 );
			ChatManager.Instance.chanenels_guild_has_news = false;
			reds[3].gameObject.SetActive( false );
		}

		/// <summary>
		/// Acts only when the clicked toggle ended up on. It then requests the channel cache,
		/// prepares the matching input, clears that channel's unread flag and rebuilds the list.
		/// </summary>
		public void OnClickToggle( int click_chat_type_to_int )
		{
			selectIndex = click_chat_type_to_int;
			if (toggles[click_chat_type_to_int].value == true)
			{
				chatType = ( ChatType) click_chat_type_to_int;
				inputs[0].SetActive( click_chat_type_to_int != 1 );
				inputs[1].SetActive( click_chat_type_to_int == 1 );
				if( click_chat_type_to_int == 0 )
				{
					ChatManager.Instance.Send_MSG_CS_ChatCacheList(ChatType.INVALID,false);
				}
				else
				{
					ChatManager.Instance.Send_MSG_CS_ChatCacheList((ChatType) click_chat_type_to_int,false);
				}

				if (click_chat_type_to_int == 1)
				{
					inputLabel_2.text = string.Empty;
					inputLabel_2.GetComponent<UIInput>().value= string.Empty;
					// With no target yet, the placeholder name is shown, and a notice is shown
					// only when no private red dot is lit.
					if (private_name == string.Empty)
					{
						privateName.text = Text.private_player;
						if( reds[1].gameObject.activeSelf == false )
						{
							UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS004"));
						}
					}
					else
					{
						privateName.text = private_name + ":";
					}
					ChatManager.Instance.chanenels_private_has_news = false;
					reds[1].gameObject.SetActive( false );
				}
				else
				{
					inputLabel_1.GetComponent<UIInput>().value= string.Empty;

					if( click_chat_type_to_int == 2 )
					{
						ChatManager.Instance.chanenels_system_has_news = false;
						reds[2].gameObject.SetActive( false );
					}
					else if( click_chat_type_to_int == 3 )
					{
						ChatManager.Instance.chanenels_guild_has_news = false;
						reds[3].gameObject.SetActive( false );
					}
					// Tab 2 clears the label text; other tabs show the chat_max_text_num
					// placeholder, which OnEnterOnClick treats as empty input.
					if (click_chat_type_to_int == 2)
					{
						inputLabel_1.text = string.Empty;
					}
					else
					{
						inputLabel_1.text = Text.chat_max_text_num;
					}
					bg_2.enabled = true;
					enterNum.gameObject.SetActive(false);
				}

				Refresh();
			}
		}

		/// <summary>
		/// Sets the target and selects the private toggle, but does not refresh;
		/// OnPrivateChatOnClick follows it with OnClickToggle(1).
		/// </summary>
		public void PrivateInterface(ulong user_guid, string user_name)
		{
			private_guid = user_guid;
			private_name = user_name;
			chatType = 	ChatType.PRIVATE;
			toggles[1].value = true;
			privateName.text = private_name + ":";
		}

		public void ShowUserOperMenu(ulong user_guid, string user_name)
		{
			// If the raycast hits nothing, this stays zero and the menu appears at chatRoot's
			// local origin.
			Vector3 temp_vector = new Vector3 ();
			Ray ray = UICamera.mainCamera.ScreenPointToRay(Input.mousePosition);
			
			RaycastHit rch;
			if (Physics.Raycast(ray, out rch))
			{
				temp_vector = chatRoot.transform.InverseTransformPoint(rch.point);
			}
			chatBox.transform.localPosition = temp_vector;
			chatBox.SetActive( true );

			// Guild invite is offered only to players who are in a guild, and add friend is hidden
			// when the target's guid is already in the friend list.
			boxButtons[4].gameObject.SetActive(GuildManager.Instance.IsHaveGuild(false));

			private_guid = user_guid;
			private_name = user_name;
			boxButtons[2].gameObject.SetActive(true);
			foreach (FriendInfo info in FriendManager.Instance.Friends)
			{
				if (info.guid == user_guid)
				{
					boxButtons[2].gameObject.SetActive(false);
					break;
				}
			}
			table.Reposition();
			table.repositionNow = true;

		}

		/// <summary>
		/// Does nothing while the scroll view is inactive. For a valid channel, it walks the
		/// messages from last to first and stores each one's list position as its index, which
		/// SortMaterial orders by. An out-of-range chatType gives an empty list, which clears the
		/// view. The world tab also refreshes its send counter.
		/// </summary>
		public void Refresh()
		{

			if (container_scroll_view.gameObject.activeSelf == false) return;

			container_scroll_view.HideAll();
			List<System.Object> data_list = new List<object>();

			if (chatType > ChatType.INVALID && chatType < ChatType.MAX)
			{
				List<ChatMsg> msgs = ChatManager.Instance.chat_channels[(int)chatType].msgs;
				for (int i = msgs.Count - 1; i >= 0; --i)
				{
						ChatAdapter item = new ChatAdapter ();
						item.colors = colors;
						item.index = i;
						item.chat_type = msgs [i].type;
						msgFormatBuilder.Remove (0, msgFormatBuilder.Length);
						item.label_text = ChatManager.Instance.BuildSingleMsgShow (msgs [i], msgFormatBuilder).ToString ();
						data_list.Add (item);

				}


				if (chatType ==  0)
				{
					RefreshWorldTimesItems();
				}
			}

			container_scroll_view.SetDataList (data_list);
			// The reposition is deferred to WaitForFrame rather than done right after SetDataList.
			StartCoroutine (WaitForFrame ());
		}

		/// <summary>
		/// Repositions only after one frame and two end-of-frame waits have passed since the data
		/// was set.
		/// </summary>
		IEnumerator WaitForFrame ()
		{
			yield return null;
			yield return new WaitForEndOfFrame ();
			yield return new WaitForEndOfFrame ();
			container_scroll_view.Reposition (true, true);
		}

		void ChatDetailReposition ()
		{
			container_scroll_view.Reposition (true, true);
		}


		/// <summary>
		/// Shows the free world-chat count against G_MAX_WORLD_MSG_TIMES, which is 0 when the
		/// record is missing. For example, 3 free and a maximum of 5 shows "3/5". Once the count
		/// reaches the maximum, it shows the held count of item 4411020 over 1, wrapped in NGUI red
		/// colour markup when that count is 0.
		/// </summary>
		public void RefreshWorldTimesItems()
		{
			int free_chat_times = ChatManager.Instance.WorldFreeChatTimes;

			int max_times = 0;
			var global_record = TableManager.Instance.global_.GetRecord("G_MAX_WORLD_MSG_TIMES");
			if (global_record != null)
			{
				max_times = global_record.r_int[0];
			}

			if (free_chat_times < max_times)
			{
				free.gameObject.SetActive(true);
				horn.gameObject.SetActive(false);
				enterNum.text = string.Empty + free_chat_times + "/" + max_times;
			}
			else
			{
				free.gameObject.SetActive(false);
				horn.gameObject.SetActive(true);
				if (ItemManager.Instance.GetPropItemCountByID(4411020) >= 1)
				{
					enterNum.text = ItemManager.Instance.GetPropItemCountByID(4411020) + "/1";
				}
				else
				{
					enterNum.text = "[FF0000]" + ItemManager.Instance.GetPropItemCountByID(4411020) + "[-]/1";
				}
			}
		}

		private void OnCloseOnClick(GameObject go)
		{
			Show = false;
		}

		/// <summary>
		/// Handles "#ds=N" typed into the active input. With "#ds=12", the split gives "#ds" and
		/// "12", so this panel hides and NewStoryPanel is loaded asynchronously and opened with 12.
		/// Text that does not parse, such as "#ds=x", returns false, and the text goes on to normal
		/// sending.
		/// </summary>
		bool ClientGM()
		{
			string str;
			if( chatType != ChatType.PRIVATE )
			{
				str= this.inputLabel_1.text;
			}
			else
			{
				str= this.inputLabel_2.text;
			}
			if( !str.StartsWith( "#ds=" ) ) return false;
			char[] arr = new char[] { '=' };
			string[] strs = str.Split( arr );
			if( strs.Length >= 2 )
			{
				int param = -1;
				if( strs[0] == "#ds" && int.TryParse( strs[1], out param ) )
				{
					Show = false;
					NewStoryPanel panel = null;
					UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>((Panel p) => {
						panel = p as NewStoryPanel;
						MainRoot.Instance.StartCoroutine(panel.OpenByCoroutine(param));
					}));
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Order matters: the channel's dot is cleared, then the "#ds=" command is tried, then
		/// empty, whitespace-only or placeholder text is rejected ("   " becomes "" after removing
		/// spaces), then illegal characters, level and guild limits and the private target are
		/// checked. Only then is the ChatMsg built and sent.
		/// </summary>
		private void OnEnterOnClick(GameObject go)
		{
			if( chatType == ChatType.PRIVATE )
			{
				reds[1].gameObject.SetActive( false );
			}
			else if( chatType == ChatType.SYSTEM )
			{
				reds[2].gameObject.SetActive( false );
			}
			else if( chatType == ChatType.GUILD )
			{
				reds[3].gameObject.SetActive( false );
			}

			UILabel label;
			if( chatType != ChatType.PRIVATE )
			{
				label = inputLabel_1;
			}
			else
			{
				label = inputLabel_2;
			}


			if( ClientGM() ) return;
			if (label.text.Length == 0 || label.text.Replace(" ", string.Empty).Length == 0 || label.text == Text.chat_max_text_num)
			{
				UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS003"));
				return;
			}

			if (label.text.Length > 40)
			{
				label.text.Substring( 0, 40 );
			}

			if( ChatManager.Instance.HasIllegalCharacter( label.text ) ) return;

			// The text is non-empty here, so taking the first character is in range; text starting
			// with "#" skips the level and guild checks.
			if (label.text.Substring(0, 1) != "#")
			{
				if (chatType == ChatType.WORLD || chatType == ChatType.PRIVATE || chatType == ChatType.GUILD)
				{
					// The level limit comes from the chat-limit row keyed by the channel's integer
					// value.
					table.ChatLimitRecord chat_limit_by_type = TableManager.Instance.chat_limit_.GetRecord((int) chatType);
					if (UserManager.Instance.DynamicInfo.level < chat_limit_by_type.level)
					{
						UIManager.Instance.Notice(string.Format(StringTable.getValue("D_CHAT_TIPS007"), chat_limit_by_type.level));
						return;
					}
				}

				if( chatType == ChatType.GUILD && !GuildManager.Instance.IsHaveGuild(false))
				{
					UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS006"));
					return;
				}
			}


			if ( chatType == ChatType.PRIVATE && private_name == string.Empty)
			{
				UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS004"));
				return;
			}

			ChatMsg msg = new ChatMsg();

			
			msg.type = chatType;
			if (chatType > ChatType.INVALID && chatType < ChatType.MAX)
			{
				// The sequence comes from the channel's current seq, and only for a valid channel
				// type.
				msg.sequence = ChatManager.Instance.GetChannel(chatType).seq;    
			}
			msg.content = label.text;

			ChatUser src = new ChatUser();
			src.guid = NetworkManager.Instance.Guid;
			msg.src = src;

			ChatUser dest = new ChatUser();
			// Non-private messages carry the invalid guid as their recipient.
			dest.guid = DorneLix.Util.Guid.InvalidGuid;
			if (chatType == ChatType.PRIVATE)
			{
				dest.guid = private_guid;
				dest.name = private_name;
			}
			msg.dest = dest;

			ChatManager.Instance.Send_MSG_CS_Chat(msg);
		}

		private void OnInputOnClick(GameObject go)
		{
			if( chatType == ChatType.PRIVATE ) 
			{
				reds[1].gameObject.SetActive( false );
			}
			else if( chatType == ChatType.SYSTEM )
			{
				reds[2].gameObject.SetActive( false );
			}
			else if( chatType == ChatType.GUILD )
			{
				reds[3].gameObject.SetActive( false );
			}

			// Tab 2 has no send path of its own; clicking the input there switches to the world
			// tab.
			if( chatType == ChatType.SYSTEM ) 
			{
				toggles[0].value = true;
				OnClickToggle( 0 );
			}
		}

		private void OnDragAreaClick(GameObject go)
		{
			if( chatType == ChatType.PRIVATE ) 
			{
				reds[1].gameObject.SetActive( false );
			}
			else if( chatType == ChatType.SYSTEM )
			{
				reds[2].gameObject.SetActive( false );
			}
			else if( chatType == ChatType.GUILD )
			{
				reds[3].gameObject.SetActive( false );
			}
		}

		/// <summary>
		/// Hides the menu on any selection change, whether select is true or false.
		/// </summary>
		private void OnChatBoxSelect(GameObject go, bool select)
		{
			chatBox.SetActive(false);
		}

		private void OnViewInfoOnClick(GameObject go)
		{
			chatBox.SetActive( false );
			OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(private_guid, true);
		}

		private void OnPrivateChatOnClick(GameObject go)
		{
			chatBox.SetActive( false );
			PrivateInterface(private_guid,private_name);
			OnClickToggle(1);
		}

		private void OnAddFriendOnClick(GameObject go)
		{
			// Blacklist membership is checked before the friend-list capacity.
			if(  FriendManager.Instance.isInBlackList(private_guid) )
			{
				UIManager.Instance.Notice( StringTable.getValue("D_FRIENDS_TIPS029") );
			}
			else if( FriendManager.Instance.Friends.Count >= FriendManager.Instance.friend_max_num )
			{
				UIManager.Instance.Notice( StringTable.getValue("D_FRIENDS_TIPS001"));
			}
			else
			{
				FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.ADD, private_guid);
			}
			chatBox.SetActive( false );
		}

		/// <summary>
		/// Refuses when the blacklist is full. A current friend gets a confirm pop-up whose OK
		/// sends the request through AddBlack. Anyone else is sent straight away unless already
		/// blacklisted.
		/// </summary>
		private void OnPullBlackListOnClick(GameObject go)
		{
			var blacklists = FriendManager.Instance.Friendblacks.ToList();
			if (blacklists.Count >= FriendManager.Instance.frinend_black_max_num)
			{
				UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS009"));
			}
			else if (FriendManager.Instance.isFriend(private_guid))
			{
				List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
				btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (GameObject gos) => {
					CancelAddBlack();
				}));
				btns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (GameObject gos) => {
					AddBlack ();
				}));
				UIManager.Instance.PopupWindow(null, Text.friend_black_is_friend_tips, btns, false, null);
            }
            else {
                if (FriendManager.Instance.isInBlackList(private_guid))
                {
                    UIManager.Instance.Notice(Text.friend_black_in_list);
                }
                else
                {
                    FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.BLACKADD, private_guid);
                }
            }
			chatBox.SetActive (false);
			
		}

		/// <summary>
		/// Hides the pop-up only if it is still visible.
		/// </summary>
		private void CancelAddBlack()
		{
			if (UIManager.Instance.IsPanelVisible<PopupWindowPanel>())
			{
				UIManager.Instance.GetPanel<PopupWindowPanel>().Show = false;
			}
		}

		/// <summary>
		/// Sends without re-checking capacity, which was checked before the pop-up opened.
		/// </summary>
		private void AddBlack()
		{
			FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.BLACKADD, private_guid);
		}

		private void OnInviteGuildClick(GameObject go)
		{
			GuildManager.Instance.SendMSG_CS_GuildInviteJoin(private_guid);
			chatBox.SetActive(false);
		}

		/// <summary>
		/// Every frame, cuts the active input to 40 characters unless it starts with "#sys=push=".
		/// It then polls the current channel's cache on a timer.
		/// </summary>
		void Update()
		{
		    UILabel activeLabel;
		    if (chatType != ChatType.PRIVATE)
		    {
		        activeLabel = inputLabel_1;
               
		    }
		    else
		    {
		        activeLabel = inputLabel_2;
		    }
            if (!activeLabel.text.StartsWith("#sys=push="))
            {
                if (activeLabel.text.Length > 40)
                {
                    activeLabel.text = activeLabel.text.Substring(0, 40);
                }
            }
			time += Time.deltaTime;
			// Fires once per update_time bucket after the first. At time 5.x the bucket is 1 and
			// is skipped. At 10.x, 10 % 5 is 0 and the bucket is 2, so it fires and records 2; the
			// next poll is at 15. Private chat is never polled.
			if( (int)time % update_time == 0 && (int)time/update_time != last_time && (int)time/update_time > 1 ) 
			{
				last_time = (int)time/update_time;
				if( chatType == ChatType.WORLD )
				{
					ChatManager.Instance.Send_MSG_CS_ChatCacheList(ChatType.INVALID,true);
				}
				else
				if( chatType != ChatType.PRIVATE )
				{
					ChatManager.Instance.Send_MSG_CS_ChatCacheList(chatType,true);
				}
			}
		}

		public void OnInputActive(GameObject go)
		{
			Debug.Log("OnInputActive: gameobject.name = " + go.name);
		}

		/// <summary>
		/// On Android, tweens the centre back to the origin over 0.1 seconds. Afterwards, an empty
		/// world-style input gets its placeholder back; the private label is left as is.
		/// </summary>
		public void OnInputHide(GameObject go)
		{
			Debug.Log("OnInputHide: gameobject.name = " + go.name);

			#region 配合Android键盘消失而做的界面处理

			//这里做特殊处理
			if (Application.platform == RuntimePlatform.Android)
			{
				center_tween_position.from = center_tween_position.transform.localPosition;
				center_tween_position.to = new Vector3(0, 0, 0);
				center_tween_position.duration = 0.1f;
				center_tween_position.ResetToBeginning();
				center_tween_position.PlayForward();
			}

			
			#endregion

			if ( inputLabel_1.text == string.Empty)
			{
				inputLabel_1.text = Text.chat_max_text_num;
			}
		}
		
		/// <summary>
		/// Raises the centre above the on-screen keyboard on Android. For example, a height of 300
		/// with deviceScreenHeight 1136 gives 300*2*1136/1136-140 = 460.
		/// </summary>
		public void OnKBChange(float width, float height)
		{
			if (Application.platform == RuntimePlatform.Android)
			{
				float h = height * 2 * 1136 / QualityManager.Instance.deviceScreenHeight - 140;
				center_tween_position.from = center_tween_position.transform.localPosition;
				center_tween_position.to = new Vector3(0, h, 0);
				center_tween_position.duration = 0.1f;
				center_tween_position.ResetToBeginning();
				center_tween_position.PlayForward();
			}
		}
		
		/// <summary>
		/// Updates the main panel's chat dot and drops the keyboard callback that OnVisible
		/// registered.
		/// </summary>
		protected override void OnInvisible()
		{
			base.OnInvisible();
			if (UIManager.Instance.IsPanelVisible<MainPanel>())
			{
				UIManager.Instance.GetPanel<MainPanel>().menu.RefreshChatRed();
			}

			// 离开交互的时候关闭键盘回调
			DeviceInfoManager.Instance.UnRegisterKBChange();
		}
		
		/// <summary>
		/// Pairs with OnInvisible, so OnKBChange is registered only while the panel is visible.
		/// </summary>
		protected override void OnVisible()
		{
			base.OnVisible();
			DeviceInfoManager.Instance.RegisterKBChange(OnKBChange);
			
		}

	}
}
