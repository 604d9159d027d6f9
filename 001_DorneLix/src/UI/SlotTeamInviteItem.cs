/*
 * Drives one slot of a team member list, showing either an empty slot with invite buttons or a
 * member's name, power, up to four heroes and status flags. BindData stores the row, activates the
 * slot and calls RefreshData, which reads team state from TeamManager and fills the widgets. Other
 * players' details come from BasicUserManager; the local player's come from UserManager and
 * LineUpManager through RefreshUserInfo. AddHeros has to run before binding, because RefreshData
 * and RefreshUserInfo only fill hero squares that already exist. Click handlers are attached
 * through write-only properties.
 */
using DorneLix.Network;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using DorneLix.Locale;
using NetworkManager = DorneLix.Network.NetworkManager;
using Guid = DorneLix.Util.Guid;

namespace DorneLix.UI
{
    public class SlotTeamInviteItem : SlotTypeBase
    {
        public GameObject open;
        public UISprite bg;
        //已打开部分
        public UILabel playerName;
        public UILabel playerPower;
        public GameObject addFriend;
        public Transform mainHeroHoder;
        public UIGrid grid;

        public UISprite  leader_flag_;                      //队长标记（皇冠）
        public GameObject ready_flag_;                    //准备
        public GameObject change_line_up_btn;           //换阵容
        public GameObject change_line_up_btn_gray;      //灰色换阵容
        public GameObject out_btn;                      //踢出队伍
        public GameObject noneSprite;                   //空白按键
        public UISprite militaryRank;
        public GameObject close;
        private bool      empty_;
        private bool      ready_;
        private bool      offline_;
        public GameObject inviteOnLineBtn;
        public UILabel inviteOffLineBtn;
        /// <summary>
        /// Each setter replaces the button's single onClick delegate on its UIEventListener rather
        /// than adding to it, so the last assignment wins.
        /// </summary>
        public UIEventListener.VoidDelegate addFriendClick
        {
            set
            {                
                UIEventListener.Get(addFriend).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate changeLineUpClick
        {
            set
            {
                UIEventListener.Get(change_line_up_btn).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate OutTeamClick
        {
            set
            {
                UIEventListener.Get(out_btn).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate inviteClick
        {
            set
            {
                UIEventListener.Get(inviteOnLineBtn).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate MemberHeadClick
        {
            set
            {
                UIEventListener.Get(mainHeroHoder.gameObject).onClick = value;
            }
        }
        public proto.TeamMemberInfo Data
        {
            // The `as` cast gives null both for an empty slot and for data of any other type, and
            // null selects the empty-slot view.
            get { return GridData as proto.TeamMemberInfo; }
        }
        /// <summary>
        /// Filled once by AddHeros: index 0 sits under mainHeroHoder and indexes 1 to 3 sit in
        /// grid.
        /// </summary>
        private List<GridHeroSquare> heros = new List<GridHeroSquare>();
        /// <summary>
        /// Selects which of the local player's lineups RefreshUserInfo shows.
        /// </summary>
        [HideInInspector] public proto.LineUpType lineUpType;
        public void AddHeros(GameObject go)
        {           
            // Squares are built only on the first call, so later calls do nothing and ignore their
            // prefab argument.
            if (heros.Count == 0)
            {
                for (int i = 0; i < 4; ++i)//队伍英雄只显示4个
                {
                    // With i = 0 the square goes under mainHeroHoder; i = 1, 2 and 3 go into grid,
                    // so the grid holds three squares.
                    var square = UICommon.InstantiatePrefabToHolder(go, ((i == 0) ? mainHeroHoder : grid.transform), 1, 0, 0).GetComponent<GridHeroSquare>() ;
                    square.name = i.ToString();
                    // UIDragScrollView passes drags on a square to the enclosing scroll view.
                    if (square.GetComponent<UIDragScrollView>() == null)
                    {
                        square.gameObject.AddComponent<UIDragScrollView>();
                    }
                    heros.Add( square);
                }
                grid.Reposition();
            }
        }

        /// <summary>
        /// Always returns true and shows the slot, even when data is null.
        /// </summary>
        public override bool BindData(System.Object data)
        {
            GridData = data;
            this.gameObject.SetActive(true);
            inviteOffLineBtn.text = Text.team_offline_invite;
            RefreshData();
            return true;
        }

         private void RefreshData()
        {
            // close and open are exclusive, so exactly one of the two views is visible.
            close.SetActive(Data == null);
            open.SetActive(Data != null);
            if (Data == null)
            {
                Empty = true;
                // Only the leader sees the online invite button on an empty slot.
                inviteOnLineBtn.gameObject.SetActive(TeamManager.Instance.isLeader());
                bool onlineInvite = false;
                uint activityId = TeamManager.Instance.TeamInfo.info.custom.activity_info.activity_id;
                // For activity ids 18 and 19 the offline invite button stays hidden, even for the
                // leader.
                if (activityId == 19 || activityId == 18)
                {
                    onlineInvite = true;
                }
                inviteOffLineBtn.gameObject.SetActive(TeamManager.Instance.isLeader() && !onlineInvite);
                return;
            }

            Empty = false;
            ulong guid = Data.guid;
            // Data is known non-null here, so this always reads Data.offline.
            bool offline = Data != null ? Data.offline : true;            
            if (guid != NetworkManager.Instance.Guid)
            {
                var info = BasicUserManager.Instance.GetBasicUser(proto.BasicUserInfoType.BASIC_INFO, guid);
                // When the basic info lookup returns null, the name, power, heroes and MemberGuid
                // shown keep the values set by the previous binding.
                if (info != null)
                {
                    // info is non-null inside this branch, so MemberGuid is always info.guid.
                    MemberGuid = info == null ? Guid.InvalidGuid : info.guid;
                    playerName.text = info.name;
                    playerPower.text = StringTable.getValue("D_HERO_POWER") + info.combat_power;
                    // Squares beyond the member's hero count are given null.
                    for (int i = 0; i < heros.Count; ++i)
                    {
                        if (info.heros.Count > i)
                        {
                            heros[i].ShowBasicUserLineUpHero(info.heros[i]);
                        }
                        else
                        {
                            heros[i].ShowBasicUserLineUpHero(null);
                        }
                    }
                }               
            }
            else
            {
                RefreshUserInfo();
            }          
            // The rank badge is hidden, and its icon and background are set for rank 0.
            militaryRank.gameObject.SetActive(false);
            militaryRank.spriteName = GuildManager.Instance.GetMilitaryIcon(0);
            bg.color = GuildManager.Instance.GetMilitaryBg(0);
            Leader = TeamManager.Instance.leaderGuid() == guid;
            // Must run before Ready, which reads this binding's offline state to show or hide the
            // ready flag.
            OfflineMember = offline;
            Ready = Data != null ? Data.ready : false;
            // Hidden for existing friends and for the local player's own slot.
            addFriend.SetActive(!FriendManager.Instance.isFriend(Data.guid) && Data.guid != NetworkManager.Instance.Guid);
            // Only the leader gets a kick button, and never on their own slot.
            out_btn.gameObject.SetActive(TeamManager.Instance.isLeader() && !Empty && guid != NetworkManager.Instance.Guid);
            // On the local player's slot, the active change button shows when not auto-matching;
            // the gray one shows otherwise, so at most one of them is visible.
            change_line_up_btn.gameObject.SetActive(guid == NetworkManager.Instance.Guid && TeamManager.Instance.TeamInfo.match_state == proto.AutoMatchState.NOT_AUTO_MATCH);
            change_line_up_btn_gray.SetActive(guid == NetworkManager.Instance.Guid && !(TeamManager.Instance.TeamInfo.match_state == proto.AutoMatchState.NOT_AUTO_MATCH));
            // The blank sprite fills the space only when none of the three action buttons is
            // visible.
            noneSprite.SetActive(!out_btn.activeSelf && !change_line_up_btn.activeSelf && !change_line_up_btn_gray.activeSelf);
        }

         /// <summary>
         /// Builds a UserLineUpProxy from the lineup indexed by lineUpType together with the main
         /// hero id, then fills the squares in the order ListUpHeroList returns. With three listed
         /// heroes the fourth square gets null.
         /// </summary>
         public void RefreshUserInfo()
         {
             MemberGuid = NetworkManager.Instance.Guid;
             playerName.text = UserManager.Instance.DynamicInfo.name;
             playerPower.text = StringTable.getValue("D_HERO_POWER") + LineUpManager.Instance.GetCombatPower();

             UserLineUpProxy lineupproxy = new UserLineUpProxy();
             lineupproxy.InitLineUp(LineUpManager.Instance.GetLineUpInfoByIndex(LineUpManager.Instance.GetLineUpIndexByType(lineUpType)), UserManager.Instance.GetMainHeroID());
             List<LineUpPos> list = lineupproxy.ListUpHeroList();
             for (int i = 0; i < heros.Count; ++i)
             {
                 if (list.Count > i)
                 {
                     heros[i].ShowHeroData(list[i].Hero);
                 }
                 else
                 {
                     heros[i].ShowHeroData(null);
                 }
             }
         }

        public bool Empty
        {
            get { return empty_; }
            set { empty_ = value; }
        }

        public int MemberPos
        {
            get;
            set;
        }

        public bool Leader
        {
            set
            {
                leader_flag_.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Set by RefreshData after OfflineMember, because this setter reads that state.
        /// </summary>
        public bool Ready
        {
            get { return ready_; }
            set
            {
                // The conditional operator binds last, so the test is (!Empty && !OfflineMember &&
                // value && Data != null). When it holds, the flag shows only for a member who is
                // not the leader; a ready leader never shows the flag.
                ready_flag_.gameObject.SetActive(!Empty && !OfflineMember && value && Data != null ? TeamManager.Instance.leaderGuid() != Data.guid : false);
                // The stored value keeps the ready state even when the flag is hidden.
                ready_ = value;
            }
        }

        public ulong MemberGuid
        {
            get;
            set;
        }

        public bool OfflineMember
        {
            get { return offline_; }
            set
            {
                // Going offline hides the ready flag, but going back online does not show it
                // again; Ready has to be set again.
                if (value)
                {
                    ready_flag_.gameObject.SetActive(false);
                }
                // On an occupied slot this shows change_line_up_btn exactly when the member is
                // offline.
                change_line_up_btn.gameObject.SetActive(Empty ? false : value);
                offline_ = value;
            }
        }
        public table.TeamInviteType InviteType
        {
            set
            {
                // Only empty slots react; on an occupied slot the assignment has no effect.
                if (Data == null)
                {
                    // For a leader this replaces the activity-based choice RefreshData made, so
                    // whichever of the two ran last decides which buttons show.
                    if (TeamManager.Instance.isLeader())
                    {
                        switch (value)
                        {
                            case table.TeamInviteType.OFFLINE:
                                inviteOffLineBtn.gameObject.SetActive(true);
                                inviteOnLineBtn.gameObject.SetActive(false);
                                break;
                            case table.TeamInviteType.AROUND:
                                inviteOffLineBtn.gameObject.SetActive(false);
                                inviteOnLineBtn.gameObject.SetActive(true);
                                break;
                            case table.TeamInviteType.BOTH:
                                inviteOffLineBtn.gameObject.SetActive(true);
                                inviteOnLineBtn.gameObject.SetActive(true);
                                break;
                            // Any other invite type hides both buttons.
                            default:
                                inviteOffLineBtn.gameObject.SetActive(false);
                                inviteOnLineBtn.gameObject.SetActive(false);
                                break;
                        }
                    }
                    else
                    {
                        inviteOnLineBtn.gameObject.SetActive(false);
                        inviteOffLineBtn.gameObject.SetActive(false);
                    }
                }
                
            }
        }      
    }
}
