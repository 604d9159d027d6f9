/*
 * Drives the main menu. OnEventSetup attaches a click handler to each function button and then
 * refreshes every red-dot hint. Most handlers start UIManager's AsyncGetPanel coroutine and call
 * Open on the panel the callback delivers. Some first check the player's level against the
 * function table, whether a function is open, or whether the mail list has loaded, and otherwise
 * show a notice or a tips panel, or send a request. The Refresh methods set each dot from the
 * manager singletons, and the mail dot is also tracked in a list that drives obj_add_red, while
 * Update asks for the chat cache every five seconds.
 */
using UnityEngine;
using DorneLix.Table;
using table;
using DorneLix.Network;
using proto;
using System.Collections.Generic;
using System;

namespace DorneLix.UI
{
    sealed class MainMenuPanel : Panel
    {
        /// <summary>
        /// Each click on obj_add_big_boxcollider flips this toggle.
        /// </summary>
        public UIToggle more_toggle;

        public GameObject mailBtn;

        /// <summary>
        /// Opens the hero panel once the player reaches the hero function's open level.
        /// </summary>
        public GameObject hero_btn;

        /// <summary>
        /// Switched on while a hero can be acted on or a soul can be summoned.
        /// </summary>
        public GameObject hero_btn_red;

        public GameObject line_up_btn;

        /// <summary>
        /// Like bag_btn, this needs the package function open, but it opens NewUserBagPanel
        /// instead.
        /// </summary>
        public GameObject equip_btn;

        public GameObject bag_btn;

        public GameObject chat_btn;

        /// <summary>
        /// Also opens the chat panel, through the same handler as chat_btn.
        /// </summary>
        public GameObject chat_bg_box;

        public GameObject set_btn;

        /// <summary>
        /// Opens survival skills above the open level, and a tips panel below it.
        /// </summary>
        public GameObject survive_btn;

        public GameObject mail_btn;

        public GameObject raiders_btn;

        public GameObject friends_btn;

        // The menu's explore, activity, team activity, colosseum, goblin merchant and VIP
        // buttons, wired to their handlers below.
        public GameObject explore_btn;

        public GameObject activity_btn;

        public GameObject team_activity_btn;

        public GameObject colosseum_btn;

        public GameObject goblin_btn;

        public GameObject vip_btn;

        /// <summary>
        /// RefreshChat binds this to an adapter for the newest world message, and its label's
        /// measured height picks the background size.
        /// </summary>
        public SlotChatItem chat_item;

        /// <summary>
        /// Shown with the newest world message and sized for one or more lines; hidden, with
        /// chat_btn shown instead, when there is no message text.
        /// </summary>
        public UISprite chat_bg;

        /// <summary>
        /// Red dots, each set by the matching Refresh method below.
        /// </summary>
        public UISprite survive_skill_learn_red;

        public UISprite mail_red;

        public UISprite friends_red;

        public UISprite lineup_red;

        public UISprite equip_red;

        public UISprite user_bag_red;

        /// <summary>
        /// RefreshChatRed sets chat_red and chat_red_2 to the same value.
        /// </summary>
        public UISprite chat_red;
        public UISprite chat_red_2;
        /// <summary>
        /// Shown while any object is tracked in obj_main_menu_func; OnEventSetup hides it before
        /// the first refresh.
        /// </summary>
        public UISprite obj_add_red;
        public GameObject obj_add_big_boxcollider;

        /// <summary>
        /// Seconds summed from Time.deltaTime, used by Update to split time into windows.
        /// </summary>
        private float time;
        public bool m_playDir = true;
        List<UITweener> m_startBtnAnims = new List<UITweener>();
        /// <summary>
        /// Index of the last five-second window in which the chat cache was requested; starting at
        /// 0 keeps the first five seconds from sending.
        /// </summary>
        private int last_time = 0;
        /// <summary>
        /// Length of each request window, in seconds.
        /// </summary>
        private int update_time=5;

        /// <summary>
        /// 创建一个主菜单的按钮列表
        /// </summary>
        List<GameObject> obj_main_menu_func = new List<GameObject>();

        //初始化所有包含了主要功能按钮等的事件响应函数。
        protected override void OnEventSetup()
        {
            // Each handler is added with +=, so running this setup twice would fire every handler
            // twice per click.
            UIEventListener.Get(hero_btn).onClick += OnNewHeroButtonClick;
            UIEventListener.Get(line_up_btn).onClick += OnNewMainLineUpButtonClick;
            UIEventListener.Get(bag_btn).onClick += OnMainBagButtonClick;
            UIEventListener.Get(equip_btn).onClick += OnMainEquipButtonClick;
            UIEventListener.Get(chat_btn).onClick += OnChatButtonClick;
            UIEventListener.Get(chat_bg_box).onClick += OnChatButtonClick;
            UIEventListener.Get(set_btn).onClick += OnSetBtnClick;
            UIEventListener.Get(survive_btn).onClick += OnMainLineUpSkillButtonClick;
            UIEventListener.Get(mail_btn).onClick += OnMailButtonClick;
            UIEventListener.Get(raiders_btn).onClick += OnRaidersClick;
            UIEventListener.Get(friends_btn).onClick += OnFriendButtonClick;
            UIEventListener.Get(obj_add_big_boxcollider).onClick += AddBigBox;
            UIEventListener.Get(explore_btn).onClick += OnMainExploreButtonClick;
            UIEventListener.Get(activity_btn).onClick += OnMainActivityButtonClick;
            UIEventListener.Get(team_activity_btn).onClick += OnTeamActivityButtonClick;
            UIEventListener.Get(colosseum_btn).onClick += OnColosseumButtonClick;
            UIEventListener.Get(goblin_btn).onClick += OnGoblinButtonClick;
            UIEventListener.Get(vip_btn).onClick += OnVipButtonClick;
            // The summary dot is hidden first; RefreshRedHint turns it back on through
            // RefreshMailRed if mail has a dot.
            obj_add_red.gameObject.SetActive(false);

            RefreshRedHint();
        }

        /// <summary>
        /// 附属菜单大boxcollider 点击事件
        /// </summary>
        /// <param name="go"></param>
        void AddBigBox(GameObject go)
        {
            more_toggle.value = !more_toggle.value;
        }

        protected override void OnVisible()
        {
            base.OnVisible();
        }

        /// <summary>
        /// Shows the newest world-chat line: the adapter takes the type of channel 0's last
        /// message, if there is one, and the text ChatManager builds for the world channel.
        /// </summary>
        public void RefreshChat()
        {
            ChatAdapter adapter = new ChatAdapter();
            adapter.index = 0;
            if (ChatManager.Instance.chat_channels[0].msgs.Count > 0)
            {
                adapter.chat_type = ChatManager.Instance.chat_channels[0].msgs[ChatManager.Instance.chat_channels[0].msgs.Count - 1].type;
            }
            adapter.label_text = ChatManager.Instance.BuildNewMsgShow(proto.ChatType.CHAT_TYPE_WORLD);
            chat_item.BindData(adapter);

            // Empty text hides the background and shows the plain chat button; otherwise the
            // background replaces the button.
            if (adapter.label_text == string.Empty)
            {
                chat_bg.gameObject.SetActive(false);
                chat_btn.gameObject.SetActive(true);
            }
            else
            {
                chat_bg.gameObject.SetActive(true);
                chat_btn.gameObject.SetActive(false);
                // Integer division counts label lines: with fontSize 20 and spacingY 4, a height
                // of 24 gives 1 and a 48-high background, while 48 gives 2 and an 81-high one.
                if ((chat_item.label_text.height / (chat_item.label_text.fontSize + chat_item.label_text.spacingY)) == 1)
                { chat_bg.height = 48; }
                else
                { chat_bg.height = 81; }
            }
        }

        public void RefreshHeroRed()
        {
            hero_btn_red.SetActive(HeroManager.Instance.HaveHeroCanDoSamething() || HeroManager.Instance.HaveSoulCanSummon);
        }

        /// <summary>
        /// The lineup dot stays off until the trainees function is open; the bag and equip dots
        /// come straight from ItemManager.
        /// </summary>
        public void RefreshLineUpAndPackageRed()
        {
            if(UserManager.Instance.IsFuncOpen(FunctionID.FUNCTION_ID_TRAINEES))
                lineup_red.gameObject.SetActive(LineUpManager.Instance.IsLineUpRedOn(null,true, true, LineUpManager.Instance.GetLineUpIndexByType(proto.LineUpType.LINE_UP_TYPE_NORMAL)));
            else
                lineup_red.gameObject.SetActive(false);
            user_bag_red.gameObject.SetActive(ItemManager.Instance.IsUserBagRedOn(-1, true));
            equip_red.gameObject.SetActive(ItemManager.Instance.UserEquipRedOn());
        }

        public void RefreshMailRed()
        {
            // Before the full list has arrived, the server's unread count also lights the dot;
            // afterwards only UnReadAllMailNum counts.
            if (MailManger.Instance.has_refresh_full_list == false)
            {
                mail_red.gameObject.SetActive(MailManger.Instance.mail_unread_num > 0 || MailManger.Instance.UnReadAllMailNum() > 0);
            }
            else
            {
                mail_red.gameObject.SetActive((MailManger.Instance.UnReadAllMailNum() > 0));
            }
            // Reports the mail dot into the tracked set, and shows obj_add_red while any tracked
            // dot is on.
            obj_add_red.gameObject.SetActive(NotifyMainMenuRed(mail_red.gameObject, mail_red.gameObject.activeSelf));
        }

        public void RefreshSurvivalSkillRed()
        {
            // A function not yet open shows no dot, a newly opened one always shows it, and
            // otherwise LineUpSkillsManager decides.
            if (UserManager.Instance.IsFuncOpen(FunctionID.FUNCTION_ID_SURVIVAL_SKILLS))
            {
                if (UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.FUNCTION_ID_SURVIVAL_SKILLS))
                {
                    survive_skill_learn_red.gameObject.SetActive(true);
                    return;
                }
                survive_skill_learn_red.gameObject.SetActive(LineUpSkillsManager.Instance.SkillShowRedPoints());
            }
            else
                survive_skill_learn_red.gameObject.SetActive(false);
        }

        public void RefreshAchievementRed()
        {
        }

        public void RefreshFreindRed()
        {
            // Also lit while the friend function counts as newly opened.
            friends_red.gameObject.SetActive(FriendManager.Instance.HasRedToShow() || UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.FUNCTION_ID_FRIEND));
        }

        public void RefreshChatRed()
        {
            // Guild news only counts for a player in a guild; private news always counts.
            bool result = ((ChatManager.Instance.chanenels_guild_has_news && GuildManager.Instance.IsHaveGuild(false))
                || ChatManager.Instance.chanenels_private_has_news);
            chat_red.gameObject.SetActive(result);
            chat_red_2.gameObject.SetActive(result);
        }

        /// <summary>
        /// Runs each red-dot refresh in turn; of these, only the mail refresh changes obj_add_red.
        /// </summary>
        public void RefreshRedHint()
        {
            RefreshHeroRed();
            RefreshSurvivalSkillRed();
            RefreshMailRed();
            RefreshAchievementRed();
            RefreshFreindRed();
            RefreshLineUpAndPackageRed();
            RefreshChatRed();
        }



        /// <summary>
        /// Sends once per five-second window. Trace: when (int)time reaches 5 the window is 1,
        /// which differs from last_time 0, so it sends and records 1. Later frames up to 9 seconds
        /// match and skip, and 10 sends window 2. A window is skipped if no frame lands while the
        /// whole seconds equal 5, 10, and so on.
        /// </summary>
        private void Update()
        {
            time += Time.deltaTime;

            if ((int)time % update_time == 0 && (int)time / update_time != last_time && (int)time > 1)
            {
                last_time = (int)time / update_time;
                ChatManager.Instance.Send_MSG_CS_ChatCacheList(unchecked((ChatType)(-1)));
            }
         
        }

        private void OnBayClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine
            (
                UIManager.Instance.AsyncGetPanel<BayMainPanel>
                (
                    (p) =>
                    {
                        BayMainPanel _p = p as BayMainPanel;
                        _p.Open();
                    }
                    ,
                    false,
                    false
                )
            );
        }

        private void OnExchangeButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine
            (
                UIManager.Instance.AsyncGetPanel<SetExchangePanel>
                (
                    (p) =>
                    {
                        var _p = p as SetExchangePanel;

                        if (_p)
                            _p.Open(SetExchangePanel.Page.EquipAttach);
                    }
                    ,
                    false,
                    false
                )
            );
        }

        private void OnUserInfoClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine
            (
                UIManager.Instance.AsyncGetPanel<UserInfoPanel>
                (
                    (p) =>
                    {
                        var _p = p as UserInfoPanel;

                        if (_p)
                            _p.Show = !_p.Show;
                    }
                    ,
                    false,
                    false
                )
            );
        }

        private void OnMainBagButtonClick(GameObject go)
        {
            if (!UserManager.Instance.IsFuncOpen(FunctionID.FUNCTION_ID_PACKAGE, true)) { return; }
            // Like the other panel-opening handlers, this runs AsyncGetPanel as a coroutine on
            // UIManager, not on this panel, and calls Open in the callback.
            UIManager.Instance.StartCoroutine
            (
                UIManager.Instance.AsyncGetPanel<UserBagPanel>
                (
                    (p) =>
                    {
                        UserBagPanel _p = p as UserBagPanel;
                        _p.Open(true);
                    }
                    ,
                    false,
                    false
                )
            );
        }

        /// <summary>
        /// Shares the bag button's package-function check, but opens NewUserBagPanel at page 0.
        /// </summary>
        private void OnMainEquipButtonClick(GameObject go)
        {
            if (!UserManager.Instance.IsFuncOpen(FunctionID.FUNCTION_ID_PACKAGE, true))
            {
                return;
            }
            UIManager.Instance.StartCoroutine
            (
                UIManager.Instance.AsyncGetPanel<NewUserBagPanel>
                (
                    (p) =>
                    {
                        NewUserBagPanel _p = p as NewUserBagPanel;
                        _p.Open(0);
                    }
                    ,
                    false,
                    false
                )
            );
        }

        void OnMainBattleButtonClick(GameObject go)
        {
        }

        /// <summary>
        /// With no function record the click does nothing. Below the record's open level, a notice
        /// is built from the record's tip string with the level filled in; otherwise the hero panel
        /// opens.
        /// </summary>
        private void OnNewHeroButtonClick(GameObject go)
        {
            var record = TableManager.Instance.function_config_.GetRecord((int)FunctionID.FUNCTION_ID_HERO);
            if (record == null) { return; }
            int function_open_level = record.open_level;
            if (UserManager.Instance.DynamicInfo.level >= function_open_level)
            {
                UIManager.Instance.StartCoroutine
                (
                    UIManager.Instance.AsyncGetPanel<NewUserHeroPanel>
                    (
                        (p) =>
                        {
                            NewUserHeroPanel _p = p as NewUserHeroPanel; _p.Open();
                        }
                        ,
                        false,
                        false
                    )
                );
            }
            else
            {
                UIManager.Instance.Notice(string.Format(StringTable.getValue(record.unopend_tips), function_open_level));
            }
        }

        private void OnNewMainLineUpButtonClick(GameObject go)
        {
            // The lineup screen is opened by LineUpManager, not through AsyncGetPanel.
            LineUpManager.Instance.OpenLineUp(LineUpType.LineUpType_Normal);
        }

        private void OnSetBtnClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine
                   (
                       UIManager.Instance.AsyncGetPanel<NewSystemSettingsPanel>
                       (
                           (p) =>
                           {
                               NewSystemSettingsPanel _p = p as NewSystemSettingsPanel; _p.Open();
                           }
                           ,
                           false,
                           false
                       )
                   );
        }

        private void OnMainLineUpSkillButtonClick(GameObject go)
        {

            var record = TableManager.Instance.function_config_.GetRecord((int)FunctionID.FUNCTION_ID_SURVIVAL_SKILLS);
            int function_open_level = record.open_level;
            if (UserManager.Instance.DynamicInfo.level >= function_open_level)
            {
                UIManager.Instance.StartCoroutine
                    (
                        UIManager.Instance.AsyncGetPanel<SurvivalSkillsPanel>
                        (
                            (p) =>
                            {
                                SurvivalSkillsPanel _p = p as SurvivalSkillsPanel; _p.Open();
                            }
                            ,
                            false,
                            false
                        )
                    );
                // Called right after the coroutine is started, not from inside its callback, and
                // only when the level check passes.
                UserManager.Instance.IsNewFunctionHadOpen((uint)FunctionID.FUNCTION_ID_SURVIVAL_SKILLS);
            }
            else
            {
                // Below the open level a tips panel opens instead of a notice.
                UIManager.Instance.StartCoroutine
                (
                    UIManager.Instance.AsyncGetPanel<MainTipsPanel>
                    (
                        (p) =>
                        {
                            MainTipsPanel _p = p as MainTipsPanel; _p.Open((int)FunctionID.FUNCTION_ID_SURVIVAL_SKILLS);
                        }
                        ,
                        false,
                        false
                    )
                );
            }
        }

        private void Test(object param_1)
        {
        }

        /// <summary>
        /// The activity and team activity buttons share SinglePvePanel and differ only in the panel
        /// type passed to Open.
        /// </summary>
        private void OnMainActivityButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine
            (
                UIManager.Instance.AsyncGetPanel<SinglePvePanel>
                (
                    (p) =>
                    {
                        SinglePvePanel _p = p as SinglePvePanel; _p.Open(PveActivityPanelType.Single);
                    }
                    ,
                    false,
                    false
                )
            );
        }

        private void OnMainGuildButtonClick(GameObject go)
        {
            if (GuildManager.Instance.IsHaveGuild(false))
            {
                GuildManager.Instance.SendGuildMainOpenMsg();
            }
            else
            {
                NetworkManager.Instance.SendMessage(new MSG_CS_ALLGuild());
            }
        }
        private void OnTeamActivityButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine
            (
                UIManager.Instance.AsyncGetPanel<SinglePvePanel>
                (
                    (p) =>
                    {
                        SinglePvePanel _p = p as SinglePvePanel; _p.Open(PveActivityPanelType.Team);
                    }
                    ,
                    false,
                    false
                )
            );
        }

        private void OnMainExploreButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine
            (
                UIManager.Instance.AsyncGetPanel<ExploreMapPanel>
                (
                    (p) =>
                    {
                        ExploreMapPanel _p = p as ExploreMapPanel; _p.Open(ExploreMapType.EXPLORE_MAP_TYPE_SPECIAL);
                    }
                    ,
                    false,
                    false
                )
            );
        }

        /// <summary>
        /// Handles clicks on both chat_btn and chat_bg_box.
        /// </summary>
        private void OnChatButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine
            (
                UIManager.Instance.AsyncGetPanel<ChatPanel>
                (
                    (p) =>
                    {
                        ChatPanel _p = p as ChatPanel; _p.Open(0);
                    }
                    ,
                    false,
                    false
                )
            );
        }

        private void OnColosseumButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine
            (
                UIManager.Instance.AsyncGetPanel<ColosseumPanel>
                (
                    (p) =>
                    {
                        ColosseumPanel _p = p as ColosseumPanel; _p.Open();
                    }
                    ,
                    false,
                    false
                )
            );
        }

        /// <summary>
        /// Sets the manager's flag before sending the friend-info request, with -1 cast unchecked
        /// to FriendInfoType; no panel is opened here.
        /// </summary>
        private void OnFriendButtonClick(GameObject go)
        {
            FriendManager.Instance.just_for_open_friends_panel = true;
            FriendManager.Instance.Send_MSG_CS_FriendInfo(unchecked((FriendInfoType)(-1)));
        }

        private void OnMailButtonClick(GameObject go)
        {
            // Until has_refresh_full_list is true, a click only requests the full mail list; after
            // that it opens the mail panel.
            if (MailManger.Instance.has_refresh_full_list == false)
            { MailManger.Instance.send_MSG_CS_MailFullList(); }
            else
            {
                UIManager.Instance.StartCoroutine
                (
                    UIManager.Instance.AsyncGetPanel<MailPanel>
                    (
                        (p) =>
                        {
                            MailPanel _p = p as MailPanel; _p.Open();
                        }
                        ,
                        false,
                        false
                    )
                );
            }
        }

        private void OnRaidersClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine
                (
                    UIManager.Instance.AsyncGetPanel<MainRaidersPanel>
                    (
                        (p) =>
                        {
                            MainRaidersPanel _p = p as MainRaidersPanel;
                            _p.Open();
                        }
                        ,
                        false,
                        false
                    )
                );
        }

        private void OnStoryButtonClick(GameObject go)
        {
            NewStoryPanel panel = null;

            UIManager.Instance.StartCoroutine
            (
                UIManager.Instance.AsyncGetPanel<NewStoryPanel>
                (
                    (p) =>
                    {
                        panel = p as NewStoryPanel;
                        MainRoot.Instance.StartCoroutine(panel.OpenByCoroutine(5));
                    }
                    ,
                    false,
                    false
                )
            );
        }

        private void OnVipButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine
                (
            UIManager.Instance.AsyncGetPanel<VipDetailPanel>
            (
                (p) =>
                {
                    VipDetailPanel _p = p as VipDetailPanel; _p.Open();
                }
                ,
                false,
                false
            ));
        }

        private void OnMixIntoClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine
            (
             UIManager.Instance.AsyncGetPanel<MixingIntoPanel>
             (
                 (p) =>
                 {
                     MixingIntoPanel _p = p as MixingIntoPanel; _p.Open();
                 }
                 ,
                 false,
                 false
             )
         );
        }

        private void OnGoblinButtonClick(GameObject go)
        {
            // Same check as the hero button: no record means no action, and a level below the
            // record's open level shows its formatted tip.
            var _record_ = TableManager.Instance.function_config_.GetRecord((int)FunctionID.FUNCTION_ID_GOBLIN);
            if (_record_ == null) { return; }
            int _func_open_lvl_ = _record_.open_level;
            if (UserManager.Instance.DynamicInfo.level >= _func_open_lvl_)
            {
                UIManager.Instance.StartCoroutine
                (
                    UIManager.Instance.AsyncGetPanel<GoblinMerchantPanel>
                    (
                        (p) =>
                        {
                            GoblinMerchantPanel _p = p as GoblinMerchantPanel; _p.Open();

                        }
                        ,
                        false,
                        false
                    )
                );
            }
            else
            {
                UIManager.Instance.Notice(string.Format(StringTable.getValue(_record_.unopend_tips), _func_open_lvl_));
            }
        }

        private void Test_Story_Finished(StoryDelegateParam param)
        {
            UIManager.Instance.Notice(string.Format("story id={0}", param.story_id));
        }

        /// <summary>
        /// Keeps obj_main_menu_func as a set of objects whose dot is on, and reports whether any
        /// remain. Example: a mail dot turning on adds mail_red and returns true; turning it off
        /// removes it and returns false if nothing else is tracked; repeating the same state
        /// changes nothing.
        /// </summary>
        private bool NotifyMainMenuRed(GameObject func_obj, bool show_red)
        {
            if (obj_main_menu_func.Contains(func_obj))
            {
                if (!show_red)
                {
                    obj_main_menu_func.Remove(func_obj);
                }
            }
            else
            {
                if (show_red)
                {
                    obj_main_menu_func.Add(func_obj);
                }
            }
            return obj_main_menu_func.Count > 0;
        }
    }
}
