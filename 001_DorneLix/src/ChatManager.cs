/*
 * Keeps the client's chat history for five channels, indexed by the integer value of ChatType, and
 * renders it as tagged rich text for the chat panels. Every message goes through AddSingleMsg,
 * whether it comes from the server or is made locally. That method drops blacklisted senders and
 * repeated sequences, stores the message, and may sort and trim the channel; it then sets unread
 * flags and red dots, and callers refresh the visible panels. The highest sequence seen per
 * channel is what Send_MSG_CS_ChatCacheList reports when asking the server for history. A separate
 * ring of broadcast lines is filled by AddFakeRollMsg and sampled on a timer by Update. CleanUp,
 * or a MSG_SC_ChatInfo with sequences, must run first, since only they fill the five channel
 * slots.
 */
using System;
using System.Text;
using System.Collections.Generic;
using proto;
using DorneLix.UI;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Util;
using Guid = DorneLix.Util.Guid;

namespace DorneLix
{
	public class ChatManager
	{
		/// <summary>
		/// CleanUp resets these to 0 and invalid; no other member in this class reads or writes
		/// them.
		/// </summary>
		public int cache_praise_sequence = 0;
		public ChatType cache_praise_type = ChatType.invalid;
		
		/// <summary>
		/// Unread flags for four channels, set by AddSingleMsg when a message of that type arrives
		/// and cleared by CleanUp; world messages set no flag.
		/// </summary>
		public bool chanenels_private_has_news = false;
		public bool chanenels_system_has_news = false;
		public bool chanenels_guild_has_news = false;
		public bool chanenels_team_has_news = false;
		/// <summary>
		/// Cap used by CutChatText for channels with no table key, such as personal and team, or
		/// when the table record is missing or empty.
		/// </summary>
		private int default_cache_chat_num = 50;
		
		/// <summary>
		/// Ring buffer of broadcast lines. It stays null until CleanUp finds a G_FAKE_ROLL record
		/// whose first int is positive, and every fake-roll method does nothing while it is null.
		/// </summary>
		private string[] fake_roll_msg_list;
		/// <summary>
		/// -1 means nothing has been written yet, and Update waits until AddFakeRollMsg stores the
		/// first line.
		/// </summary>
		private int last_fake_roll_msg_index = -1;
		/// <summary>
		/// Replaced by the second G_FAKE_ROLL int when that value is positive, and passed to
		/// Timer.SetTimer.
		/// </summary>
		private int fake_roll_check_interval = 300;
		/// <summary>
		/// Seeded from Unity's Time.time, with the fraction dropped by the uint cast.
		/// </summary>
		private RandGen fake_roll_randgen = new RandGen ((uint)UnityEngine.Time.time);
		/// <summary>
		/// Buffer indices sampled on each timer expiry, with -1 marking unused slots. Its length, 3
		/// by default or the third table int, caps how many lines one expiry shows.
		/// </summary>
		private int[] fake_roll_random_list;
		private Timer fake_roll_timer = new Timer ();

		#region new
		/// <summary>
		/// The initializer leaves all five slots null; GetChannel and the Build methods need them
		/// allocated.
		/// </summary>
		public ChatChannelInfo[] chat_channels = new ChatChannelInfo[5];
		/// <summary>
		/// Reused builders avoid a fresh allocation on each render. The short builder is shared by
		/// BuildAllShortMsgShow and BuildNewMsgShow, and each call clears it first.
		/// </summary>
		private StringBuilder msgFormatBuilder = new StringBuilder (10240);
		private StringBuilder shortMsgFormatBuilder = new StringBuilder (1024);
		#endregion

		#region init
		private static ChatManager s_instance = new ChatManager ();
		public static ChatManager Instance {
			get{ return s_instance;}
		}
		#endregion
		
		/// <summary>
		/// Replaces the channel array with five empty channels, which discards all history, and
		/// zeroes the flags and free-chat count. Fake-roll buffers are created only while null, so
		/// their sizes from the first call persist, along with any stored lines and the last index.
		/// </summary>
		public void CleanUp()
		{
			chanenels_private_has_news = false;
			chanenels_system_has_news = false;
			chanenels_guild_has_news = false;
			chanenels_team_has_news = false;
			cache_praise_type = ChatType.invalid;
			cache_praise_sequence = 0;
			WorldFreeChatTimes = 0;
			chat_channels = new ChatChannelInfo[5];
			for (int i = 0; i < chat_channels.Length; i++) {
				if(chat_channels[i] == null)
				{
					chat_channels[i] = new ChatChannelInfo();
				}
			}

			// Reads r_int[0] as the ring capacity, r_int[1] as the timer interval and r_int[2] as
			// the lines per expiry, taking each value only if it exists and is positive.
			table.GlobalRecord fake_roll_infos = TableManager.Instance.global_.GetRecord ("G_FAKE_ROLL");
			if(fake_roll_infos != null)
			{
				if(fake_roll_msg_list == null)
				{
					if (fake_roll_infos.r_int.Count >= 1 && fake_roll_infos.r_int [0] > 0) {
						int msg_list_capacity = fake_roll_infos.r_int [0];
						fake_roll_msg_list = new string[msg_list_capacity];
					}
				}
				if(fake_roll_msg_list != null)
				{
					if(fake_roll_infos.r_int.Count >= 2 && fake_roll_infos.r_int[1] > 0)
					{
						fake_roll_check_interval = fake_roll_infos.r_int[1];
					}
					if(fake_roll_random_list == null)
					{
						int random_list_capacity = 3;
						if (fake_roll_infos.r_int.Count >= 3 && fake_roll_infos.r_int [2] > 0) {
							random_list_capacity = fake_roll_infos.r_int [2];
						}
						fake_roll_random_list = new int[random_list_capacity];
					}
				}
			}
		}
		
		/// <summary>
		/// Starts the timer lazily once a line exists. On expiry it clears the sample slots, draws
		/// a count from the RandGen, samples buffer indices below rand_max, and replaces the
		/// broadcast panel's contents with those lines.
		/// </summary>
		public void Update()
		{
			if (fake_roll_msg_list != null && last_fake_roll_msg_index >= 0)
			{
				if(!fake_roll_timer.IsStart())
				{
					fake_roll_timer.SetTimer(fake_roll_check_interval);
				}
				if(fake_roll_timer.IsExpired(true))
				{
					//clean list
					for(int i = 0; i < fake_roll_random_list.Length; ++i)
					{
						fake_roll_random_list[i] = -1;
					}
					//random count
					int count = fake_roll_randgen.GetRand(1, fake_roll_random_list.Length+1);
					//random rule
					int rand_max = (last_fake_roll_msg_index>=(fake_roll_msg_list.Length-1) || fake_roll_msg_list[last_fake_roll_msg_index+1]!=null) ? (fake_roll_msg_list.Length) : (last_fake_roll_msg_index+1);
					//random source
					fake_roll_randgen.random_sample_n(0, rand_max, ref fake_roll_random_list, count);
					//show on broadcast
					if(UIManager.Instance != null && UIManager.Instance.broadcastMsgPanel != null)
					{
						// Clearing first makes each expiry replace the previous batch rather than
						// add to it.
						UIManager.Instance.broadcastMsgPanel.RemoveAll(true);
						for(int i = 0; i < fake_roll_random_list.Length; ++i)
						{
							// Skips the unused -1 slots and any empty buffer entries.
							if(fake_roll_random_list[i] >= 0 && fake_roll_msg_list[fake_roll_random_list[i]] != null)
							{
								UIManager.Instance.Broadcast(eBroadcast.System, fake_roll_msg_list[fake_roll_random_list[i]], true, false);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Returns null for types outside 0..4 and for unallocated slots, logging a warning only in
		/// the second case.
		/// </summary>
		public ChatChannelInfo GetChannel(ChatType type)
		{
			if ((int)type > -1 && (int)type < 5) {
				if (chat_channels[(int)type] != null) {
					return chat_channels [(int)type];
				} else {
					UnityEngine.Debug.LogWarning ("chat_channels is null");
				}
			}
			return null;
		}
		
		public void parse (MSG_SC_Chat message)
		{
			// A single live message is sorted and trimmed right away, and the panels are then
			// redrawn.
			AddSingleMsg (message.msg, true);
			
			RefreshView ();
		}

		/// <summary>
		/// Seeds each channel's seq by position, so list entry i belongs to channel i and entries
		/// past the fifth are ignored. Missing channels are allocated first so the assignments
		/// cannot hit null.
		/// </summary>
		public void parse (MSG_SC_ChatInfo message)
		{
			UnityEngine.Debug.LogWarning ("get MSG_SC_ChatInfo ");
			if (message.free_chat_timesSpecified) {
				WorldFreeChatTimes = message.free_chat_times;
			}
			if(message.sequence_chat_channels.Count > 0)
			{
				for (int i = 0; i < chat_channels.Length; i++) {
					if(chat_channels[i] == null)
					{
						chat_channels[i] = new ChatChannelInfo();
					}
				}
				for(int i = 0; i < message.sequence_chat_channels.Count; i++)
				{
					if(i < chat_channels.Length)
					{
						chat_channels[i].seq = (uint)(message.sequence_chat_channels[i]);
					}
				}
			}
		}

		/// <summary>
		/// Stores the whole batch without per-message sorting, then sorts and trims all five
		/// channels once. If the list is empty or every message is rejected, nothing is sorted or
		/// redrawn.
		/// </summary>
		public void parse (MSG_SC_ChatCacheList message)
		{
			if (message.msglist.Count <= 0) {
				return;
			}

			bool have_new_msg = false;
			for (int i = 0; i < message.msglist.Count; i++) {
				if (AddSingleMsg (message.msglist [i], false)) {
					have_new_msg = true;
				}
			}

			if (!have_new_msg) {
				return;
			}

			for (int i = 0; i < 5; i++) {
				SortChatText ((ChatType)i);
			
				CutChatText ((ChatType)i);
			}

			RefreshView ();
		}
		
		//用户发送消息 公会 世界 工会 组队 系统
		public void Send_MSG_CS_Chat (ChatMsg chatmsg)
		{
			MSG_CS_Chat send_message = new MSG_CS_Chat ();
			send_message.msg = chatmsg;

			NetworkManager.Instance.SendMessage (send_message, true);
		}

		//拉去历史消息
		public void Send_MSG_CS_ChatCacheList (ChatType type, bool ignore_reconnect = false)
		{
			List<ChatSeq> temp_list = new List<ChatSeq> ();
			ChatSeq temp_data = null;
			if (type == ChatType.invalid) {

				temp_data = new ChatSeq ();
				temp_data.type = ChatType.world;
				if (Instance.GetChannel (ChatType.world) == null) {
					return;
				}
				temp_data.sequence = Instance.GetChannel (ChatType.world).seq; 
				temp_list.Add (temp_data);
			
				temp_data = new ChatSeq ();
				temp_data.type = ChatType.system;
				if (Instance.GetChannel (ChatType.system) == null) {
					return;
				}
				temp_data.sequence = Instance.GetChannel (ChatType.system).seq; 
				temp_list.Add (temp_data);
			
				temp_data = new ChatSeq ();
				temp_data.type = ChatType.guild;
				if (Instance.GetChannel (ChatType.guild) == null) {
					return;
				}
				temp_data.sequence = Instance.GetChannel (ChatType.guild).seq; 
				temp_list.Add (temp_data);

			} else if ((int)type > -1 && (int)type < 5) {
				temp_data = new ChatSeq ();
				temp_data.type = type;
				if (Instance.GetChannel (type) == null) {
					return;
				}
				temp_data.sequence = Instance.GetChannel (type).seq; 
				temp_list.Add (temp_data);
			}

			if (temp_list.Count > 0) {
				MSG_CS_ChatCacheList send_message = new MSG_CS_ChatCacheList ();
				send_message.seqlist.AddRange (temp_list);
				NetworkManager.Instance.SendMessage (send_message,false);
			}
		}

		//系统聊天显示
		public void AddSystemMsg (string content)
		{
			// Sequence 1 exempts the message from the duplicate check, so repeated local notices
			// are all kept. The invalid source guid skips the blacklist lookup. The server
			// timestamp lets it sort among server messages.
			ChatMsg temp_data = new ChatMsg ();
			temp_data.type = ChatType.system;
			temp_data.content = content;
			temp_data.sequence = 1;
			temp_data.src = new ChatUser ();
			temp_data.src.guid = Guid.InvalidGuid;
			temp_data.dest = new ChatUser ();
			temp_data.dest.guid = NetworkManager.Instance.Guid;
			temp_data.dest.name = UserManager.Instance.DynamicInfo.name;
			temp_data.dest.vip = UserManager.Instance.DynamicInfo.vip_level;
			temp_data.chat_time = (uint)TimeHelper.ConvertDateTimeInt (NetworkManager.Instance.ServerTime);
			AddSingleMsg (temp_data, true);
			
			RefreshView ();
		}

		/// <summary>
		/// Renders the whole channel, and the type must index an allocated slot. Neither flag is
		/// passed, so every entry, the first included, starts with a newline.
		/// </summary>
		public string BuildAllMsgShow( ChatType type)
		{
			msgFormatBuilder.Remove(0, msgFormatBuilder.Length);
			List<ChatMsg> msgs = chat_channels[(int)type].msgs;
			for(int i = 0; i < msgs.Count; i++)
			{
				BuildSingleMsgShow(msgs[i], msgFormatBuilder);
			}

			return msgFormatBuilder.ToString();
		}
		
		public string BuildAllShortMsgShow( ChatType type)
		{
			shortMsgFormatBuilder.Remove(0, shortMsgFormatBuilder.Length);
			List<ChatMsg> msgs = chat_channels[(int)type].msgs;
			// Starts at the fifth-newest message. With 8 messages, counter is 3, so indices 3 to 7
			// are rendered, and index 3 gets no leading newline because it is passed as the main
			// talk.
			int counter = (msgs.Count <= 5 ? 0 : (msgs.Count - 5));
			for(int i = counter; i < msgs.Count; i++)
			{
				BuildSingleMsgShow(msgs[i], shortMsgFormatBuilder, (i==counter));
			}
			
			return shortMsgFormatBuilder.ToString();
		}
		
		/// <summary>
		/// Renders only the last message, which is the newest once the channel is sorted; an empty
		/// channel yields an empty string.
		/// </summary>
		public string BuildNewMsgShow(ChatType type)
		{
			shortMsgFormatBuilder.Remove(0, shortMsgFormatBuilder.Length);
			List<ChatMsg> msgs = chat_channels[(int)type].msgs;
			if(msgs.Count > 0)
			{
				BuildSingleMsgShow(msgs[msgs.Count-1], shortMsgFormatBuilder, true);
			}
			
			return shortMsgFormatBuilder.ToString();
		}

		/// <summary>
		/// Writes one message in bracket markup: it opens with the channel's default colour,
		/// indexed by the type value, and closes with [-]. Other players' names become
		/// url=3:0,guid,name links, while the local player's name is highlighted as plain text.
		/// vip_text is set only for personal messages sent by the local player.
		/// </summary>
		public StringBuilder BuildSingleMsgShow(ChatMsg msg, StringBuilder builder, bool is_main_talk = false, bool is_first_line = false)
		{
			if (!is_first_line && !is_main_talk) {
				builder.Append("\n");
			}
			string vip_text = string.Empty;
			builder.Append("[").Append(ColorConst.chat_type_default_colors [(int)msg.type]).Append ("]");
			if(msg.type == ChatType.world)
			{
				if(msg.src.guid == NetworkManager.Instance.Guid)
				{
					builder.Append(vip_text).Append("[fffa77]").Append(msg.src.name).Append(":[-]").Append(msg.content);
				}
				else
				{
					builder.Append(vip_text).AppendFormat("[url=3:0,{0},{1}][00c6ff][u]{2}[/u]:[-][/url]", msg.src.guid.ToString(),msg.src.name,msg.src.name).Append(msg.content);
				}
			}
			else if(msg.type == ChatType.personal)
			{
				// When the local player is the recipient, it shows the sender's link with head
				// text 0. Otherwise it shows head text 1, the recipient's VIP tag and link, and
				// then head text 2.
				if(msg.dest.guid == NetworkManager.Instance.Guid)
				{
					builder.Append(vip_text).AppendFormat("[fffa77][url=3:0,{0},{1}][u]{2}[/u][/url][-]",msg.src.guid.ToString(),msg.src.name,msg.src.name).
						Append(DorneLix.Locale.Text.private_chat_head[0]).Append(msg.content);
				}
				else
				{
					if(msg.dest.vip > 0)
					{
						vip_text = string.Format("[ffe400][b][i]VIP{0}[/i][/b][-]", msg.dest.vip.ToString());
					}
					else
					{
						vip_text = string.Empty;
					}
					builder.Append(DorneLix.Locale.Text.private_chat_head [1]).Append (vip_text).AppendFormat("[00c6ff][url=3:0,{0},{1}][u]{2}[/u][/url][-]",msg.dest.guid.ToString(),msg.dest.name,msg.dest.name).
						Append(DorneLix.Locale.Text.private_chat_head[2]).Append(msg.content);
				}
			}
			else if(msg.type == ChatType.system)
			{
				builder.Append(msg.content);
				// A praise option appears only when a target is set, the target is valid and it is
				// not the local player. The url=9:1 link carries the sequence, the target and the
				// invalid guid.
				if(msg.praise_targetSpecified && msg.praise_target != Guid.InvalidGuid && msg.praise_target != NetworkManager.Instance.Guid)
				{
					if(msg.praised)
					{
						builder.Append(DorneLix.Locale.Text.system_chat_text[0]);
					}
					else
					{
						builder.AppendFormat("[url=9:1,{0},{1},{2}]{3}",msg.sequence.ToString(),msg.praise_target.ToString(), DorneLix.Util.Guid.InvalidGuid.ToString(),DorneLix.Locale.Text.system_chat_text[1]);
					}
				}
			}
			else if(msg.type == ChatType.guild)
			{
				// Guild messages with no sender are notices that can carry praise; their link
				// carries the guild guid. Already-praised text shows only while the player belongs
				// to a guild.
				if(msg.src.guid == DorneLix.Util.Guid.InvalidGuid)
				{
					builder.Append(msg.content);
					if(msg.praise_targetSpecified && msg.praise_target != Guid.InvalidGuid && msg.praise_target != NetworkManager.Instance.Guid)
					{
						if(msg.praised)
						{
							if(GuildManager.Instance.IsHaveGuild(false))
							{
								builder.Append(DorneLix.Locale.Text.union_chat_text[0]);
							}
						}
						else
						{
							builder.AppendFormat("[url=9:1,{0},{1},{2}]{3}",msg.sequence.ToString(),msg.praise_target.ToString(), GuildManager.Instance.GuildGuid().ToString(),DorneLix.Locale.Text.system_chat_text[1]);
						}
					}
				}
				else if(msg.src.guid == NetworkManager.Instance.Guid)
				{
					builder.Append(vip_text).AppendFormat("[fffa77]{0}:[-]", msg.src.name).Append(msg.content);
				}
				else
				{
					builder.Append(vip_text).AppendFormat("[url=3:0,{0},{1}][u][00c6ff]{2}: [-][/u][/url]", msg.src.guid.ToString(),msg.src.name,msg.src.name).Append(msg.content);
				}
			}
			else if(msg.type == ChatType.team)
			{
				if(msg.src.guid == NetworkManager.Instance.Guid)
				{
					builder.Append(vip_text).Append("[fffa77]").Append(msg.src.name).Append(":[-]").Append(msg.content);
				}
				else
				{
					builder.Append(vip_text).AppendFormat("[url=3:0,{0},{1}][00c6ff][u]{2}[/u]:[-][/url]", msg.src.guid.ToString(), msg.src.name, msg.src.name).Append(msg.content);
				}
			}
			builder.Append ("[-]");

			return builder;
		}
		
		private bool isCopy2WorldChannel(ChatMsg msg)
		{
			// A message flagged world is also appended to the world channel, with no duplicate
			// check or trim there until that channel is next cut.
			return msg.world;
		}
		
		/// <summary>
		/// Returns false only for a blacklisted sender or a repeated sequence. A type outside 0..4
		/// returns true without storing anything.
		/// </summary>
		private bool AddSingleMsg(ChatMsg msg, bool need_sort)
		{
			if(msg.src.guid != Guid.InvalidGuid && FriendManager.Instance.isInBlackList(msg.src.guid))
			{
				return false;
			}

			if ((int)msg.type > -1 && (int)msg.type < 5) {
				ChatChannelInfo channel = chat_channels [(int)msg.type];
			
				//重复内容
				if (msg.sequence != 1) {
					for (int i = 0; i < channel.msgs.Count; i++) {
						if (msg.type == channel.msgs [i].type && channel.msgs [i].sequence == msg.sequence) {
							return false;
						}
					}
				}
				channel.msgs.Add (msg);
				// Tracks the highest sequence seen, which Send_MSG_CS_ChatCacheList later sends to
				// the server.
				channel.seq = Math.Max (msg.sequence, channel.seq);
			
				if (isCopy2WorldChannel (msg)) {
					chat_channels [(int)ChatType.world].msgs.Add (msg);
				}
			
				if (need_sort) {
					SortChatText (msg.type);
			
					CutChatText (msg.type);
				}
			
				// For each visible chat panel, the channel's red dot is lit (index 1 personal, 2
				// system, 3 guild, 4 team) unless the panel already shows this channel and the
				// local player sent the message; only that case clears the flag. The main menu's
				// red dot is refreshed for personal, system and guild messages.
				if (msg.type == ChatType.personal) {
					chanenels_private_has_news = true;
					if (UIManager.Instance.IsPanelVisible<ChatPanel> ()) {
						if (UIManager.Instance.GetPanel<ChatPanel> ().chatType != ChatType.personal
						    || msg.src.guid != NetworkManager.Instance.Guid) {
							UIManager.Instance.GetPanel<ChatPanel> ().reds [1].gameObject.SetActive (true);
						} else if (UIManager.Instance.GetPanel<ChatPanel> ().chatType == ChatType.personal) {
							chanenels_private_has_news = false;
						}
					}
					if (UIManager.Instance.IsPanelVisible<SmallChatPanel> ()) {
						if (UIManager.Instance.GetPanel<SmallChatPanel> ().chatType != ChatType.personal
						    || msg.src.guid != NetworkManager.Instance.Guid) {
							UIManager.Instance.GetPanel<SmallChatPanel> ().reds [1].gameObject.SetActive (true);
						} else if (UIManager.Instance.GetPanel<SmallChatPanel> ().chatType == ChatType.personal) {
							chanenels_private_has_news = false;
						}
					}
					if (UIManager.Instance.IsPanelVisible<MainPanel> ()) {
						UIManager.Instance.GetPanel<MainPanel> ().menu.RefreshChatRed ();
					}
				} else if (msg.type == ChatType.system) {
					chanenels_system_has_news = true;
					if (UIManager.Instance.IsPanelVisible<ChatPanel> ()) {
						if (UIManager.Instance.GetPanel<ChatPanel> ().chatType != ChatType.system
						    || msg.src.guid != NetworkManager.Instance.Guid) {
							UIManager.Instance.GetPanel<ChatPanel> ().reds [2].gameObject.SetActive (true);
						} else if (UIManager.Instance.GetPanel<ChatPanel> ().chatType == ChatType.system) {
							chanenels_system_has_news = false;
						}
					}
					if (UIManager.Instance.IsPanelVisible<SmallChatPanel> ()) {
						if (UIManager.Instance.GetPanel<SmallChatPanel> ().chatType != ChatType.system
						    || msg.src.guid != NetworkManager.Instance.Guid) {
							UIManager.Instance.GetPanel<SmallChatPanel> ().reds [2].gameObject.SetActive (true);
						} else if (UIManager.Instance.GetPanel<SmallChatPanel> ().chatType == ChatType.system) {
							chanenels_system_has_news = false;
						}
					}
					if (UIManager.Instance.IsPanelVisible<MainPanel> ()) {
						UIManager.Instance.GetPanel<MainPanel> ().menu.RefreshChatRed ();
					}
				} else if (msg.type == ChatType.guild) {
					chanenels_guild_has_news = true;
					if (UIManager.Instance.IsPanelVisible<ChatPanel> ()) {
						if (UIManager.Instance.GetPanel<ChatPanel> ().chatType != ChatType.guild
						    || msg.src.guid != NetworkManager.Instance.Guid) {
							UIManager.Instance.GetPanel<ChatPanel> ().reds [3].gameObject.SetActive (true);
						} else if (UIManager.Instance.GetPanel<ChatPanel> ().chatType == ChatType.guild) {
							chanenels_guild_has_news = false;
						}
					}
					if (UIManager.Instance.IsPanelVisible<SmallChatPanel> ()) {
						if (UIManager.Instance.GetPanel<SmallChatPanel> ().chatType != ChatType.guild
						    || msg.src.guid != NetworkManager.Instance.Guid) {
							UIManager.Instance.GetPanel<SmallChatPanel> ().reds [3].gameObject.SetActive (true);
						} else if (UIManager.Instance.GetPanel<SmallChatPanel> ().chatType == ChatType.guild) {
							chanenels_guild_has_news = false;
						}
					}
					if (UIManager.Instance.IsPanelVisible<MainPanel> ()) {
						UIManager.Instance.GetPanel<MainPanel> ().menu.RefreshChatRed ();
					}
				} else if (msg.type == ChatType.team) {
					chanenels_team_has_news = true;
					if (UIManager.Instance.IsPanelVisible<ChatPanel> ()) {
						if (UIManager.Instance.GetPanel<ChatPanel> ().chatType != ChatType.team
						    || msg.src.guid != NetworkManager.Instance.Guid) {
							UIManager.Instance.GetPanel<ChatPanel> ().reds [4].gameObject.SetActive (true);
						} else if (UIManager.Instance.GetPanel<ChatPanel> ().chatType == ChatType.team) {
							chanenels_team_has_news = false;
						}
					}
					if (UIManager.Instance.IsPanelVisible<SmallChatPanel> ()) {
						if (UIManager.Instance.GetPanel<SmallChatPanel> ().chatType != ChatType.team
						    || msg.src.guid != NetworkManager.Instance.Guid) {
							UIManager.Instance.GetPanel<SmallChatPanel> ().reds [4].gameObject.SetActive (true);
						} else if (UIManager.Instance.GetPanel<SmallChatPanel> ().chatType == ChatType.team) {
							chanenels_team_has_news = false;
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// An exchange sort that orders messages by ascending chat_time, leaving the newest last,
		/// which BuildNewMsgShow and CutChatText rely on.
		/// </summary>
		private void SortChatText(ChatType type)
		{
			if ((int)type <= -1 || (int)type >= 5) {
				return;
			}
			List<ChatMsg> msgs = chat_channels[(int)type].msgs;
			ChatMsg tmpMsg = null;
			for(int i = 0; i < msgs.Count; i++)
			{
				for(int j = i + 1; j < msgs.Count; j++)
				{
					if(msgs[j].chat_time < msgs[i].chat_time)
					{
						tmpMsg = msgs[j];
						msgs[j] = msgs[i];
						msgs[i] = tmpMsg;
					}
				}
			}
		}
		
		private void CutChatText(ChatType type)
		{
			if ((int)type <= -1 || (int)type >= 5) {
				return;
			}
			Dictionary<ChatType, string> chat_max = new Dictionary<ChatType, string>{
				{ ChatType.system, "G_MAX_CACHE_SYSTEM_MSG" },
				{ ChatType.world, "G_MAX_CACHE_WORLD_MSG" },
				{ ChatType.guild, "G_MAX_CACHE_GUILD_MSG" }
			};
			
			List<ChatMsg> msgs = chat_channels[(int)type].msgs;
			int maxCount = default_cache_chat_num;
			if(chat_max.ContainsKey(type))
			{
				table.GlobalRecord record = TableManager.Instance.global_.GetRecord (chat_max[type]);
				if (record != null && record.r_int.Count > 0) {
					maxCount = record.r_int [0];
				}
			}
			// Removes the oldest messages from the front. For example, 60 messages under a cap of
			// 50 gives RemoveRange(0, 10), while 30 messages gives a count of 0.
			msgs.RemoveRange(0, Math.Max(0, msgs.Count - maxCount));
		}
		
		/// <summary>
		/// Redraws each chat-showing panel that is currently visible; hidden panels are left alone.
		/// </summary>
		private void RefreshView()
		{
			if(UIManager.Instance.IsPanelVisible<ChatPanel>())
			{
				UIManager.Instance.GetPanel<ChatPanel>().Refresh();
			}
			
			if(UIManager.Instance.IsPanelVisible<SmallChatPanel>())
			{
				UIManager.Instance.GetPanel<SmallChatPanel>().Refresh();
			}
			
			if(UIManager.Instance.IsPanelVisible<MainPanel>())
			{
				MainPanel mainPanel = UIManager.Instance.GetPanel<MainPanel>();
				if(mainPanel != null)
				{
					mainPanel.menu.RefreshChat();
				}
			}
			
			if (UIManager.Instance.IsPanelVisible<GuildMainPanel>()) {
				UIManager.Instance.GetPanel<GuildMainPanel>().RefreshChatBox();
			}
		}

		public bool HasIllegalCharacter (string text)
		{
			// Only the substring http:/ is rejected, and a notice is shown when it is found; all
			// other text passes.
			if (text.Contains ("http:/")) {
			
				UIManager.Instance.Notice (Table.StringTable.getValue ("D_CHAT_TIPS011"));
				return true;
			}
			return false;
		}

		/// <summary>
		/// Filled from MSG_SC_ChatInfo when that field is present, and zeroed by CleanUp.
		/// </summary>
		public int WorldFreeChatTimes {
			get;
			set;
		}
		
		public void AddFakeRollMsg(string msg)
		{
			if (fake_roll_msg_list == null)
			{
				return;
			}
			// Writes the ring in order and overwrites the oldest line after wrapping. With
			// capacity 3, writes land in slots 0, 1, 2, 0, and so on.
			int next_index = (last_fake_roll_msg_index + 1) % fake_roll_msg_list.Length;
			if (next_index < 0)
			{
				next_index = 0;
			}
			fake_roll_msg_list[next_index] = msg;
			last_fake_roll_msg_index = next_index;
		}

		//restart roll
		public void ResetFakeRoll()
		{
			if (fake_roll_msg_list == null)
			{
				return;
			}
			if(fake_roll_timer.IsStart())
			{
				fake_roll_timer.ResetTimer();
			}
			else
			{
				fake_roll_timer.SetTimer(fake_roll_check_interval);
			}

			if(UIManager.Instance != null && UIManager.Instance.broadcastMsgPanel != null)
			{
				UIManager.Instance.broadcastMsgPanel.RemoveAll(true);
			}
		}
	}
}
