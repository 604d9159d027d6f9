/*
 * Shows the player's guild members in an infinite ContainerScrollView, with a detail pane for the
 * selected member and a red-packet dot. Callers hand in data through UpdateMember, KickMember or
 * ChangeTitle. Each of these edits guild_member_list and ends in FreshList, which runs Init on
 * first use, recomputes the red-packet dot, refills the container and passes its first item to
 * PlayerClick. The container calls GuildHeroCallBack for each new slot and SortMemberList for each
 * item's ordering key. PlayerClick moves the single shared `selected` highlight and fills the
 * pane; the pane's member is kept in selectedMemberInfo for the hero-detail button.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix;
using Network = DorneLix.Network;
using table;
using proto;
using proto;

namespace DorneLix.UI
{
    public class MyGuildPlayerPage : MonoBehaviour
    {
		#region FIELDS

		public GameObject redPackage;

		public Transform heroHoder;

		public UILabel playerName;

		public UILabel playerType;

		public UILabel playerLevel;

		public UILabel playerPower;

		public UILabel todeyAdd;

		public UILabel allDayAdd;

		public GameObject heroDetail;

		public ContainerScrollView _guild_slot_container;

		public GameObject m_slot_template_member;

		public GameObject selected;

		[HideInInspector]
		public GameObject gridMainHeroTemp;

		/// <summary>
		/// Detail-pane hero icon, created once by CloneHeroMain; RefreshHeroDetail skips binding it
		/// while it is still null.
		/// </summary>
		private GridMainHeroSquare mainHero;

		/// <summary>
		/// Guards Init so the container setup and the heroDetail click handler happen once; without
		/// it every FreshList would add another onClick subscriber.
		/// </summary>
		private bool hasInit = false;

		/// <summary>
		/// Set by RefreshHeroDetail and read by OnHeroDetailClick; it stays null until a member has
		/// been shown in the pane.
		/// </summary>
		private GuildMemberInfo selectedMemberInfo;

		/// <summary>
		/// Guid of the last clicked member; SlotGuildMemberList.Refresh compares against it so the
		/// highlight stays with that member when rows are rebound while scrolling.
		/// </summary>
		public ulong playerGuidSelected;

		/// <summary>
		/// UpdateMember replaces this reference, while KickMember and ChangeTitle edit the list in
		/// place.
		/// </summary>
		[HideInInspector]
		public List<GuildMemberInfo> guild_member_list = new List<GuildMemberInfo>();

		#endregion

		#region METHODS

		void Init()
		{
			if (!hasInit)
			{
				// Infinite mode: new slots go to GuildHeroCallBack, and each item's order comes
				// from the string key SortMemberList builds.
				this._guild_slot_container.Init(m_slot_template_member, 1, 0, 0);
				this._guild_slot_container.InfiniteElementNewCallbackEvent = new ContainerScrollView.InfiniteElementNewCallback(this.GuildHeroCallBack);
				this._guild_slot_container.SortNameFunc = new ContainerScrollView.SortNameCallBack(this.SortMemberList);
				this._guild_slot_container.SetInfiniteMode();
				hasInit = true;

				UIEventListener.Get(heroDetail).onClick += OnHeroDetailClick;
			}
		}
		
		/// <summary>
		/// The member is placed on GuildManager before the view-info request is sent for the same
		/// player.
		/// </summary>
		void OnHeroDetailClick(GameObject go)
		{
			GuildManager.Instance.OtherInfoMemberInfo = selectedMemberInfo;
			
			OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(selectedMemberInfo.player_guid, false);
		}

		/// <summary>
		/// Instantiates the hero prefab under heroHoder only on the first call; later calls keep
		/// the existing mainHero.
		/// </summary>
		public void CloneHeroMain(GameObject go)
		{
			if (mainHero == null)
			{
				GameObject _gridMainHero = UICommon.InstantiatePrefabToHolder(go, heroHoder);
				mainHero = _gridMainHero.GetComponent<GridMainHeroSquare>();
			}
		}
		
		/// <summary>
		/// Runs per slot the container creates: gives the slot its own hero icon cloned from
		/// gridMainHeroTemp, wires its buttons against the container's panel and routes row clicks
		/// to PlayerClick.
		/// </summary>
		public void GuildHeroCallBack(ContainerElementTypeBase element)
		{
			SlotGuildMemberList slotGuildMemberList = (SlotGuildMemberList)element; 
			if (slotGuildMemberList != null)
			{
				slotGuildMemberList.CloneHeroMain(gridMainHeroTemp);
				slotGuildMemberList.SetupPrefabGameObject(_guild_slot_container.script_panel);
				slotGuildMemberList.itemClick = PlayerClick;
			}
		}
		
		/// <summary>
		/// Shared by slot clicks and by FreshList's first-item selection.
		/// </summary>
		void PlayerClick(GameObject go)
		{
			SlotGuildMemberList slotGuildMemberList = go.GetComponent<SlotGuildMemberList>();
			if (slotGuildMemberList != null)
			{
				playerGuidSelected = slotGuildMemberList.MemberInfo.player_guid;
				ResetSelectedLightposition(slotGuildMemberList.gameObject);
				RefreshHeroDetail(slotGuildMemberList.MemberInfo);
			}
		}
		
		/// <summary>
		/// Hero icons bind a BasicUserInfo, so one is built from the member's show_hero, name and
		/// level; playerType keeps its old text when the title has no guild_title record.
		/// </summary>
		void RefreshHeroDetail(GuildMemberInfo MemberInfo)
		{
			if (MemberInfo == null)
			{
				return;
			}
			
			selectedMemberInfo = MemberInfo;
			
			BasicUserInfo _newBuf = new BasicUserInfo();
			_newBuf.show_hero = MemberInfo.show_hero;
			_newBuf.name = MemberInfo.name;
			_newBuf.level = (int)MemberInfo.level;
			if (mainHero != null)
			{
				mainHero.BindData(_newBuf);
			}
			
			playerName.text = MemberInfo.name;
			GuildTitleRecord guildTitle = TableManager.Instance.guild_title_.GetRecord(MemberInfo.title);
			if (guildTitle != null)
			{
				playerType.text = Table.StringTable.getValue(guildTitle.title_name.ToString());
			}
			playerLevel.text = MemberInfo.level.ToString();
			playerPower.text = MemberInfo.combat_power.ToString();
			todeyAdd.text = MemberInfo.flourish_contribute.ToString();
			allDayAdd.text = MemberInfo.cur_flourish.ToString();
		}
		
		/// <summary>
		/// Builds a fixed-width string key per member, so comparing keys as strings compares the
		/// fields in order. Example: the local player, online, level 45, contribution 200 gives "0"
		/// + "0" + "055" + "0999800" + the login part.
		/// </summary>
		void SortMemberList(object data, System.Text.StringBuilder sb)
		{
			GuildMemberInfo memberInfo = data as GuildMemberInfo;
			// Title digit: 0 for the local player, 1 to 4 from leader down to member; any other
			// title value also leaves 0.
			int temp = 0;
			if (memberInfo.player_guid == Network.NetworkManager.Instance.Guid)
			{
				temp = 0;
			}
			else
			{
				GuildTitleType title = (GuildTitleType)memberInfo.title;
				switch(title)
				{
				case GuildTitleType.LEADER:
					temp = 1;
					break;
				case GuildTitleType.VICE_LEADER:
					temp = 2;
					break;
				case GuildTitleType.ELDER:
					temp = 3;
					break;
				case GuildTitleType.MEMBER:
					temp = 4;
					break;
				}
			}
			sb.Append(temp);
			
			//在线优先
			sb.Append(memberInfo.is_online ? 0 : 1);
			//级别优先
			sb.Append((100u - memberInfo.level).ToString("D3")); 
			//鲜花数量优先
			sb.Append((1000000u - memberInfo.flourish_contribute).ToString("D7"));
			//最近登陆时间优先
			sb.Append((1000000000u - memberInfo.last_login_time).ToString("D10"));
		}
		
		public void RefreshRedPoint()
		{
			redPackage.gameObject.SetActive(GuildManager.Instance.ShowGuildRedPacketDot);
		}

		/// <summary>
		/// 现实工会列表信息
		/// </summary>
		public void FreshList()
		{
			// Nothing refreshes while this page is inactive; if the container itself is inactive,
			// only the red-packet state below is updated.
			if (!gameObject.activeSelf) return;
			
			Init();
			
			FreshOtherInfo();
			
			if (this._guild_slot_container.gameObject.activeSelf && this._guild_slot_container.isActiveAndEnabled
			    && this._guild_slot_container.gameObject.activeInHierarchy)
			{
				this._guild_slot_container.HideAll();
				// SetDataList takes untyped items; SortMemberList and the slots cast them back to
				// GuildMemberInfo.
				List<object> dataList = new List<object>();
				
				for (int i = 0; i < guild_member_list.Count; i++)
				{
					dataList.Add(guild_member_list[i]);
				}

				this._guild_slot_container.SetDataList(dataList);
				
				// Re-selecting the first item resets the highlight and detail pane on every
				// refresh.
				PlayerClick(this._guild_slot_container.GetFirstItem());
			}
		}
		
		/// <summary>
		/// Reparents the one shared highlight under the slot at its local origin so it moves with
		/// that slot; a null slot hides it.
		/// </summary>
		void ResetSelectedLightposition(GameObject go)
		{
			if (go != null)
			{
				selected.SetActive(true);
				selected.gameObject.transform.parent = go.transform;
				selected.gameObject.transform.localPosition = Vector3.zero;
			}
			else
			{ 
				selected.SetActive(false);
			}
		}

		void FreshOtherInfo()
		{
			//更新红包提示
			bool t_showDot = false;
			// The dot needs claims left (valid_get_guid_cnt below max_redpackets) and some other
			// member holding a first_red_packet with a valid guid; the player's own packet never
			// counts.
			if (RedPackageManager.Instance.valid_get_guid_cnt < RedPackageManager.Instance.redPackageInfo.max_redpackets)
			{
				for (int i=0; i<guild_member_list.Count; i++)
				{
					if (guild_member_list[i].first_red_packet != null && guild_member_list[i].first_red_packet.red_packet_guid != Util.Guid.InvalidGuid
					    && guild_member_list[i].player_guid != DorneLix.Network.NetworkManager.Instance.Guid)
					{
						t_showDot = true;
					}
				}
			} 
			GuildManager.Instance.ShowGuildRedPacketDot = t_showDot;
			
			
			// Panels are redrawn only when visible.
			if (UIManager.Instance.IsPanelVisible<MainPanel>())
			{
				UIManager.Instance.GetPanel<MainPanel>(null).FreshGuildRedDot();
			}
			
			if (UIManager.Instance.IsPanelVisible<GuildMainPanel>())
			{
				UIManager.Instance.GetPanel<GuildMainPanel>(null).FreshDetailRedDot();
			}
			
			RefreshRedPoint();
		}

		/// <summary>
		/// Keeps the caller's list object itself, so later KickMember and ChangeTitle edits change
		/// that same list.
		/// </summary>
		public void UpdateMember(List<GuildMemberInfo> infoList)
		{	
			guild_member_list = infoList;
			
			FreshData();
		}

		public void FreshData()
		{
			FreshList();
		}
		
		/// <summary>
		/// Removes only the first entry with this guid; an unknown guid leaves the list as it is
		/// but still refreshes.
		/// </summary>
		public void KickMember(ulong guid)
		{	
			for (int i=0; i<guild_member_list.Count; i++)
			{
				if (guild_member_list[i].player_guid == guid)
				{
					guild_member_list.Remove(guild_member_list[i]);
					break;
				}
			}
			
			FreshData();
		}

		public void ChangeTitle(ulong guid, GuildTitleType title)
		{
			// Promoting to leader first demotes the current leader to member, so the list holds
			// one leader; if the target already was leader, the second loop restores it.
			if (title == GuildTitleType.LEADER)
			{
				for (int i=0; i<guild_member_list.Count; i++)
				{
					GuildMemberInfo t_info = guild_member_list[i];
					if (t_info.title == (int)GuildTitleType.LEADER)
					{
						t_info.title = (int)GuildTitleType.MEMBER;
						break;
					}
				}
			}
			for (int i=0; i<guild_member_list.Count; i++)
			{
				GuildMemberInfo t_info = guild_member_list[i];
				if (t_info.player_guid == guid)
				{
					t_info.title = (int)title;
					break;
				}
			}
			//自给自足排序
			FreshList();
		}
		#endregion
    }
}
