/*
 * Guild window with three pages for details, members and rankings, switched by tabs that store
 * their index as their listener parameter. Opening with a guild info message stores the member
 * list on the player page, shows page 0 with the small guild chat, and passes the message to the
 * detail page. The same member list backs AuthToDo, which finds the local player's title and
 * checks its permission flag in the title table. The chat panel is closed when the other pages
 * open or when this panel hides.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Table;
using table;
using proto;
using DorneLix.Network;

namespace DorneLix.UI
{
	internal sealed class MyGuildPanel : Panel
	{

		public List<GameObject> pages;
		public MyGuildDetailPage detailPage;
		public MyGuildPlayerPage playerPage;
		public MyGuildRankPage rankPage;

		public GameObject[] tabs;

		public GameObject chatPosition;

		private int tab_now = 0;

		GameObject mainHeroTemp;
		private GameObject smallChat;
		protected override void OnLoadRes()
		{
			AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square",ResourceManager.AssetType.UI);
		}
		protected override void OnEventSetup ()
		{
			mainHeroTemp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
			// The hero prefab must already be loaded through OnLoadRes before it is passed to the
			// player page.
			playerPage.CloneHeroMain(mainHeroTemp);
			playerPage.gridMainHeroTemp = mainHeroTemp;

			for(int i = 0; i < tabs.Length; i++)
			{
				UIEventListener listener = UIEventListener.Get(tabs[i].gameObject);
				listener.onClick += (GameObject go) => { ToggleClick(go); };
				// The tab index stored here is read back in ToggleClick to choose the page.
				listener.parameter = i;
			}
			
			tab_now = 0;
		}

		void ToggleClick(GameObject go)
		{
			int index = (int)UIEventListener.Get (go).parameter;

			SetPage (index);

			// Page 0 reopens chat and redraws the details from the cached message; pages 1 and 2
			// close chat, then refresh the members or request the ranking.
			switch(index)
			{
			case 0:
				ShowChatPanel(ChatType.CHAT_GUILD);
				detailPage.ShowData();
				break;
			case 1:
				FreshList();
				break;
			case 2:
				SendRankMessage();
				break;
			}
			tab_now = index;
		}

		public void SetPage(int index)
		{
			for(int i = 0;i<pages.Count ; i++)
			{
				pages[i].SetActive(index == i);
			}
		}

		void ShowChatPanel(ChatType type)
		{
			// Chat type values offered by the small chat panel, passed along with the selected
			// type.
			List<int> openChatType = new List<int> () { 0, 1, 3};
			
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SmallChatPanel>(
				delegate(Panel p)
				{
					SmallChatPanel panel = (SmallChatPanel)p;
					if (panel != null)
					{
						// Set one depth above this panel so the chat draws on top of it.
						panel.PanelObj.depth = this.PanelObj.depth + 1;
						panel.Open(chatPosition.transform.localPosition, openChatType, (int)type);
					}
				}));
		}

		void CloseChatPanel()
		{

			if(UIManager.Instance.IsPanelVisible<SmallChatPanel>())
			{
				UIManager.Instance.GetPanel<SmallChatPanel>(null).Show = false;
			}
		}

		void SendPlayerMessage()
		{
			GuildManager.Instance.SendGuildDetailOpenMsg();
		}

		void SendRankMessage()
		{
			CloseChatPanel ();
			MSG_CS_RankList message = new MSG_CS_RankList ();
			message.rank_id = 13;
			message.query_type = RankQueryType.SUB_MODE_GUILD;
			NetworkManager.Instance.SendMessage(message, true);
		}

		public void FreshList()
		{
			CloseChatPanel ();
			playerPage.FreshList ();
		}

		public void FreshDetailList(MSG_SC_MyGuildInfo message)
		{
			detailPage.ShowData(message);
		}
		
		public void Open(MSG_SC_MyGuildInfo message)
		{
			Show = true;
			playerPage.guild_member_list = message.member_list;
			SetPage(0);
			ShowChatPanel(ChatType.CHAT_GUILD);
			FreshDetailList(message);
			playerPage.RefreshRedPoint();
		}

		public bool AuthToDo(GuildAuthType authType, bool ifNotice = true)
		{
			// Title stays 0 if the local player is not in the member list, so the table record for
			// title 0 decides.
			int title = 0;
			for(int i = 0; i < playerPage.guild_member_list.Count; i++)
			{
				if(playerPage.guild_member_list[i].player_guid == NetworkManager.Instance.Guid)
				{
					title = playerPage.guild_member_list[i].title;
					break;
				}
			}
			
			GuildTitleRecord titleRecord = TableManager.Instance.guild_title_.GetRecord(title);
			if(titleRecord!=null)
			{
				// The title record's auth array is indexed by the GuildAuthType value, and 1
				// grants the action. A missing title record denies silently; a record without the
				// flag denies and shows a notice unless ifNotice is false.
				if( titleRecord.auth[(int)authType] == 1 )
				{
					return true;
				}
				else
				{
					if(ifNotice == true)
					{
						UIManager.Instance.Notice(StringTable.getValue("D_GUILD_TIPS16"));
					}
				}
			}
			
			return false;
		}

		protected override void OnInvisible()
		{
			// Hiding this panel also hides the small chat panel it opened.
			CloseChatPanel();
		}
	}
}
