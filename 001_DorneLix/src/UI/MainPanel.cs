/*
 * Drives the main-city screen: it wires the top-bar and side buttons to panels, maps each scene
 * building to a function ID, and keeps building names, red dots, combat power, countdowns and
 * guide animations in step with manager state. OnEventSetup runs once: it wires the click
 * handlers, builds the building maps through ReSetBuildId and subscribes to lineup and power
 * events, which OnDestroy must unsubscribe one for one. OnVisible and UpdateInfo pull fresh data
 * each time the panel shows. RefreshAllRedPoints walks the building map and hands each function to
 * its own Fresh method. Every per-building red dot goes through SetBuildRed, which lights at most
 * one marker from an array.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Evteno;
using DorneLix.Network;
using DorneLix.Locale;
using DorneLix.Util;
using DorneLix.Table;
using static HyperlinkSystem;
using table;

namespace DorneLix.UI
{
    /// <summary>
    /// Main-city panel that wires the side buttons, maps each scene building to a function ID, and
    /// shows the player's name, level, power and red dots.
    /// </summary>
    internal sealed class MainPanel : Panel
    {
        /// <summary>
        /// Shown as "Lv." plus the level by UpdateInfo.
        /// </summary>
        public UILabel lb_user_level;

        public UILabel lb_user_name;

        /// <summary>
        /// Clicking this opens UpgradePowerPanel; the power text itself lives in lb_power_num.
        /// </summary>
        public GameObject obj_power_btn;
        public UILabel lb_power_num;


        public GameObject obj_package_activity;//节日礼包
        public GameObject obj_package_activity_red_dot;
        public GameObject obj_activity_task;  //马尔奖活动
        public GameObject obj_activity_task_red_dot;
        public GameObject obj_activity; //活动显示
        public GameObject obj_activity_red_dot;
        public GameObject obj_first_charge;//首充
        public GameObject obj_first_charge_red_dot;
        public UISprite sp_first_charge;
        public UILabel lb_first_charge;
        public GameObject obj_beginner_task;//新服活动
        public GameObject obj_beginner_task_red_dot;
        public UILabel lb_beginner_time;

        public GameObject obj_rank; //排行显示
        /// <summary>
        /// Shown only while the TREASURE_BAY function is open; see UpdateTBayIcon.
        /// </summary>
        public GameObject obj_treasure_bay; //聚宝盆
        /// <summary>
        /// Countdown label driven by the LeftTime coroutine, which runs on this label rather than
        /// on the panel.
        /// </summary>
        public UILabel lb_left_time;
        public Animation ani_bay_disappear;
        public UISprite sp_bay_red;


        public GameObject obj_user_info_btn; //玩家信息按钮
        public GameObject obj_new_func_open;//出现新功能
        public GameObject obj_barrel_pop;//酒桶狂欢
        public GameObject obj_barrel_kingdom;//酒桶王国
        /// <summary>
        /// Black-market tween object, shown by PlayRoyalStore only when CheckRoyalStoreOpen finds a
        /// live group, and hidden again by RoyalInactive and OnInvisible.
        /// </summary>
        public TweenAlpha ta_obj_royal_;    //皇家黑市
        /// <summary>
        /// Scene building object to function ID; -1 marks a building with no linked function, which
        /// OnClickBuilding answers with a "not open" notice. Filled once by ReSetBuildId.
        /// </summary>
        private Dictionary<GameObject, int> dic_buildings = new Dictionary<GameObject, int>();
        /// <summary>
        /// Function ID to that building's name object, toggled by RefreshBuildingName; only
        /// buildings whose MainSceneBuildingReds component was found get an entry.
        /// </summary>
        private Dictionary<int, GameObject> dic_buildings_name = new Dictionary<int, GameObject>();
        /// <summary>
        /// Scene building object to its array of red-dot objects; SetBuildRed shows at most one of
        /// them. Buildings without a MainSceneBuildingReds component have no entry, so every lookup
        /// is guarded by ContainsKey.
        /// </summary>
        private Dictionary<GameObject, GameObject[]> dic_buildings_reds = new Dictionary<GameObject, GameObject[]>();

        public MainMenuPanel menu;
        public MainTaskPreview task_preview;
        /// <summary>
        /// Child "tips_new_explore_level" under the adventure building, looked up in OnEventSetup;
        /// Update activates it and loops its animation while explore_guide_show is true.
        /// </summary>
        private GameObject exploreGuide;
        private Animation exploreAnims;
        /// <summary>
        /// Set by UpdateExploreGuide and read every frame by Update.
        /// </summary>
        private bool explore_guide_show = false;

        /// <summary>
        /// Shorthand for the scene-building singleton that ReSetBuildId and the Fresh methods read
        /// building objects from.
        /// </summary>
        private MainSceneObjects msObjects
        {
            get { return MainSceneObjects.Instance; }
        }

        public MainPanel()
        {
        }

        protected override void OnLoadRes()
        {
            //@guide
            AddLoadRes("Story/animation_xinguanqiazhiyin", ResourceManager.AssetType.UI);
        }

        /// <summary>
        /// One-time setup; it must run before the first OnVisible, because UpdateExploreGuide uses
        /// exploreGuide and RefreshAllRedPoints reads the dictionaries filled here.
        /// </summary>
        protected override void OnEventSetup()
        {
            // Re-evaluates the treasure-bay icon whenever the prop notifier fires, since its red
            // dot depends on usable props.
            UIManager.Instance.propNotifyer.Register(this, UpdateTBayIcon);
            MainSceneObjects objs = MainRoot.Instance.GetScenePrefab().GetComponent<MainSceneObjects>();
            // FindChild returns null when the child is missing, so .gameObject would throw here;
            // the adventure prefab must contain this child.
            exploreGuide = objs.adventure.FindChild("tips_new_explore_level").gameObject;
            exploreAnims = exploreGuide.GetComponent<Animation>();
            UIEventListener.Get(obj_user_info_btn).onClick += OnUserInfoClick;
            UIEventListener.Get(obj_rank).onClick += OnRankClick;
            UIEventListener.Get(obj_treasure_bay.gameObject).onClick += OnTbayClick;
            UIEventListener.Get(obj_package_activity).onClick += OnPackageActivityClick;
            UIEventListener.Get(obj_activity_task.gameObject).onClick += OnDailyCheckClick;
            UIEventListener.Get(obj_activity.gameObject).onClick += OnActivityOpen;
            UIEventListener.Get(obj_first_charge.gameObject).onClick += FirstRechargeClick;
            UIEventListener.Get(obj_beginner_task.gameObject).onClick += BeginnerTaskClick;
            UIEventListener.Get(obj_power_btn).onClick += OnAddPowerClick;

            //请求聊天记录
            ChatManager.Instance.Send_MSG_CS_ChatCacheList((proto.ChatType)(-1), true);
            //构建mainpanel的建筑记录-event建筑id的关联
            ReSetBuildId();
            // Must follow ReSetBuildId, because it iterates dic_buildings_name, which ReSetBuildId
            // fills.
            RefreshBuildingName();
            
            //task
            RefreshTaskPreview();
            // Each lineup or power event refreshes both the power label (this block) and the
            // lineup red dot (next block); every Subscribe here has a matching Unsubscribe in
            // OnDestroy.
            GameEvent.Subscribe(EventType.COMBAT_DELTA_POWER, UpdateCombatPower);
            GameEvent.Subscribe(EventType.LINEUP_ADD_CAPTAIN, UpdateCombatPower);
            GameEvent.Subscribe(EventType.LINEUP_REMOVE_CAPTAIN, UpdateCombatPower);
            GameEvent.Subscribe(EventType.LINEUP_ROTATE_IN, UpdateCombatPower);
            GameEvent.Subscribe(EventType.LINEUP_ROTATE_OUT, UpdateCombatPower);
            GameEvent.Subscribe(EventType.LINEUP_ROTATE_ALL_UPDATE, UpdateCombatPower);

            GameEvent.Subscribe(EventType.COMBAT_DELTA_POWER, UpdateLineUpRed);
            GameEvent.Subscribe(EventType.LINEUP_ADD_CAPTAIN, UpdateLineUpRed);
            GameEvent.Subscribe(EventType.LINEUP_REMOVE_CAPTAIN, UpdateLineUpRed);
            GameEvent.Subscribe(EventType.LINEUP_ROTATE_IN, UpdateLineUpRed);
            GameEvent.Subscribe(EventType.LINEUP_ROTATE_OUT, UpdateLineUpRed);
            GameEvent.Subscribe(EventType.LINEUP_ROTATE_ALL_UPDATE, UpdateLineUpRed);
            GameEvent.Subscribe(EventType.LINEUP_NEED_TO_WEAR_EQUIP, UpdateLineUpRed);
        }

        /// <summary>
        /// Removes exactly the fourteen subscriptions added in OnEventSetup so the event system
        /// keeps no handler on a destroyed panel; base.OnDestroy runs last.
        /// </summary>
        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(EventType.COMBAT_DELTA_POWER, UpdateCombatPower);
            GameEvent.Unsubscribe(EventType.LINEUP_ADD_CAPTAIN, UpdateCombatPower);
            GameEvent.Unsubscribe(EventType.LINEUP_REMOVE_CAPTAIN, UpdateCombatPower);
            GameEvent.Unsubscribe(EventType.LINEUP_ROTATE_IN, UpdateCombatPower);
            GameEvent.Unsubscribe(EventType.LINEUP_ROTATE_OUT, UpdateCombatPower);
            GameEvent.Unsubscribe(EventType.LINEUP_ROTATE_ALL_UPDATE, UpdateCombatPower);

            GameEvent.Unsubscribe(EventType.COMBAT_DELTA_POWER, UpdateLineUpRed);
            GameEvent.Unsubscribe(EventType.LINEUP_ADD_CAPTAIN, UpdateLineUpRed);
            GameEvent.Unsubscribe(EventType.LINEUP_REMOVE_CAPTAIN, UpdateLineUpRed);
            GameEvent.Unsubscribe(EventType.LINEUP_ROTATE_IN, UpdateLineUpRed);
            GameEvent.Unsubscribe(EventType.LINEUP_ROTATE_OUT, UpdateLineUpRed);
            GameEvent.Unsubscribe(EventType.LINEUP_ROTATE_ALL_UPDATE, UpdateLineUpRed);
            GameEvent.Unsubscribe(EventType.LINEUP_NEED_TO_WEAR_EQUIP, UpdateLineUpRed);
            base.OnDestroy();
        }

        /// <summary>
        /// Builds the three building maps once. The Count guard makes repeat calls no-ops, since
        /// Dictionary.Add throws on a duplicate key. The first block assigns each building's click
        /// function ID (-1 for none); the second collects red-dot arrays and name objects from each
        /// building's MainSceneBuildingReds component. The name map can use an ID even where the
        /// click map holds -1 (colossuem, blacksmith, blackcar, island, congress). entryworld,
        /// entrypvp and worldboss get red arrays but no name entry.
        /// </summary>
        private void ReSetBuildId()
        {
            if (dic_buildings.Count > 0)
            {
                return;
            }

            var bd = msObjects.summons.gameObject;
            dic_buildings.Add(bd, (int)FunctionID.SUMMON);
            bd = msObjects.adventure.gameObject;
            dic_buildings.Add(bd, (int)FunctionID.ADVENTURE);
            bd = msObjects.bulletin.gameObject;
            dic_buildings.Add(bd, (int)FunctionID.TAVERN);
			bd = msObjects.arena.gameObject;
			dic_buildings.Add(bd, (int)FunctionID.PVP);
			bd = msObjects.aggregate.gameObject;
			dic_buildings.Add(bd, (int)FunctionID.ACTIVITY);
			bd = msObjects.guild.gameObject;
			dic_buildings.Add(bd, (int)FunctionID.GUILD);
			bd = msObjects.colossuem.gameObject;
			dic_buildings.Add(bd, -1);
			bd = msObjects.company.gameObject;
			dic_buildings.Add(bd, (int)FunctionID.STORE);
			bd = msObjects.blacksmith.gameObject;
			dic_buildings.Add(bd, -1);
			bd = msObjects.blackcar.gameObject;
			dic_buildings.Add(bd, -1);

            bd = msObjects.island.gameObject;
            dic_buildings.Add(bd, -1);

            bd = msObjects.entryworld.gameObject;
            dic_buildings.Add(bd, -1);

            bd = msObjects.entrypvp.gameObject;
            dic_buildings.Add(bd, -1);

            bd = msObjects.congress.gameObject;
            dic_buildings.Add(bd, -1);

            bd = msObjects.worldboss.gameObject;
            dic_buildings.Add(bd, -1);

            //建筑红点
            MainSceneBuildingReds temp_building;

            // Buildings lacking a MainSceneBuildingReds component are skipped, so they get neither
            // a red-dot entry nor a name entry.
            bd = msObjects.summons.gameObject;
            temp_building = bd.GetComponent<MainSceneBuildingReds>();
            if (temp_building != null)
            {
                dic_buildings_reds.Add(bd, temp_building.reds);
                dic_buildings_name.Add((int)FunctionID.SUMMON, temp_building.building_name);
            }

            bd = msObjects.adventure.gameObject;
            temp_building = bd.GetComponent<MainSceneBuildingReds>();
            if (temp_building != null)
            {
                dic_buildings_reds.Add(bd, temp_building.reds);
                dic_buildings_name.Add((int)FunctionID.ADVENTURE, temp_building.building_name);
            }

            bd = msObjects.bulletin.gameObject;
            temp_building = bd.GetComponent<MainSceneBuildingReds>();
            if (temp_building != null)
            {
                dic_buildings_reds.Add(bd, temp_building.reds);
                dic_buildings_name.Add((int)FunctionID.TAVERN, temp_building.building_name);
            }

			bd = msObjects.arena.gameObject;
			temp_building = bd.GetComponent<MainSceneBuildingReds>();
			if (temp_building != null)
			{
				dic_buildings_reds.Add(bd, temp_building.reds);
				dic_buildings_name.Add((int)FunctionID.PVP, temp_building.building_name);
			}
			
			bd = msObjects.aggregate.gameObject;
			temp_building = bd.GetComponent<MainSceneBuildingReds>();
			if (temp_building != null)
			{
				dic_buildings_reds.Add(bd, temp_building.reds);
				dic_buildings_name.Add((int)FunctionID.ACTIVITY, temp_building.building_name);
			}
			
			bd = msObjects.guild.gameObject;
			temp_building = bd.GetComponent<MainSceneBuildingReds>();
			if (temp_building != null)
			{
				dic_buildings_reds.Add(bd, temp_building.reds);
				dic_buildings_name.Add((int)FunctionID.GUILD, temp_building.building_name);
			}
			
			bd = msObjects.colossuem.gameObject;
			temp_building = bd.GetComponent<MainSceneBuildingReds>();
			if (temp_building != null)
			{
				dic_buildings_reds.Add(bd, temp_building.reds);
				dic_buildings_name.Add((int)FunctionID.CAVE, temp_building.building_name);
			}
			
			bd = msObjects.company.gameObject;
			temp_building = bd.GetComponent<MainSceneBuildingReds>();
			if (temp_building != null)
			{
				dic_buildings_reds.Add(bd, temp_building.reds);
				dic_buildings_name.Add((int)FunctionID.STORE, temp_building.building_name);
			}
			
			bd = msObjects.blacksmith.gameObject;
			temp_building = bd.GetComponent<MainSceneBuildingReds>();
			if (temp_building != null)
			{
				dic_buildings_reds.Add(bd, temp_building.reds);
				dic_buildings_name.Add((int)FunctionID.HERO_EQUIP, temp_building.building_name);
			}
			
			bd = msObjects.blackcar.gameObject;
			temp_building = bd.GetComponent<MainSceneBuildingReds>();
			if (temp_building != null)
			{
				dic_buildings_reds.Add(bd, temp_building.reds);
				dic_buildings_name.Add((int)FunctionID.CARRY_TASK, temp_building.building_name);
			}

            bd = msObjects.island.gameObject;
            temp_building = bd.GetComponent<MainSceneBuildingReds>();
            if (temp_building != null)
            {
                dic_buildings_reds.Add(bd, temp_building.reds);
                dic_buildings_name.Add((int)FunctionID.DESERT_ISLAND, temp_building.building_name);
            }

            bd = msObjects.entryworld.gameObject;
            temp_building = bd.GetComponent<MainSceneBuildingReds>();
            if (temp_building != null)
            {
                dic_buildings_reds.Add(bd, temp_building.reds);
            }

            bd = msObjects.entrypvp.gameObject;
            temp_building = bd.GetComponent<MainSceneBuildingReds>();
            if (temp_building != null)
            {
                dic_buildings_reds.Add(bd, temp_building.reds);
            }

            bd = msObjects.congress.gameObject;
            temp_building = bd.GetComponent<MainSceneBuildingReds>();
            if (temp_building != null)
            {
                dic_buildings_reds.Add(bd, temp_building.reds);
                dic_buildings_name.Add((int)FunctionID.PRESTIGE, temp_building.building_name);
            }

            bd = msObjects.worldboss.gameObject;
            temp_building = bd.GetComponent<MainSceneBuildingReds>();
            if (temp_building != null)
            {
                dic_buildings_reds.Add(bd, temp_building.reds);
            }

        }

        /// <summary>
        /// Shows each building's name object only while its function is open; false is passed as
        /// IsFuncOpen's second argument here and in RefreshAllRedPoints.
        /// </summary>
        public void RefreshBuildingName()
        {
            foreach (var item in dic_buildings_name)
            {
                item.Value.gameObject.SetActive(UserManager.Instance.IsFuncOpen((FunctionID)item.Key, false));
            }
        }

        /// <summary>
        /// Click handler for a scene building. fun_id stays -2 for an object not in dic_buildings,
        /// and both -2 and 0 fall through without sound or action. -1 plays the click sound and
        /// shows the "function not open" notice. A positive ID jumps to the function when open, or
        /// otherwise opens MainTipsPanel, but only when its config row has unopened_show == 1.
        /// </summary>
        public void OnClickBuilding(GameObject go)
        {
            int fun_id = -2;
            if (dic_buildings.ContainsKey(go))
            {
                fun_id = dic_buildings[go];
            }

            //没有关联功能ID
            if (fun_id == -1)
            {
                UISound.Play(10001);
                UIManager.Instance.Notice(StringTable.getValue("D_MAIN_FUNCTION_NOT_OPEN"));
                return;
            }

            if (fun_id > 0)
            {
                UISound.Play(10001);
                if (UserManager.Instance.IsFuncOpen((FunctionID)fun_id))
                {
                    FuncJump.DoJumpFunctionTable((FunctionID)fun_id, null);
                }
                else
                {
                    var function_record = TableManager.Instance.function_config_.GetRecord(fun_id);
                    if (function_record != null && function_record.unopened_show == 1)
                    {
                        //显示建筑信息
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MainTipsPanel>(p => {
                            var panel = p as MainTipsPanel;
                            panel.Open(function_record.id);
                        }));
                    }
                }
            }
        }

        /// <summary>
        /// Shows the task preview only when the TASK function is open and the daily preview list is
        /// non-empty.
        /// </summary>
        public void RefreshTaskPreview()
        {
            bool task_on = false;
            if (UserManager.Instance.IsFuncOpen(FunctionID.TASK))
            {
                // 任务开关
                if (MissionManager.Instance.DailyTaskPreviewList().Count > 0)
                {
                    task_on = true;
                }
            }

            // The state before SetActive is captured so the intro animation plays only on a
            // hidden-to-shown transition, not on every refresh.
            bool was_active = task_preview.gameObject.activeSelf;
            task_preview.gameObject.SetActive(task_on);
            if (!was_active)
            {
                if (task_on)
                {
                    // 播放提示动画
                    var ani = task_preview.GetComponent<Animation>();
                    if (ani != null)
                    {
                        ani.Play();
                    }
                }
            }
            if (task_on)
            {
                // Data is refreshed only while visible; a hidden preview keeps its old contents.
                task_preview.RefreshTaskData();
            }
        }

        /// <summary>
        /// Re-schedules the beginner countdown refresh from the delay LastTime returns. Any pending
        /// FreshBeginnerLastTime repeat is cancelled first so two schedules never run together. A
        /// positive delay waits that many seconds, then ticks every 60; zero or less ticks about
        /// every second, starting at once. FreshBeginnerTaskIcon calls this hourly.
        /// </summary>
        private void CorrectBeginnerLastTime()
        {
            int delay = BeginnerMissionManager.Instance.LastTime(lb_beginner_time);
            if (IsInvoking("FreshBeginnerLastTime"))
            {
                CancelInvoke("FreshBeginnerLastTime");
            }
            if (delay > 0)
            {
                InvokeRepeating("FreshBeginnerLastTime", delay, 60f);
            }
            else
            {
                InvokeRepeating("FreshBeginnerLastTime", 0.01f, 1f);
            }
        }

        private void OnAddPowerClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UpgradePowerPanel>(p => {
                var panel = p as UpgradePowerPanel;
                panel.Open();
            }));
        }

        /// <summary>
        /// Opens the special-package activity when the player level reaches the config open level;
        /// otherwise the row's unopend_tips text is shown with the open level as its format
        /// argument, so the string must have a {0} slot. A missing config row does nothing.
        /// </summary>
        private void OnPackageActivityClick(GameObject go)
        {
            var record = TableManager.Instance.function_config_.GetRecord((int)FunctionID.SPECIAL_PACKAGE);
            if (record != null)
            {
                if (UserManager.Instance.DynamicInfo.level >= record.open_level)
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>(p => {
                        var panel = p as ActivityNormalPanel;
                        panel.Open(ActivityDisplayType.SPECIAL_PACKAGE);
                    }));
                }
                else
                {
                    UIManager.Instance.Notice(string.Format(StringTable.getValue(record.unopend_tips), record.open_level));
                }
            }
        }

        /// <summary>
        /// The out flag from IsFirstRechargeRedOn picks the target: true opens the reward panel,
        /// false opens the recharge panel through UserManager. The method's return value is not
        /// used here.
        /// </summary>
        private void FirstRechargeClick(GameObject go)
        {
            bool isReceive = false;
            ActivityManager.Instance.IsFirstRechargeRedOn(out isReceive);
            if(isReceive)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<FirstExchangeAwardPanel>(p => {
                    var panel = p as FirstExchangeAwardPanel;
                    panel.Open();
                }));
            }
            else
            {
                UserManager.Instance.OpenChangePanel();
            }
        }

        private void BeginnerTaskClick(GameObject go)
        {
            // Marking the beginner event as entered and refreshing the icon happen inside the
            // callback, so they follow only after the panel has actually loaded and opened.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<OpenServiceTaskPanel>(p => {
                var panel = p as OpenServiceTaskPanel;
                panel.Open();
                BeginnerMissionManager.Instance.SetEnter();
                FreshBeginnerTaskIcon();
            }));
        }
        
        private void OnActivityOpen(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>(p => {
                var panel = p as ActivityNormalPanel;
                panel.Open(ActivityDisplayType.UNLIMIT_ACTIVITY);
            }));
        }

        private void OnDailyCheckClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>(p => {
                var panel = p as ActivityNormalPanel;
                panel.Open(ActivityDisplayType.STRENGTH_TASK);
            }));
        }

        /// <summary>
        /// The chat preview is refreshed even when is_show is false; passing false only skips
        /// re-showing the menu and this panel.
        /// </summary>
        public void ResetMainMenuPanel(bool is_show=true)
        {
            menu.RefreshChat();
            if (is_show)
            {
                menu.Show = true;
                Show = true;
            }
        }

        /// <summary>
        /// Decides whether the new-explore-level hint should run. &amp;&amp; binds tighter than ||,
        /// so show is true when the activity map is open, challengeable and unfinished, or when the
        /// normal map is challengeable and unfinished. Players at or above G_IDLE_GUIDE_LEVEL never
        /// get the hint. Example: guide level 20, player level 12, an unfinished normal map that
        /// can be challenged gives true; at level 20 it gives false.
        /// </summary>
        public void UpdateExploreGuide()
        {
            int guide_level = TableManager.Instance.global_.GetRecord("G_IDLE_GUIDE_LEVEL").r_int[0];
            var normalMap = ExploreManager.Instance.GetCurrChallengeMap(proto.ExploreMapType.EXPLORE_MAP_TYPE_NORMAL);
            bool act_open = UserManager.Instance.IsFuncOpen(FunctionID.IDLE_EXPLORE_ACTIVITY);
            var currMap = ExploreManager.Instance.GetCurrChallengeMap(proto.ExploreMapType.EXPLORE_MAP_TYPE_ACTIVITY);
            bool show = act_open && currMap != null && currMap.CanChallenge() && !currMap.IsFinish()
                || normalMap != null && !normalMap.IsFinish() && normalMap.CanChallenge();//活动显示优先

            explore_guide_show = UserManager.Instance.DynamicInfo.level >= guide_level ? false : show;
            // Only the off case is handled here; turning the hint on is left to Update, which
            // activates it on the next frame.
            if (!explore_guide_show)
            {
                exploreGuide.SetActive(false);
            }
        }
        /// <summary>
        /// Shows the new-function popup for a keg activity. KEG takes precedence over KEG_KINGDOM
        /// when both are pending, so only one of the two barrel objects is active at a time. The
        /// chosen activity's ID is stored on ActivityManager for whatever the popup opens next.
        /// </summary>
        private void UpdateNewFuncOpen()
        {
            bool show = false;
            if (UserManager.Instance.NewFunctionOpens.Contains((uint)FunctionID.ACTIVITY_KEG))
            {
                // GetActivity's result is dereferenced directly, so the activity must exist
                // whenever its function ID is in NewFunctionOpens.
                var activity = ActivityManager.Instance.GetActivity((int)ActivityID.ACTIVITY_ID_KEGS_POP);
                ActivityManager.Instance.NewActivityFuncOpenID = activity.Record.id;
                show = true;
                obj_barrel_pop.SetActive(true);
                obj_barrel_kingdom.SetActive(false);
            }
            else if (UserManager.Instance.NewFunctionOpens.Contains((uint)FunctionID.ACTIVITY_KEG_KINGDOM))
            {
                var activity = ActivityManager.Instance.GetActivity((int)ActivityID.ACTIVITY_ID_KEGS_KINGDOM);
                ActivityManager.Instance.NewActivityFuncOpenID = activity.Record.id;
                show = true;
                obj_barrel_kingdom.SetActive(true);
                obj_barrel_pop.SetActive(false);
            }
            
            obj_new_func_open.gameObject.SetActive(show);
        }

        /// <summary>
        /// Only while the popup is visible, both keg IDs are passed to IsNewFunctionHadOpen before
        /// hiding it, so they are handled together whichever one was shown.
        /// </summary>
        public void CloseObjNewFunc()
        {
            if (obj_new_func_open.gameObject.activeSelf)
            {
                var um = UserManager.Instance;
                um.IsNewFunctionHadOpen((uint)FunctionID.ACTIVITY_KEG);
                um.IsNewFunctionHadOpen((uint)FunctionID.ACTIVITY_KEG_KINGDOM);
                obj_new_func_open.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Runs every frame. The first frame with explore_guide_show set only activates the hint;
        /// later frames restart the named clip whenever it stops, so it loops until
        /// UpdateExploreGuide clears the flag.
        /// </summary>
        void Update()
        {
            //@guide
            if (explore_guide_show)
            {
                if (!exploreGuide.activeSelf)
                {
                    exploreGuide.SetActive(true);
                }
                else if (!exploreAnims.isPlaying)
                {
                    exploreAnims.Play("animation_xinguanqiazhiyin_2");
                }
            }
        }

        /// <summary>
        /// Every time the panel becomes visible it refreshes the display, re-evaluates the explore
        /// hint, restarts the team-bubble countdown and sends account info to the SDK; a missing
        /// DynamicInfo logs an error and skips all four.
        /// </summary>
        protected override void OnVisible()
        {
            if (UserManager.Instance.DynamicInfo == null)
            {
                Debug.LogError("UserManager.Instance.DynamicInfo==null");
                return;
            }
            UpdateInfo();
            UpdateExploreGuide();
            UIManager.Instance.teamBubblePanel.InitCountTime();
            LoginManager.Instance.SendAccountInfoToSDK(UserManager.Instance.DynamicInfo);
        }

        /// <summary>
        /// Refreshes red dots, power, the new-function popup, name, level and treasure bay in that
        /// order, using the same DynamicInfo null guard as OnVisible.
        /// </summary>
        public void UpdateInfo()
        {
            if (UserManager.Instance.DynamicInfo == null)
            {
                Debug.LogError("UserManager.Instance.DynamicInfo==null");
                return;
            }
            RefreshAllRedPoints();
            UpdateCombatPower();
            UpdateNewFuncOpen();
            lb_user_name.text = UserManager.Instance.DynamicInfo.name;
            lb_user_level.text = "Lv."+UserManager.Instance.DynamicInfo.level;
            UpdateTBayIcon();
        }

        private void UpdateLineUpRed(int e, object[] p)
        {
            menu.RefreshLineUpAndPackageRed();
        }

        /// <summary>
        /// Adapter that fits the parameterless power refresh to the (int, object[]) event-handler
        /// signature; both arguments are ignored.
        /// </summary>
        private void UpdateCombatPower(int e, object[] p)
        {
            UpdateCombatPower();
        }

        private void UpdateCombatPower()
        {
            lb_power_num.text = StringTable.getValue("D_HERO_POWER_2") + LineUpManager.Instance.GetCombatPower();
        }

        /// <summary>
        /// Activates only the marker whose index equals red_num and hides the rest, so any value
        /// outside 0..Length-1 (such as -1) hides them all. Example: with 4 markers, red_num 2
        /// shows only reds[2]. Callers passing counts (arena left times, transport carries) pick a
        /// marker by number; 0 is the plain dot.
        /// </summary>
        private void SetBuildRed(GameObject[] reds, int red_num = 0)
        {
            for (int i = 0; i < reds.Length; i++)
            {
                reds[i].gameObject.SetActive(red_num == i);
            }
        }

        /// <summary>
        /// Recomputes every red dot on the screen. The menu's hints are refreshed through the panel
        /// UIManager holds, and only while a MainPanel is visible. Each building with a red-dot
        /// array is first cleared with -1. When its function is open, it shows marker 0 for a new
        /// function, then its switch case may overwrite that result.
        /// </summary>
        public void RefreshAllRedPoints()
        {
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                var mainPanel = UIManager.Instance.GetPanel<MainPanel>();
                mainPanel.menu.RefreshRedHint();
            }

            foreach (var item in dic_buildings)
            {
                if (dic_buildings_reds.ContainsKey(item.Key) == false)
                {
                    continue;
                }
                var function_record = TableManager.Instance.function_config_.GetRecord(item.Value);
                // Clearing first means a building whose function closed, or whose config row is
                // missing, ends with no marker lit.
                SetBuildRed(dic_buildings_reds[item.Key], -1);
                if (function_record != null && UserManager.Instance.IsFuncOpen((FunctionID)item.Value, false))
                {
                    SetBuildRed(dic_buildings_reds[item.Key], UserManager.Instance.IsNewFunctionOpen((uint)item.Value) ? 0 : -1);
                    switch (function_record.id)
                    {
                        case (int)FunctionID.TAVERN:
                            //酒馆红点
                            var tavern_record = TableManager.Instance.function_config_.GetRecord((int)FunctionID.TAVERN);
                            if (tavern_record != null)
                            {
                                // Red when the refresh-type activity has a red point while the
                                // tavern is open, or when the tavern is newly opened.
                                bool b = (ActivityManager.Instance.IsActivitiesRedPointOn(ActivityDisplayType.REFRESH_TYPE)
                                    && UserManager.Instance.IsFuncOpen(FunctionID.TAVERN))
                                    || UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.TAVERN);
                                SetBuildRed(dic_buildings_reds[item.Key], b ? 0 : -1);
                            }
                            break;
                        case (int)FunctionID.ACTIVITY:
                            //活动红点
                            var activity_record = TableManager.Instance.function_config_.GetRecord((int)FunctionID.ACTIVITY);
                            if (activity_record != null)
                            {
                                //遭遇战开启红点需求显示
                                bool b = ( ActivityManager.Instance.IsActivitiesRedPointOn(ActivityDisplayType.BATTLE_DISPLAY) 
                                    && UserManager.Instance.IsFuncOpen(FunctionID.ACTIVITY)) 
                                    || UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.ACTIVITY);
                                SetBuildRed(dic_buildings_reds[item.Key], b ? 0 : -1);
                            }
                            break;
                        case (int)FunctionID.STORE:
                            FreshGoblinStoreRedDot();
                            break;
                        case (int)FunctionID.SUMMON:
                            //锻造红点
                            bool summon = false;
                            SetBuildRed(dic_buildings_reds[item.Key], summon ? 0 : -1);
                            break;
                        case (int)FunctionID.GUILD:
                            FreshGuildRedDot();
                            break;
                        case (int)FunctionID.PRESTIGE:
                            RefreshPrestigeRedDot();
                            break;
                        case (int)FunctionID.CAVE: //实力比拼红点
                            FreshPitRedDot();
                            break;
                        case (int)FunctionID.PVP:
                            FreshArenaRedDot();
                            break;
                        case (int)FunctionID.CARRY_TASK:
                            //运镖红点
                            FreshTransportRed();
                            break;
                        case (int)FunctionID.HERO_EQUIP:
                            FreshEquipRedDot();
                            break;
                        case (int)FunctionID.DESERT_ISLAND:
                            bool b2 = DesertIslandManager.Instance.ShowRed();
                            SetBuildRed(dic_buildings_reds[item.Key], b2 ? 0 : -1);
                            break;
                        default:
                            break;
                    }
                }
            }
            //主菜单按钮红点
            FreshActivityRedDot();
            FreshActivityPackageRedDot();
            FreshActivityTaskRetDot();
            FreshFirstChargeRedDot();
            FreshBeginnerTaskIcon();
        }

        /// <summary>
        /// Shown only when TREASURE_BAY is open. The red dot lights when a bay is running, or when
        /// a bay prop is usable and open_times is below the VIP cap. Example: 2 opens, cap 3,
        /// usable prop gives red; 3 opens gives red only if a bay is running. A running bay also
        /// shows the countdown.
        /// </summary>
        public void UpdateTBayIcon()
        {
            if (UserManager.Instance.IsFuncOpen(FunctionID.TREASURE_BAY))
            {
                obj_treasure_bay.SetActive(true);
                lb_left_time.gameObject.SetActive(false);
                int time = ActivityManager.Instance.TBayInfo.open_times;
                int max_count = UserManager.Instance.GetVipAdditionTimes(VIPIDType.VIPTREASURE_BAYTIMES);
                sp_bay_red.gameObject.SetActive((ActivityManager.Instance.TBayInfo.curr_tbay_data != null) || (ActivityManager.Instance.HasBayPropCanUse() && time < max_count));
                if (ActivityManager.Instance.TBayInfo.curr_tbay_data != null)
                {
                    lb_left_time.gameObject.SetActive(true);
                    // The label's coroutines are stopped before starting a new LeftTime, so
                    // repeated refreshes leave one countdown running.
                    lb_left_time.StopAllCoroutines();
                    lb_left_time.StartCoroutine(LeftTime());
                }
            }
            else
            {
                obj_treasure_bay.SetActive(false);
            }
        }

        public void FreshActivityTaskRetDot()
        {
            obj_activity_task_red_dot.SetActive(ActivityManager.Instance.IsActivitiesRedPointOn(ActivityDisplayType.STRENGTH_TASK));
        }

        public void FreshActivityRedDot()
        {
            obj_activity_red_dot.SetActive(ActivityManager.Instance.IsActivitiesRedPointOn(ActivityDisplayType.UNLIMIT_ACTIVITY));
        }

        public void FreshActivityPackageRedDot()
        {
            obj_package_activity_red_dot.SetActive(ActivityManager.Instance.IsActivitiesRedPointOn(ActivityDisplayType.SPECIAL_PACKAGE));
        }

        /// <summary>
        /// The return value is whether a first-recharge reward is available, and isRed picks the
        /// icon: sprite and text index 0 when isRed is true, index 1 otherwise. The red dot lights
        /// only when both are true.
        /// </summary>
        public void FreshFirstChargeRedDot()
        {
            bool isRed = false;
            bool isFirst = ActivityManager.Instance.IsFirstRechargeRedOn(out isRed);
            sp_first_charge.spriteName = isRed ? Atlas.Sprite.first_charge_change[0] : Atlas.Sprite.first_charge_change[1];
            lb_first_charge.text = isRed ? Text.icon_name[0] : Text.icon_name[1];
            if(isRed)
            {
                obj_first_charge_red_dot.SetActive(isFirst);
            }
            else
            {
                obj_first_charge_red_dot.SetActive(false);
            }
            if(!isRed)
            {
                // Resized to its native sprite size only for the index-1 sprite.
                sp_first_charge.MakePixelPerfect();
            }
        }

        /// <summary>
        /// Shows the beginner icon while DisplayFlag holds and schedules CorrectBeginnerLastTime
        /// hourly, the first run about 0.01 s away. When hidden it cancels both countdown repeats
        /// so nothing keeps writing to the hidden label.
        /// </summary>
        public void FreshBeginnerTaskIcon()
        {
            obj_beginner_task.SetActive(BeginnerMissionManager.Instance.DisplayFlag());
            if (BeginnerMissionManager.Instance.DisplayFlag())
            {
                obj_beginner_task_red_dot.SetActive(BeginnerMissionManager.Instance.IsRedDotIcon() || BeginnerMissionManager.Instance.FlashSaleHasGoodsBuy());
                InvokeRepeating("CorrectBeginnerLastTime", 0.01f, 3600);
            }
            else
            {
                CancelInvoke("CorrectBeginnerLastTime");
                CancelInvoke("FreshBeginnerLastTime");
            }
           
        }

        /// <summary>
        /// Invoked by name through InvokeRepeating from CorrectBeginnerLastTime, so renaming it
        /// breaks the schedule; the returned delay is ignored here.
        /// </summary>
        public void FreshBeginnerLastTime()
        {
            BeginnerMissionManager.Instance.LastTime(lb_beginner_time);
        }

        /// <summary>
        /// The blacksmith dot lights for a new equip or ornaments function, for a new cast function
        /// once VIP level reaches G_EQUIP_CAST_VIP_LEVEL, or for a red point on the equipment
        /// exchange page.
        /// </summary>
        public void FreshEquipRedDot()
        {
            int vip_level = TableManager.Instance.global_.GetRecord("G_EQUIP_CAST_VIP_LEVEL").r_int[0];
            //锻造红点
            bool equip = UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.HERO_EQUIP) ||
                (UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.HERO_EQUIP_CAST) && UserManager.Instance.DynamicInfo.vip_level >= vip_level) ||
                UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.HERO_ORNAMENTS) ||
                ItemManager.Instance.IsRedPointOnExchangeEquipPage(-1, -1); // -1: no quality or occupation filter
            if (dic_buildings_reds.ContainsKey(msObjects.blacksmith.gameObject))
            {
                SetBuildRed(dic_buildings_reds[msObjects.blacksmith.gameObject], equip ? 0 : -1);
            }
        }


        /// <summary>
        /// Congress-building dot: lights only while PRESTIGE is open and either newly opened or
        /// PrestigeManager reports a red dot.
        /// </summary>
        public void RefreshPrestigeRedDot()
        {
            bool isUnlock = UserManager.Instance.IsFuncOpen(FunctionID.PRESTIGE);
            bool b = isUnlock && (UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.PRESTIGE) ||
                PrestigeManager.Instance.ShowPrestigeRedDot);
            if (dic_buildings_reds.ContainsKey(msObjects.congress.gameObject))
            {
                SetBuildRed(dic_buildings_reds[msObjects.congress.gameObject], b ? 0 : -1);
            }
        }

        /// <summary>
        /// Lights for a new guild function, or, when the player has a guild, for a pending red
        /// packet or new join application.
        /// </summary>
        public void FreshGuildRedDot()
        {
            bool show = UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.GUILD) 
                || (GuildManager.Instance.IsHaveGuild(false) &&
                    (GuildManager.Instance.ShowGuildRedPacketDot || GuildManager.Instance.ShowGuildNewApplyDot));
            if (dic_buildings_reds.ContainsKey(msObjects.guild.gameObject))
            {
                SetBuildRed(dic_buildings_reds[msObjects.guild.gameObject], show ? 0 : -1);
            }
        }

        /// <summary>
        /// While arena attempts remain, the left-time count is the marker index, so 1 attempt shows
        /// reds[1]; a count beyond the array lights nothing. With no attempts it shows marker 0 for
        /// a red packet or new function, gated by PVP being open, or for new store goods, which
        /// skip the PVP check.
        /// </summary>
        public void FreshArenaRedDot()
        {
            bool has_pvp_time = ArenaManager.Instance.LeftTimes > 0 && UserManager.Instance.IsFuncOpen(FunctionID.PVP);

            if (has_pvp_time)//竞技场次数红点
            {
                if (dic_buildings_reds.ContainsKey(msObjects.arena.gameObject))
                {
                    SetBuildRed(dic_buildings_reds[msObjects.arena.gameObject], ArenaManager.Instance.LeftTimes);
                }
            }
            else
            {
                //红包|全新开启|竞技场商店
                bool hasRed = (RedPackageManager.Instance.ArenaRedPackageValid && !RedPackageManager.Instance.redPackageInfo.pvp_is_finish
                    && (!RedPackageManager.Instance.redPackageInfo.guids.Contains(RedPackageManager.Instance.redPackageInfo.pvp_guid))
                    && (RedPackageManager.Instance.valid_get_guid_cnt < RedPackageManager.Instance.redPackageInfo.max_redpackets)
                    || UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.PVP))
                    && UserManager.Instance.IsFuncOpen(FunctionID.PVP)
                    || ArenaManager.Instance.NewGoodInStoreOpen();
                    
                SetBuildRed(dic_buildings_reds[msObjects.arena.gameObject], hasRed ? 0 : -1);
            }
        }

        /// <summary>
        /// Computes the blackcar marker index through show_num. Any finished delivery whose finish
        /// time has passed gives 0 and true. Otherwise it returns -1 and false when notice 0 is
        /// closed or every slot is busy. Below G_TR_OPEN_2_CARRY_VIP_LEVEL one delivery fills the
        /// slots; at or above it two do. Otherwise it returns true, keeping remaining carries (VIP
        /// allowance minus CarryTimes) as the index.
        /// </summary>
        bool FreshTransportMailRedDot(ref int show_num)
        {
            show_num = -1;

            int have_to_carry = UserManager.Instance.GetVipAdditionTimes(VIPIDType.VIPDILIVERYGET);

            var carryInfoList = TransportManager.Instance.CompleteTime;

            bool show = false;
            if(carryInfoList.Count > 0)
            {
                for (int index = 0; index < carryInfoList.Count; index++)
                {
                    System.DateTime td = TimeHelper.ConvertIntDateTime(carryInfoList[index].finish_time);
                    if (td <= NetworkManager.Instance.ServerTime)
                    {
                        show = true;
                        break;
                    }
                }
            }
            // Example: VIP allowance 3 with 1 carry used gives show_num 2, so reds[2] lights
            // unless a later branch overwrites it.
            show_num = have_to_carry - TransportManager.Instance.CarryTimes;

            if (show)
            { show_num = 0; return show; }

            bool start_transport = NoticeManager.Instance.IsNoticeOpen(0);

            //关系按钮处理
            if (!start_transport)   //未开启运镖公告
            { show_num = -1; return false; }

            if (UserManager.Instance.DynamicInfo.vip_level < TableManager.Instance.GetGlobalInt("G_TR_OPEN_2_CARRY_VIP_LEVEL", 0))
            {
                if (carryInfoList.Count == 1)
                { show_num = -1; return false; }
            }
            else
            {
                if (carryInfoList.Count == 2)
                { show_num = -1; return false; }
            }

            return true;
        }

        /// <summary>
        /// Only show_num is used; the bool result is ignored, since SetBuildRed already hides every
        /// marker for -1.
        /// </summary>
        public void FreshTransportRed()
        {
            //运镖红点 可运镖物品大于1|运镖中运镖物品中有可领取的物品
            if (dic_buildings_reds.ContainsKey(msObjects.blackcar.gameObject))
            {
                int show_num = -1;
                FreshTransportMailRedDot(ref show_num);
                SetBuildRed(dic_buildings_reds[msObjects.blackcar.gameObject], show_num);
            }
        }

        /// <summary>
        /// Colosseum dot requires CAVE open plus any of: newly opened, an award to collect, a shop
        /// item with exchanges left, or a valid unclaimed pit red packet under the claim limit.
        /// </summary>
        public void FreshPitRedDot()
        {
            //存在新服开启|有奖励可领取|斗兽场商店有物品有兑换次数可兑换|红包
            bool hasRed = UserManager.Instance.IsFuncOpen(FunctionID.CAVE)
                && (UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.CAVE) 
                    || ColosseumManager.Instance.AwardToGet 
                    || ColosseumManager.Instance.ColosseunShopHasReds() 
                    || (RedPackageManager.Instance.PitRedPackageValid && !RedPackageManager.Instance.redPackageInfo.pit_is_finish
                        && (!RedPackageManager.Instance.redPackageInfo.guids.Contains(RedPackageManager.Instance.redPackageInfo.pit_guid))
                        && (RedPackageManager.Instance.valid_get_guid_cnt < RedPackageManager.Instance.redPackageInfo.max_redpackets)));
            if (dic_buildings_reds.ContainsKey(msObjects.colossuem.gameObject))
            {
                SetBuildRed(dic_buildings_reds[msObjects.colossuem.gameObject], hasRed ? 0 : -1);
            }
        }

        /// <summary>
        /// The store building lights only for a newly opened store function; no other store state
        /// is checked.
        /// </summary>
        public void FreshGoblinStoreRedDot()
        {
            bool hasRed = UserManager.Instance.IsFuncOpen(FunctionID.STORE) && UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.STORE);
            if (dic_buildings_reds.ContainsKey(msObjects.company.gameObject))
            {
                SetBuildRed(dic_buildings_reds[msObjects.company.gameObject], hasRed ? 0 : -1);
            }
        }


        /// <summary>
        /// Counts down to TBayCloseTime as HH:MM, refreshing every 5 seconds against server time.
        /// Example: 3725 s left gives 3725/60/60 = 1 and 3725/60 % 60 = 2, so "01:02". Once the
        /// time runs out the loop exits and shows "00:00".
        /// </summary>
        private IEnumerator LeftTime()
        {
            var curTime = ActivityManager.Instance.TBayCloseTime - NetworkManager.Instance.ServerTime;
            while (curTime.TotalSeconds > 0)
            {
                string time = string.Format("{0:D2}:{1:D2}", (int)curTime.TotalSeconds / 60 / 60, (int)curTime.TotalSeconds / 60 % 60);
                lb_left_time.text = time;
                yield return new WaitForSeconds(5);
                curTime = ActivityManager.Instance.TBayCloseTime - NetworkManager.Instance.ServerTime;
            }
            lb_left_time.text = "00:00";
        }

        public void OnUserInfoClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UserInfoPanel>(p =>
            {
                p.Show = true;
            }));
        }

        /// <summary>
        /// A running bay opens the main bay panel; otherwise the preview panel opens.
        /// </summary>
        public void OnTbayClick(GameObject go)
        {
            bool isOpen = ActivityManager.Instance.TBayInfo.curr_tbay_data != null;
            if (isOpen)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BayMainPanel>(p =>
                {
                    var panel = p as BayMainPanel;
                    panel.Open();
                }));
            }
            else
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BayPreviewPanel>(p =>
                {
                    var panel = p as BayPreviewPanel;
                    panel.Open();
                }));
            }
        }

        /// <summary>
        /// Same open-or-tips pattern as OnClickBuilding, for the rank button: jump when
        /// PATRIARCH_RANK is open, otherwise show MainTipsPanel only when unopened_show is 1.
        /// </summary>
        private void OnRankClick(GameObject go)
        {
            if (UserManager.Instance.IsFuncOpen(FunctionID.PATRIARCH_RANK))
            {
                FuncJump.DoJumpFunctionTable(FunctionID.PATRIARCH_RANK, null);
            }
            else
            {
                var function_record = TableManager.Instance.function_config_.GetRecord((int)FunctionID.PATRIARCH_RANK);
                if (function_record != null && function_record.unopened_show == 1)
                {
                    //显示建筑信息
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MainTipsPanel>(p =>
                    {
                        var panel = p as MainTipsPanel;
                        panel.Open(function_record.id);
                    }));
                }
            }   
        }
        
        /// <summary>
        /// Reports whether activity 45 has a live store group. counters hold three groups of three
        /// values: id, last time and buy flags, at indices 1-3, 4-6 and 7-9. A group counts when it
        /// has not expired and at least one item is unbought. A missing or NOT_OPEN activity
        /// returns false.
        /// </summary>
        public bool CheckRoyalStoreOpen()
        {
            var activity = ActivityManager.Instance.GetActivity(45);
            if (activity == null)
            {
                return false;
            }
            if (activity.ActivityState() == proto.ActivityStateFlag.NOT_OPEN)
            {
                return false;
            }
            
            for (int i = 3, index = 0; index < i; ++index)
            {
                int group_index = index * 3;
                int lastTime = activity.Info.counters[2 + group_index];
                int lastFlag = activity.Info.counters[3 + group_index];
                int id = activity.Info.counters[1 + group_index];
                // A group whose ID has no royal_store_ row is skipped rather than counted.
                var record = TableManager.Instance.royal_store_.GetRecord(id);
                if (record == null)
                {
                    continue;
                }
                // Stays true when every item's bit in lastFlag is bought, and also for an empty
                // item list, so such a group never makes the store open.
                bool allFlashSale = true;
                var items = record.items;
                int toIndex = 0;
                for (; toIndex < items.Count; ++toIndex)
                {
                    if (ActivityManager.Instance.RoyalBuyGoodFlag(toIndex, lastFlag) == false)
                    {
                        allFlashSale = false;
                        break;
                    }
                }
                // lastTime 0 counts as expired. Otherwise the group expires last_time minutes
                // after lastTime. Example: lastTime 1000 with last_time 30 expires after 2800, so
                // at server time 2500 the group is still live.
                bool nextFresh = lastTime == 0 || NetworkManager.Instance.ServerUnixTime > lastTime + activity.Record.last_time * 60;
                if (nextFresh == false && allFlashSale == false)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Does nothing unless ROYAL_STORE is open. Otherwise it shows the tween object only when a
        /// live group exists, restarting the fade from the beginning each time it shows.
        /// </summary>
        public void PlayRoyalStore()
        {
            if (!UserManager.Instance.IsFuncOpen(FunctionID.ROYAL_STORE))
            {
                return;
            }
            ta_obj_royal_.gameObject.SetActive(CheckRoyalStoreOpen());
            if (ta_obj_royal_.gameObject.activeSelf)
            {
                ta_obj_royal_.ResetToBeginning();

                ta_obj_royal_.PlayForward();
            }
        }

        public void RoyalInactive()
        {
            ta_obj_royal_.gameObject.SetActive(false);
        }

        /// <summary>
        /// Hides the black-market tween whenever the panel hides, so PlayRoyalStore must run again
        /// to show it.
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();
            ta_obj_royal_.gameObject.SetActive(false);
        }

        /// <summary>
        /// Opens NewStoryPanel directly through UIManager.OpenPanel.
        /// </summary>
        public void OpenTestStory()
        {
            UIManager.Instance.OpenPanel<NewStoryPanel>();

        }
    }
}
