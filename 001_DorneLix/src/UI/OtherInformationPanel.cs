/*
 * Shows another player's profile: a main hero card, up to four team heroes, one detail block
 * (plain, guild or guild war), a guild row, and friend, chat or mail buttons. Open stores the
 * server message, the optional guild member info and the guild-war flag, then looks up the cached
 * basic user record. Only if that record exists does it show the panel and call UpdateInfo.
 * UpdateInfo clears and refills the hero slots, picks one detail refresh from the member info and
 * the war flag, sets the guild row, and ends with ResetBtn laying out the buttons. The hero slots
 * are built once in OnEventSetup from the prefabs queued in OnLoadRes, so the resource load must
 * finish first.
 */
using UnityEngine;
using proto;
using DorneLix.Util;
using DorneLix.Table;
using DorneLix.Network;
using System;
using DorneLix.Locale;
using System.Collections.Generic;
using table;


namespace DorneLix.UI
{
    sealed class OtherInformationPanel : Panel
    {
        /// <summary>
        /// Static flag shared by every instance of this panel. When true, ResetBtn hides the chat
        /// or mail button for existing friends. Close sets it back to false.
        /// </summary>
        public static bool cache_is_team_other_view = false;

        public Transform        heroHoder;
        public UILabel          script_guild_name;
        public UILabel          script_guild_invite;
        public UILabel          playerName;
        public GameObject       heroNormalDetail;
        public UILabel          playerType;
        public UILabel          playerLevel;
        public UILabel          playerPower;
        public UILabel          todeyAdd;
        public UILabel          allDayAdd;

        public GameObject       heroGuildWar;
        public UISprite         playerIconWar;
        public UILabel          playerOfficialRankWar;
        public UILabel          playerLevelWar;
        public UILabel          playerPowerWar;
        public UILabel          playerTypeWar;
        public UILabel          integralWar;//-个人积分
        public UILabel          playTimesWar;//-个人战斗次数
        public UILabel          winPossibleWar;//-个人胜率

        public BtnYellow script_btn_add_friend;
        public GameObject       script_apply_yet;
        public GameObject       controlGuild;

        public UIGrid    btnGrid;

        public UILabel          script_btn_label_add_friend;
        public UIGrid           hero_grid;
        public UISprite         sp_bg;

        /// <summary>
        /// Main hero card prefab, fetched in OnEventSetup and instantiated once in AddHero.
        /// </summary>
        private GameObject gridMainHeroTemp;

        private GridMainHeroSquare mainHero;
        /// <summary>
        /// True only when the viewed player is a friend who was online when Open ran. It picks chat
        /// or mail both in ResetBtn and on click.
        /// </summary>
        private bool is_online = false;

        /// <summary>
        /// Team hero slots created by AddHero, named by index. Slot i shows hero i of the message.
        /// </summary>
        List<GridHeroSquare> heros = new List<GridHeroSquare>();
        [HideInInspector]
        public bool has_apply_friend_this_time = false;

        /// <summary>
        /// Cached record for the viewed guid. Open returns before showing the panel when it is
        /// null, so the refresh and click methods can read it without checking.
        /// </summary>
        BasicUserInfo                        basic_user_info;
        GridHero                             grid_hero_;
        bool                                 isInGuildWar_;   //-是否公会战界面
        GuildMemberInfo                      _member_info;    //-公会战需要的参数

        GameObject                async_obj_grid_hero_;
        /// <summary>
        /// Latest view message. UpdateInfo reads its heroes, and ResetBtn compares its guid with
        /// the local player's.
        /// </summary>
        MSG_SC_OtherUserViewInfo             message_;

        public OtherInformationPanel()
        {
            
        }

        protected override void OnLoadRes()
        {
            // The assets are read back by the same path strings in OnEventSetup, so both places
            // must use identical paths.
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            async_obj_grid_hero_ = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
            gridMainHeroTemp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;

            // The add-friend button also serves as the chat or mail button; OnClickAddFriendOrChat
            // decides which action runs.
            script_btn_add_friend.BtnClick = this.OnClickAddFriendOrChat;
            UIEventListener.Get(script_guild_invite.gameObject).onClick = (go) =>
            {
                GuildInvite();
            };
            UIEventListener.Get(controlGuild).onClick += ControlGuild;

            // Slots are created once here, so later Open calls reuse and rebind the same objects.
            AddHero();
        }

        private void AddHero()
        {
            mainHero = UICommon.InstantiatePrefabToHolder(gridMainHeroTemp, heroHoder, 1, 0, 0).GetComponent<GridMainHeroSquare>();

            // Creates at most four team slots, skipping any instance without a GridHeroSquare.
            // UpdateInfo never shows more heroes than there are slots.
            for (int i = 0; i < 4; i++)
            {
                GridHeroSquare h = UICommon.InstantiatePrefabToHolder(async_obj_grid_hero_, hero_grid.transform, 1, 0, 0).GetComponent<GridHeroSquare>();
                if (h != null)
                {
                    h.name = "" + i;
                    heros.Add(h);
                }
            }
        }

        public void Open(MSG_SC_OtherUserViewInfo message, GuildMemberInfo memberinfo = null, bool isInGuildWar = false)
        {
            message_ = message;
            _member_info = memberinfo;
            isInGuildWar_ = isInGuildWar;
            // If the lookup fails, the method returns without showing or refreshing the panel.
            basic_user_info = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.ToC_DEFAULT, message.guid);
            if (basic_user_info == null)
                return;

            Show = true;
            // Resets the flag before the friend lookup so a previous player's online state does
            // not carry over. Only a friend whose online flag is set counts.
            is_online = false;
            FriendInfo fi = FriendManager.Instance.OneFriendInfo(basic_user_info.guid);
            if (fi != null && fi.online)
            {
                is_online = true;
            }
            UpdateInfo();
        }

        //-职位变化时,刷新显示的公会职位
        public void  ChangeGuildChangeMemberInfo(int  title)
        {
            // Does nothing when the panel was opened without member info. Otherwise it stores the
            // new title and updates the plain-detail type label when the title has a record. The
            // guild-war title label is not touched.
            if (_member_info != null)
            {
                _member_info.title = title;
                GuildTitleRecord _guild_title_record = TableManager.Instance.guild_title_.GetRecord(_member_info.title);
                if (_guild_title_record != null)
                {
                    playerType.text = StringTable.getValue(_guild_title_record.title_name.ToString());
                }
            }
        }

        public void UpdateInfo()
        {
            // Does nothing while hidden. Open sets Show before calling it.
            if (!Show)
                return;
			
            // Clears every slot first, so slots past the new hero count show empty rather than old
            // heroes.
            for (int i = 0; i < heros.Count; ++i)
            {
                heros[i].ShowHeroData(null);
            }
			
            // Fills the smaller of the message's hero count and the slot count. For example, 6
            // heroes fill all 4 slots, while 2 heroes fill slots 0 and 1 and leave 2 and 3
            // cleared.
            for (int i = 0; i < message_.battle_player_data.heros.Count && i < heros.Count; ++i)
            {
                UserHero uh = new UserHero(message_.battle_player_data.heros[i].hero, false);
                heros[i].ShowHeroData(uh);
                heros[i].IconClick = HeroInfoClick;
            }
            // Hides both detail blocks; exactly one of the refresh calls below turns its own block
            // back on.
            heroNormalDetail.gameObject.SetActive(false);
            heroGuildWar.gameObject.SetActive(false);
            if (_member_info != null)
            {
                if (isInGuildWar_)
                {
                    RefreshHeroGuildWarDetail(_member_info);
                }
                else
                {
                    RefreshHeroGuildDetail(_member_info);
                }
            }
            else
            {
                RefreshHeroDetail();
            }
            // A player without a guild shows the "none" text, plus the invite link only if the
            // local player is in a guild. A player in a guild shows the guild name and no invite
            // link.
            if (basic_user_info.guild_guid == Util.Guid.InvalidGuid)
            {
                script_guild_name.text = StringTable.getValue("D_GUILD_NONE");
                if (GuildManager.Instance.GuildGuid() == Util.Guid.InvalidGuid)
                {
                    script_guild_invite.gameObject.SetActive(false);
                }
                else
                {
                    script_guild_invite.gameObject.SetActive(true);
                    script_guild_invite.text = Text.other_guild_invite;
                }
            }
            else
            {
                script_guild_name.text = basic_user_info.guild_name;
                script_guild_invite.gameObject.SetActive(false);
            }
            // The buttons are laid out last because they depend on is_online and _member_info.
            ResetBtn();
        }
		
		/// <summary>
		/// Fills the plain detail block from guild member data, including the contribution figures
		/// the basic record lacks. The type label keeps its old text if the title id has no record.
		/// </summary>
		void RefreshHeroGuildDetail(GuildMemberInfo MemberInfo)
		{
			if(MemberInfo == null)
			{
				return;
			}
			heroNormalDetail.SetActive(true);

            // A fresh protocol record carries only what the main hero card reads here: show hero,
            // name and level.
            proto.BasicUserInfo basicInfo = new proto.BasicUserInfo();
            basicInfo.show_hero = MemberInfo.show_hero;
            basicInfo.name = MemberInfo.name;
            basicInfo.level = (int)MemberInfo.level;

            if (this.mainHero != null)
            { this.mainHero.BindData(basicInfo); }

            playerName.text = MemberInfo.name;

            GuildTitleRecord record = TableManager.Instance.guild_title_.GetRecord(MemberInfo.title);
            if (record != null)
            {
                playerType.text = StringTable.getValue(record.title_name.ToString());
            }
			playerLevel.text = MemberInfo.level.ToString();
			playerPower.text = MemberInfo.combat_power.ToString();
            todeyAdd.text = MemberInfo.flourish_contribute.ToString();
            allDayAdd.text = MemberInfo.cur_flourish.ToString();
			
		}
		
		/// <summary>
		/// Fills the plain detail block from the basic record alone. The type label is blanked,
		/// power is the sum of the heroes' combat power, and both contribution labels show 0. For
		/// example, heroes of 1200 and 800 power show 2000.
		/// </summary>
		void RefreshHeroDetail()
		{
			heroNormalDetail.gameObject.SetActive(true);

            proto.BasicUserInfo basicInfo = new proto.BasicUserInfo();
            basicInfo.show_hero = basic_user_info.show_hero;
            basicInfo.name = basic_user_info.name;
            basicInfo.level = basic_user_info.level;

            if (this.mainHero != null)
            { this.mainHero.BindData(basicInfo); }

            playerName.text = basic_user_info.name;
            //基础信息无此字段
			playerType.text =string.Empty; 
			playerLevel.text = basic_user_info.level.ToString();
			int power = 0;
			for(int i= 0; i < basic_user_info.heros.Count; ++i)
			{
				power += basic_user_info.heros[i].combat_power;
			}
			playerPower.text = power.ToString();
            //基础信息里无此字段
            todeyAdd.text = 0.ToString();
            allDayAdd.text = 0.ToString();

		}
		
		/// <summary>
		/// Fills the guild-war block with military rank icon and name, power, level, guild title,
		/// war points, join count and a win-rate string built by GuildManager from wins and joins.
		/// It expects non-null member info; UpdateInfo only calls it that way.
		/// </summary>
		void RefreshHeroGuildWarDetail(GuildMemberInfo MemberInfo)
		{
            proto.BasicUserInfo basicInfo = new proto.BasicUserInfo();
            basicInfo.show_hero = MemberInfo.show_hero;
            basicInfo.name = MemberInfo.name;
            basicInfo.level = (int)MemberInfo.level;

            if (this.mainHero != null)
            { this.mainHero.BindData(basicInfo); }

            playerName.text = MemberInfo.name;
			heroGuildWar.gameObject.SetActive(true);
			
			playerIconWar.spriteName = GuildManager.Instance.GetMilitaryIcon((int)MemberInfo.military_rank);//头衔图片
			
			playerOfficialRankWar.text = GuildManager.Instance.GetMilitaryName((int)MemberInfo.military_rank);//名字
			
			playerPowerWar.text = MemberInfo.combat_power.ToString();
			playerLevelWar.text = MemberInfo.level.ToString();
			
			GuildTitleRecord record = TableManager.Instance.guild_title_.GetRecord(MemberInfo.title);
			if (record != null)
			{
				playerTypeWar.text = StringTable.getValue(record.title_name.ToString());
			}
			
			integralWar.text = MemberInfo.war_point.ToString();
			playTimesWar.text = MemberInfo.war_join_times.ToString();
			winPossibleWar.text  = GuildManager.Instance.GuildWarWinPossoble(MemberInfo.war_win_times, MemberInfo.war_join_times);
			
		}

        /// <summary>
        /// 重新设置按钮信息
        /// </summary>
        void ResetBtn()
        {
            // Viewing yourself gives a shorter background of 395 and no button row. Anyone else
            // gets 481 and the row.
            if (NetworkManager.Instance.Guid == message_.guid)
            {
                sp_bg.height = 395;
                btnGrid.gameObject.SetActive(false);
                return;
            }
            else
            {
                sp_bg.height = 481;
                btnGrid.gameObject.SetActive(true);
                // The applied marker is hidden by default; only the pending-application branch
                // below shows it.
                script_apply_yet.gameObject.SetActive(false);
                // For a friend, the button is chat when online and mail when offline, and it is
                // hidden while the team-view flag is set. For anyone else, it is add-friend, or
                // the applied marker once an application was made.
                if (FriendManager.Instance.isFriend(basic_user_info.guid))
                {
                    script_btn_add_friend.gameObject.SetActive(!cache_is_team_other_view);
                    script_btn_label_add_friend.gameObject.SetActive(!cache_is_team_other_view);
                    if (is_online)
                    {
                        script_btn_label_add_friend.text = Text.other_private_chat;
                    }
                    else
                    {
                        script_btn_label_add_friend.text = Text.other_send_mail;
                    }
                }
                else
                {
                    script_btn_add_friend.gameObject.SetActive(true);
                    script_btn_label_add_friend.gameObject.SetActive(true);

                    if (!has_apply_friend_this_time)
                    {
                        script_btn_label_add_friend.text = StringTable.getValue("D_ADD_FRIEND");
                    }
                    else
                    {
                        script_btn_add_friend.gameObject.SetActive(false);
                        script_apply_yet.gameObject.SetActive(true);
                    }
                }
                // The guild management button appears only when the panel was opened with guild
                // member info.
                controlGuild.gameObject.SetActive(this._member_info != null);
                // Repositions after toggling the children so the visible buttons close up the
                // gaps.
                btnGrid.repositionNow = true;
                btnGrid.Reposition();
            }
        }
        /// <summary>
        /// 公会邀请
        /// </summary>
        private void GuildInvite()
        {
            // Rechecks at click time the same condition that shows the link in UpdateInfo: the
            // target has no guild and the local player has one.
            if ((basic_user_info.guild_guid == Util.Guid.InvalidGuid) &&
                (GuildManager.Instance.GuildGuid() != Util.Guid.InvalidGuid))
            {
                GuildManager.Instance.SendMSG_CS_GuildInviteJoin(basic_user_info.guid);
            }
        }
        /// <summary>
        /// 添加好友 或 聊天
        /// </summary>
        /// <param name="go"></param>
        void OnClickAddFriendOrChat(GameObject go)
        {
            // Matches the ResetBtn labels. An online friend opens private chat, an offline friend
            // opens mail, and anyone else gets a friend application unless blacklisted, which
            // shows a notice instead. The online state is the one captured in Open.
            if (FriendManager.Instance.isFriend(basic_user_info.guid))
            {
                {
                    if (is_online)
                    {
                        // The target panel loads asynchronously; this panel closes only inside the
                        // callback, after the target panel has been opened.
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ChatPanel>(
                            (Panel p) =>
                            {
                                ((ChatPanel)p).PrivateInterface(basic_user_info.guid, basic_user_info.name);
                                ((ChatPanel)p).Open(1);
                                Close();
                            }));
                    }
                    else
                    {
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MailWriteMailPanel>(
                            (Panel p) =>
                            {
                                ((MailWriteMailPanel)p).Open(basic_user_info.guid);
                                Close();
                            }));
                    }
                }
            }
            else
            {
                if (FriendManager.Instance.isInBlackList(basic_user_info.guid))
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS029"));
                    return;
                }
                // Only sends the request; this method does not set has_apply_friend_this_time.
                FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIEND_OPER_APPLY, basic_user_info.guid); //始终向服务器询问
            }
        }
        /// <summary>
        /// 英雄点击
        /// </summary>
        /// <param name="go"></param>
        void HeroInfoClick(GameObject go)
        {
            // Only slots whose hero exists and is active open details. The second argument is true
            // when the hero's owner is not the local player, judged from member info first and
            // otherwise from the message guid.
            GridHeroSquare gridHero = go.GetComponent<GridHeroSquare>();
            if (gridHero == null)
                return;
            if (gridHero.hero != null && gridHero.hero.IsActive)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>(
                    (Panel p) =>
                    {
                        if (_member_info != null)
                        {
                            ((NewHeroDetailPanel)p).Open(gridHero.hero.heroRecord.id, _member_info.player_guid != NetworkManager.Instance.Guid);
                        }
                        else if (message_ != null)
                        {
                            ((NewHeroDetailPanel)p).Open(gridHero.hero.heroRecord.id, message_.guid != NetworkManager.Instance.Guid);
                        }
                    }));
            }
        }

        /// <summary>
        /// 公会管理
        /// </summary>
        void ControlGuild(GameObject go)
        {
            // Opens guild management for the viewed member, passing the stored member info.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildControlPanel>(
                                                    (Panel panel) =>
                                                    {
                                                        ((GuildControlPanel)panel).Open(_member_info);
                                                    }));
        }

        public void Close()
        {
            // Also clears the static team-view flag, so the next open shows friend buttons
            // normally.
            Show = false;
            cache_is_team_other_view = false;
        }
    }
}
