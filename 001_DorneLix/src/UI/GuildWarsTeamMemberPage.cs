/*
 * Shows a guild-war member list, with a detail pane for whichever member is selected. FreshList
 * lazily sets up the scrolling container and sorts guild_member_list by war score. It then wraps
 * each member in an adapter carrying a 1-based rank and auto-selects the first row. Selecting a
 * row moves the highlight onto that row and fills the detail labels from that member's record.
 * Kick and title changes edit the shared list in place and rebuild the whole view, which also
 * recomputes the guild red-packet dot.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using proto;
using table;
using DorneLix;
using DorneLix.UI;
using DorneLix.Table;
using DorneLix.Network;

namespace DorneLix.UI
{
    public class GuildWarsTeamMemberPage : MonoBehaviour
    {
        public Transform heroHoder;

        public UILabel playerName;

        public UISprite playerIcon;

        public UILabel playerOfficialRank;

        public UILabel playerLevel;

        public UILabel playerPower;

        public UILabel playerType;

        public UILabel integral;

        public UILabel playTimes;

        public UILabel winPossible;

        public GameObject heroDetail;

        /// <summary>
        /// Member records backing the list; FreshList sorts this list in place, so it is reordered
        /// on every refresh.
        /// </summary>
        [HideInInspector]
        public List<GuildMemberInfo> guild_member_list = new List<GuildMemberInfo>();



        public ContainerScrollView _guild_slot_container;
        public GameObject m_slot_template_member;
        public GameObject selected;
        [HideInInspector]
        public GameObject gridMainHeroTemp;

        GridMainHeroSquare mainHero;


        private bool hasInit = false;
        /// <summary>
        /// Last member shown in the detail pane; the hero-detail button reads it, so it must be set
        /// by a row click before that button is used.
        /// </summary>
        private GuildMemberInfo selectedMemberInfo;

        /// <summary>
        /// Guid of the last clicked row; it stays at 0 until a row is selected.
        /// </summary>
        public ulong playerGuidSelected = 0;

        private void Init()
        {
            // The guard keeps the container from being set up twice and keeps the click handler
            // from being subscribed more than once.
            if(!hasInit)
            {
                _guild_slot_container.Init(m_slot_template_member, 1f, 0f, 0f);
                // Both callbacks are attached before infinite mode is switched on, so rows created
                // by the container are already hooked up.
                _guild_slot_container.InfiniteElementNewCallbackEvent = GuildHeroCallBack;
                _guild_slot_container.InfiniteElemenetSortFunc = InfiniteElementSort;
                _guild_slot_container.SetInfiniteMode();
                hasInit = true;

                UIEventListener.Get(heroDetail).onClick += OnHeroDetailClick;
            }
        }

        private void OnHeroDetailClick(GameObject go)
        {
            // Marks the request as coming from guild-war and stores the member on GuildManager
            // before the view request is sent.
            GuildManager.Instance.OtherUserShowGuildWarDetail = true;
            GuildManager.Instance.OtherInfoMemberInfo = selectedMemberInfo;
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(selectedMemberInfo.player_guid);
        }

        public void CloneHeroMain(GameObject go)
        {
            // The hero view is instantiated only once; later calls leave the existing instance in
            // place.
            if (mainHero == null)
            {
                mainHero = UICommon.InstantiatePrefabToHolder(go, heroHoder, 1f, 0f, 0f).GetComponent<GridMainHeroSquare>();
            }
        }

        public void GuildHeroCallBack(ContainerElementTypeBase element)
        {
            // The explicit cast throws if the element is of another type, so the null check only
            // screens out a null element.
            GuildWarsMemberListItem item = (GuildWarsMemberListItem)element;
            if (item != null)
            {
                // Each new row gets its own hero view cloned from gridMainHeroTemp, and its clicks
                // are routed to PlayerClick.
                item.CloneHeroMain(gridMainHeroTemp);
                item.itemClick = PlayerClick;
            }
        }

        private void PlayerClick(GameObject go)
        {
            GuildWarsMemberListItem item = go.GetComponent<GuildWarsMemberListItem>();
            if (item != null)
            {
                playerGuidSelected = item.MemberInfoAdapter.MemberInfo.player_guid;
                ResetSelectedLightposition(item.gameObject);
                RefreshHeroDetail(item.MemberInfoAdapter.MemberInfo);
            }
        }

        private void RefreshHeroDetail(GuildMemberInfo MemberInfo)
        {
            // A null record leaves the pane and selectedMemberInfo as they were.
            if(MemberInfo == null)
            {
                return;
            }
            selectedMemberInfo = MemberInfo;
            // The hero view takes a BasicUserInfo, so only show_hero, name and level are copied
            // over from the member record.
            BasicUserInfo basic_info = new BasicUserInfo();
            basic_info.show_hero = MemberInfo.show_hero;
            basic_info.name = MemberInfo.name;
            basic_info.level = (int)MemberInfo.level;

            if (mainHero != null)
            {
                mainHero.BindData(basic_info);
            }

            playerName.text = MemberInfo.name;

            GuildTitleRecord record = TableManager.Instance.guild_title_.GetRecord(MemberInfo.title);
            // If the title id has no table record, playerType keeps whatever text it showed
            // before.
            if(record != null)
            {
                playerType.text = StringTable.getValue(record.title_name.ToString());
            }

            playerLevel.text = MemberInfo.level.ToString();
            playerPower.text = MemberInfo.combat_power.ToString();
            playerOfficialRank.text = GuildManager.Instance.GetMilitaryName((int)MemberInfo.military_rank);
            playerIcon.spriteName = GuildManager.Instance.GetMilitaryIcon((int)MemberInfo.military_rank);

            integral.text = MemberInfo.war_point.ToString();
            playTimes.text = MemberInfo.war_join_times.ToString();
            winPossible.text = GuildManager.Instance.GuildWarWinPossoble(MemberInfo.war_win_times, MemberInfo.war_join_times);
        }


        private int InfiniteElementSort(object x, object y)
        {
            GuildMemberInfoAdapter adapter_x = x as GuildMemberInfoAdapter;
            GuildMemberInfoAdapter adapter_y = y as GuildMemberInfoAdapter;

            // The local player's rank is replaced by 0, so the local player sorts ahead of rank 1.
            // Everyone else is ordered by ascending rank.
            int nx = (adapter_x.MemberInfo.player_guid != NetworkManager.Instance.Guid) ? adapter_x.rank : 0;
            int ny = (adapter_y.MemberInfo.player_guid != NetworkManager.Instance.Guid) ? adapter_y.rank : 0;

            return nx.CompareTo(ny);
        }

        public void FreshList()
        {
            Init();

            // The red-dot update runs before the visibility check, so it still happens while the
            // list is hidden.
            FreshOtherInfo();

            // An inactive container is not rebuilt; the list is only rebuilt on a later call made
            // while it is active.
            if (_guild_slot_container.gameObject.activeSelf == false ||
                _guild_slot_container.isActiveAndEnabled == false ||            
                _guild_slot_container.gameObject.activeInHierarchy == false)
            {
                return;
            }

            _guild_slot_container.HideAll();

            List<object> _data_list = new List<object>();
            guild_member_list.Sort(SortScore);
            for (int i = 0; i < guild_member_list.Count; i++)
            {
                GuildMemberInfoAdapter e = new GuildMemberInfoAdapter();
                e.MemberInfo = guild_member_list[i];
                // Ranks are 1-based positions in the score-sorted list; for example, the third
                // entry gets rank 3.
                e.rank = i + 1;
                _data_list.Add(e);
            }

            _guild_slot_container.SetDataList(_data_list);
            // The first row is selected automatically, which sets the highlight and fills the
            // detail pane.
            PlayerClick(_guild_slot_container.GetFirstItem());
        }

        private int SortScore(GuildMemberInfo data_a, GuildMemberInfo data_b)
        {
            // Each field is zero-padded to eight digits, so string order matches numeric order for
            // values of up to eight digits. The key is war_point first, then wins, then joins.
            string str_a = string.Format("{0:D8}{1:D8}{2:D8}", data_a.war_point, data_a.war_win_times, data_a.war_join_times);
            string str_b = string.Format("{0:D8}{1:D8}{2:D8}", data_b.war_point, data_b.war_win_times, data_b.war_join_times);

            // Comparing b with a gives descending order. For example, war_point 120 gives
            // "00000120…", which beats 95 ("00000095…"), so 120 comes first.
            return str_b.CompareTo(str_a);
        }

        void ResetSelectedLightposition(GameObject go)
        {
            if (go != null)
            {
                selected.SetActive(true);
                // The highlight is reparented under the chosen row and zeroed there, so it moves
                // with that row when the list scrolls.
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
            bool show_red_packet = false;
            // The dot can only show while the player has claimed fewer packets than the allowed
            // maximum. It then needs another member holding a first packet with a valid guid.
            if(RedPackageManager.Instance.valid_get_guid_cnt < RedPackageManager.Instance.redPackageInfo.max_redpackets)
            {
                for (int i = 0; i < guild_member_list.Count; ++i)
                {
                    if (guild_member_list[i].first_red_packet != null &&
                        guild_member_list[i].first_red_packet.red_packet_guid != DorneLix.Util.Guid.InvalidGuid &&
                        guild_member_list[i].player_guid != NetworkManager.Instance.Guid)
                    {
                        show_red_packet = true;
                    }
                }
            }
           
            GuildManager.Instance.ShowGuildRedPacketDot = show_red_packet;
            // Only panels that are currently visible are told to redraw their dots.
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().FreshGuildRedDot();
            }
            if (UIManager.Instance.IsPanelVisible<GuildMainPanel>())
            {
                UIManager.Instance.GetPanel<GuildMainPanel>().FreshDetailRedDot();
            }
        }

        public void UpdateMember(List<GuildMemberInfo> infoList)
        {
            // The caller's list object itself is kept, not copied, so the in-place sort and later
            // edits change the caller's list too.
            guild_member_list = infoList;
            FreshData();
        }


        public void FreshData()
        {
            FreshList();
        }

        public void KickMember(ulong guid)
        {
            for (int i = 0; i < guild_member_list.Count; i++)
            {
                if (guild_member_list[i].player_guid == guid)
                {
                    // Only the first member with a matching guid is removed; the loop stops there.
                    guild_member_list.Remove(guild_member_list[i]);
                    break;
                }
            }

            FreshData();
        }

        public void ChangeTitle(ulong guid, GuildTitleType title)
        {
            if (title == GuildTitleType.kGuildTitle_VICE_CHAIRMAN)
            {
                // 副会长只能有一个，改变副会长要清除其他副会长状态
                for (int i = 0; i < guild_member_list.Count; i++)
                {
                    if (guild_member_list[i].title == (int)GuildTitleType.kGuildTitle_VICE_CHAIRMAN)
                    {
                        guild_member_list[i].title = (int)GuildTitleType.kGuildTitle_NONE;
                        break;
                    }
                }
            }

            // The clearing pass runs first, so a member who was already vice chairman is cleared
            // and then set again. The title still ends up on the target.
            for (int i = 0; i < guild_member_list.Count; i++)
            {
                if (guild_member_list[i].player_guid == guid)
                {
                    guild_member_list[i].title = (int)title;
                    break;
                }
            }

            FreshList();
        }
    }
}
