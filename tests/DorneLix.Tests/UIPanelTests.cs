/*
 * Starts the UI the way the game does and checks how its panels behave. Boot writes an empty
 * global table if there is none, builds MainRoot with GlobalVars and the UI root, and prepares
 * each panel prefab loaded through Resources, adding its script and child widgets when the prefab
 * lacks them. It then makes the UIManager and runs its AwakeCoroutine for ten frames. Tests open
 * panels through Open and drive them with engine frames, clicks and server messages handed to the
 * game's Dispatcher. Panel infos are shared by every test, so a test that changes one sets it back
 * in a finally block.
 */
using System;
using System.Collections.Generic;
using DorneLix.UI;
using UnityEngine;
using Xunit;

namespace DorneLix.Tests
{
    /// <summary>
    /// The UI's panels. The UI is started as the game starts it (UIManager.AwakeCoroutine on the
    /// engine loop), with the panels' prefabs put where Resources finds them.
    /// </summary>
    [Collection("Engine")]
    public class UIPanelTests : IDisposable
    {
        /// <summary>
        /// Objects a test makes that Dispose destroys; xUnit creates a new instance of the class
        /// for each test, so each test starts with an empty list.
        /// </summary>
        readonly List<GameObject> roots = new List<GameObject>();
        /// <summary>
        /// Set only by Boot; it stays null in the tests that never boot the UI (the holder,
        /// formatting and tab group tests).
        /// </summary>
        UIManager ui;

        // The prefab a panel's info names: an object with a UIPanel, as every panel prefab has.
        static GameObject Prefab(Type panel)
        {
            // The prefab path comes from the panel's PanelInfo. A type with no prefab there gives
            // null, and the next line then throws.
            GameObject go = (GameObject)Resources.Load(PanelCollection.Instance.GetPanelInfo(panel).Prefab);
            // The UIPanel is added to the object Resources.Load returns, so it stays on it for
            // later loads of that path until the harness clears the loaded assets.
            if (go.GetComponent<UIPanel>() == null)
                go.AddComponent<UIPanel>();
            return go;
        }

        // The prefab with its panel script wired by set, as the prefab would carry it.
        static void Wire<T>(Action<T> set) where T : Panel
        {
            // The script and its children are added to the loaded prefab itself. When a later Boot
            // finds the script already there, set is skipped and the children made the first time
            // are kept.
            GameObject go = Prefab(typeof(T));
            T p = go.GetComponent<T>();
            if (p == null)
            {
                p = go.AddComponent<T>();
                set(p);
            }
        }

        static C Child<C>(GameObject parent, string name) where C : Component
        {
            // New children start inactive, so they get no Awake or OnEnable until a test or a
            // panel activates them.
            GameObject go = new GameObject(name);
            go.SetActive(false);
            go.transform.parent = parent.transform;
            // Every GameObject already has a Transform, so Child<Transform> returns that one
            // rather than adding a second.
            return go.GetComponent<C>() ?? go.AddComponent<C>();
        }

        /// <summary>
        /// Each frame is 0.02 game seconds, 50 to a second: Frames(10) is 0.2 s and Frames(40) is
        /// 0.8 s. The timed tests below depend on this.
        /// </summary>
        static void Frames(int n)
        {
            for (int i = 0; i < n; i++)
                EngineLoop.RunFrame(0.02f);
        }

        // An empty global table where the game looks for it, so every global value reads its default.
        static void EmptyGlobalTable()
        {
            // Referencing a type from each serializer assembly makes sure both are loaded before
            // the table is serialized below.
            GC.KeepAlive(typeof(TableSerializer0).Assembly);
            GC.KeepAlive(typeof(TableSerializer1).Assembly);
            string path = DorneLix.Util.ResourceHelper.embedPath + "/Tables/global.dat";
            // An existing file is left alone, so the first test to boot writes the table and the
            // later ones reuse it.
            if (System.IO.File.Exists(path))
                return;
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
            using (var file = System.IO.File.Create(path))
                TableManager.Instance.serializerHelper.Serialize(file, new table.Global());
        }

        /// <summary>
        /// Its order matters: the table file, then GlobalVars and the UI root, then the wired
        /// prefabs, and only then the UIManager. Whatever the UI loads while it starts therefore
        /// finds everything already in place.
        /// </summary>
        void Boot()
        {
            EmptyGlobalTable();
            GameObject main = new GameObject("MainRoot");
            main.AddComponent<GlobalVars>();
            GlobalVars.Instance = main.GetComponent<GlobalVars>();
            main.AddComponent<MainRoot>();
            // Resources are not extracted here, unlike the harness's player-folder boot; the
            // prefabs are read straight from Resources.
            GlobalVars.Instance.ExtractResources = false;
            GlobalVars.Instance.IsLoadUIPrefab = true;
            roots.Add(main);

            // NewUIRoot also sets UIManager.UIRootGo. Its object is not added to roots.
            TestHarness.NewUIRoot();

            // The popup gets three plain buttons, each with a label child, and two titled buttons
            // with no labels. The popup test reads btns_1[1]'s label and expects btns_1[2] to be
            // hidden.
            Wire<PopupWindowPanel>(p =>
            {
                p.none_title_root = Child<Transform>(p.gameObject, "none_title").gameObject;
                p.title_root = Child<Transform>(p.gameObject, "title").gameObject;
                p.text_bg = Child<UISprite>(p.gameObject, "text_bg");
                p.title_text_bg = Child<UISprite>(p.gameObject, "title_text_bg");
                p.text_label = Child<EmotionPanel>(p.gameObject, "text");
                p.title_text_label = Child<EmotionPanel>(p.gameObject, "title_text");
                // Both text panels share one cell object.
                p.text_label.ChatCell = p.title_text_label.ChatCell = Child<Transform>(p.gameObject, "cell").gameObject;
                p.title_title = Child<UILabel>(p.gameObject, "title_title");
                p.btns_grid = Child<UIGrid>(p.gameObject, "grid");
                p.title_btns_grid = Child<UIGrid>(p.gameObject, "title_grid");
                p.btns_1 = new BtnYellow[3];
                p.title_btns_2 = new BtnYellow[2];
                for (int i = 0; i < 3; i++)
                {
                    p.btns_1[i] = Child<BtnYellow>(p.gameObject, "btn" + i);
                    p.btns_1[i].script_label = Child<UILabel>(p.btns_1[i].gameObject, "label");
                    // Only i = 0 and 1 fill the two titled buttons.
                    if (i < 2)
                        p.title_btns_2[i] = Child<BtnYellow>(p.gameObject, "title_btn" + i);
                }
            });
            Wire<RewardControlPanel>(p =>
            {
                // Child leaves its object inactive. The collider is what the reward tests click to
                // move the popup on, so it is made active.
                p.box_collider = Child<BoxCollider>(p.gameObject, "box_collider").gameObject;
                p.box_collider.SetActive(true);
                p.obj_power = Child<Transform>(p.gameObject, "power").gameObject;
                p.lb_power_before = Child<UILabel>(p.obj_power, "before");
                p.lb_power_after = Child<UILabel>(p.obj_power, "after");
                p.lb_tips = Child<UILabel>(p.gameObject, "tips");
            });
            // Makes sure each prefab the UI loads at start-up has a UIPanel. Types that Wire also
            // handles are harmless to repeat, because Prefab adds the component only when it is
            // missing.
            foreach (Type t in new[] { typeof(ModalMaskPanel), typeof(SceneBlockPanel), typeof(CirclePanel), typeof(LoadingPanel2),
                typeof(SwitchOnoffPanel), typeof(ScreenFader), typeof(PopupWindowPanel), typeof(ReconnectWindowPanel), typeof(NoticePanel),
                typeof(BroadcastMessagePanel), typeof(TeamBubblePanel), typeof(MoneyPanel) })
                Prefab(t);
            Wire<LoadingPanel2>(p => { p.gameLoading = Child<GameLoading>(p.gameObject, "game"); p.multiplayerLoading = Child<MultiplayerLoading>(p.gameObject, "multi"); });
            Wire<SwitchOnoffPanel>(p => { p.script_scroll_view = Child<ContainerScrollView>(p.gameObject, "view"); p.script_scroll_view.script_view = Child<UIScrollView>(p.gameObject, "scroll"); p.script_btn_close = Child<UIButton>(p.gameObject, "close"); p.slot_item = Child<Transform>(p.gameObject, "slot").gameObject; });
            Wire<CirclePanel>(p => { p.script_juhua_go = Child<Transform>(p.gameObject, "juhua").gameObject; p.script_label_msg = Child<UILabel>(p.gameObject, "msg"); });
            Wire<NoticePanel>(p =>
            {
                // With a 1 s stay and a 0.5 s fade, the notice is fully faded 1.5 s after it
                // starts; the notice test relies on both numbers.
                p.stayDuration = 1f;
                GameObject bg = Child<UITexture>(p.gameObject, "background").gameObject;
                // The background and its text_area are active because the notice test finds them
                // by the path background/text_area.
                bg.SetActive(true);
                TweenAlpha fade = bg.AddComponent<TweenAlpha>();
                fade.to = 0f;
                fade.duration = 0.5f;
                // The fade stays disabled until a notice starts it; its target alpha is 0.
                fade.enabled = false;
                bg.AddComponent<TweenPosition>().enabled = false;
                Child<UILabel>(bg, "text_area").gameObject.SetActive(true);
            });
            Wire<ScreenFader>(p => p.texture = Child<UITexture>(p.gameObject, "tex"));
            Wire<TeamBubblePanel>(p =>
            {
                // Every per-side array holds one entry a side.
                foreach (var f in typeof(TeamBubblePanel).GetFields())
                {
                    Type e = f.FieldType.GetElementType();
                    if (e == null || e == typeof(int))
                        continue;
                    Array a = Array.CreateInstance(e, 2);
                    for (int i = 0; i < 2; i++)
                    {
                        Transform t = Child<Transform>(p.gameObject, f.Name + i);
                        // GameObject arrays take the child object itself; other element types get
                        // that component added to the child.
                        a.SetValue(e == typeof(GameObject) ? (object)t.gameObject : t.gameObject.AddComponent(e), i);
                    }
                    f.SetValue(p, a);
                }
            });
            Wire<MoneyPanel>(p => { p.energy = Child<Transform>(p.gameObject, "energy").gameObject; p.gold = Child<Transform>(p.gameObject, "gold").gameObject; p.diamond = Child<Transform>(p.gameObject, "diamond").gameObject; });

            // The manager is registered as s_instance before its coroutine starts, so lookups of
            // UIManager.Instance made during start-up find it.
            GameObject mgr = new GameObject("UIManager");
            roots.Add(mgr);
            UIManager.s_instance = ui = mgr.AddComponent<UIManager>();
            // The coroutine runs on MainRoot's MonoBehaviour. Ten frames (0.2 s) let it finish, as
            // StartUpLoadsTheGlobalPanelsOnTheirLevels checks through isRealUIReady.
            main.GetComponent<MainRoot>().StartCoroutine(ui.AwakeCoroutine());
            Frames(10);
        }

        public void Dispose()
        {
            // Objects go first, then the singletons that point at them. Award tips still queued in
            // SystemAwardManager would otherwise reach the next test.
            foreach (GameObject go in roots)
                UnityEngine.Object.DestroyImmediate(go);
            UIManager.s_instance = null;
            GlobalVars.Instance = null;
            SystemAwardManager.Instance.CleanUp();
            // The global table is read again from its file by the next test that asks for it.
            TableManager.Instance.global_ = new DorneLix.Table.ProtoBufMap<table.Global, table.GlobalRecord, string>();
        }

        /// <summary>
        /// Returns the shared info object, so any change to it lasts past the test unless it is
        /// undone.
        /// </summary>
        static PanelCollection.PanelInfo Info<T>() where T : Panel
        {
            return PanelCollection.Instance.GetPanelInfo(typeof(T));
        }

        /// <summary>
        /// OpenPanel is followed by two frames so the panel can finish loading and showing.
        /// GetPanel then returns the cached instance.
        /// </summary>
        T Open<T>() where T : Panel
        {
            ui.OpenPanel<T>();
            Frames(2);
            return ui.GetPanel<T>();
        }

        // A prefab put in a holder away from the origin and scaled sits at the given place in the
        // holder, at the holder's scale.
        [Fact]
        public void PrefabPutInAHolderSitsAtItsPlaceInTheHolder()
        {
            GameObject holder = new GameObject("holder");
            roots.Add(holder);
            // With the holder at x = 10 and scale 2, local (1, 2, 0) lands at world (12, 4, 0).
            holder.transform.position = new Vector3(10, 0, 0);
            holder.transform.localScale = new Vector3(2, 2, 2);
            // The last two arguments are the local x and y the item gets inside the holder.
            GameObject item = MainRoot.InitPrefab2Holder("Prefabs_System/battle_zhenrong_01", holder.transform, 1, 2);
            Assert.Same(holder.transform, item.transform.parent);
            Assert.Equal(new Vector3(1, 2, 0), item.transform.localPosition);
            Assert.Equal(Vector3.one, item.transform.localScale);
        }

        [Fact]
        public void StartUpLoadsTheGlobalPanelsOnTheirLevels()
        {
            Boot();
            Assert.True(GlobalVars.Instance.isRealUIReady);
            // Global panels sit under their level's object. The MESSAGE level's object is named
            // MESSAGE_Level.
            Assert.Same(ui.GetUILevel(eUILevel.MESSAGE).transform, ui.popupWindowPanel.transform.parent);
            Assert.Equal("MESSAGE_Level", ui.popupWindowPanel.transform.parent.name);
            Assert.Same(ui.GetUILevel(eUILevel.LOADING).transform, ui.Loading.transform.parent);
            // Only the broadcast bar starts shown.
            Assert.True(ui.broadcastMsgPanel.Show);
            Assert.False(ui.popupWindowPanel.Show);
            Assert.False(ui.modalMaskPanel.Show);
        }

        [Fact]
        public void OpenedPanelsStackOnTheirLevelAndCloseAgain()
        {
            Boot();
            Prefab(typeof(DrawDescriptionPanel));
            Prefab(typeof(HeroAttributeDetailPanel));
            DrawDescriptionPanel first = Open<DrawDescriptionPanel>();
            HeroAttributeDetailPanel second = Open<HeroAttributeDetailPanel>();

            Assert.True(ui.IsPanelVisible<DrawDescriptionPanel>());
            Assert.Same(ui.GetUILevel(eUILevel.BASE).transform, first.transform.parent);
            // BASE owns depths 1000..1999; shown panels take slots of 100 from the second one up.
            Assert.Equal(1200, first.Depth);
            Assert.Equal(1300, second.Depth);
            Assert.Same(second, ui.GetTopShowPanel());

            // Closing only hides a panel: the instance stays cached, and the top shown panel falls
            // back to the one below.
            ui.ClosePanel<HeroAttributeDetailPanel>();
            Assert.False(second.Show);
            Assert.Same(second, ui.GetPanel<HeroAttributeDetailPanel>());
            Assert.Same(first, ui.GetTopShowPanel());

            // Opening the cached panel again shows the same instance at once.
            Assert.Null(ui.OpenPanel<HeroAttributeDetailPanel>());
            Assert.True(second.Show);
        }

        [Fact]
        public void ModalPanelGetsTheMaskBetweenItAndThePanelsBelow()
        {
            Boot();
            Prefab(typeof(DrawDescriptionPanel));
            Prefab(typeof(HeroAttributeDetailPanel));
            // The modal flag is set before the panel opens, so the panel is shown as a modal one.
            Info<HeroAttributeDetailPanel>().modal = true;
            try
            {
                DrawDescriptionPanel below = Open<DrawDescriptionPanel>();
                HeroAttributeDetailPanel modal = Open<HeroAttributeDetailPanel>();

                Assert.True(ui.modalMaskPanel.Show);
                Assert.True(below.Depth < ui.modalMaskPanel.Depth && ui.modalMaskPanel.Depth < modal.Depth);
                // The panel below shown again moves to the top; the mask stays under the modal one.
                below.Show = true;
                Assert.True(ui.modalMaskPanel.Depth < modal.Depth);

                ui.ClosePanel<HeroAttributeDetailPanel>();
                Assert.False(ui.modalMaskPanel.Show);
            }
            finally
            {
                Info<HeroAttributeDetailPanel>().modal = false;
            }
        }

        [Fact]
        public void CloseButtonHidesThePanelAndACloseDestroyPanelIsUnloaded()
        {
            Boot();
            // An empty setter only adds the panel script to the prefab.
            Wire<LineUpFateActivePanel>(p => { });
            // The close button is a BoxCollider child that the test clicks.
            Wire<DrawDescriptionPanel>(p => p.panel_close_btn = Child<BoxCollider>(p.gameObject, "btn_close").gameObject);

            DrawDescriptionPanel panel = Open<DrawDescriptionPanel>();
            UICamera.Click(panel.panel_close_btn);
            Assert.False(panel.Show);
            Assert.True(ui.IsPanelExist<DrawDescriptionPanel>());

            // A panel that goes on a close is dropped from the cache and its object destroyed.
            Info<LineUpFateActivePanel>().closeDestroy = true;
            try
            {
                LineUpFateActivePanel fate = Open<LineUpFateActivePanel>();
                // Clicking the panel's own object closes it, which is what the next assert relies
                // on.
                UICamera.Click(fate.gameObject);
                Assert.False(ui.IsPanelExist<LineUpFateActivePanel>());
                // Destroying the object takes effect after the frame. From then on, Unity's
                // overloaded == makes the kept reference compare equal to null.
                Frames(1);
                Assert.True(fate == null);
                // Opening it again loads a new instance, because the old one was dropped from the
                // cache.
                Assert.NotNull(Open<LineUpFateActivePanel>());
            }
            finally
            {
                Info<LineUpFateActivePanel>().closeDestroy = false;
            }
        }

        [Fact]
        public void SceneEndUnloadsScenePanelsAndHidesTheGlobalOnes()
        {
            Boot();
            Prefab(typeof(DrawDescriptionPanel));
            DrawDescriptionPanel panel = Open<DrawDescriptionPanel>();
            // OnSceneEnd is given a change from the start scene to the main scene in MainRoot's
            // loading parameters.
            MainRoot.Instance.loading_param.target_scene_state = eSceneState.kMain;
            MainRoot.Instance.loading_param.src_scene_state = eSceneState.kStart;
            // A message-level popup is opened so the test can check that global panels are hidden
            // rather than unloaded.
            ui.PopupWindow(null, "hello", null);
            Assert.True(ui.popupWindowPanel.Show);

            ui.OnSceneEnd();
            Frames(1);

            Assert.True(panel == null);
            Assert.False(ui.IsPanelExist<DrawDescriptionPanel>());
            Assert.True(ui.IsPanelExist<PopupWindowPanel>());
            Assert.False(ui.popupWindowPanel.Show);
            Assert.Null(ui.GetTopShowPanel());
        }

        [Fact]
        public void BackToMainClosesTheMenuPanelsButLeavesTheMessages()
        {
            Boot();
            Prefab(typeof(DrawDescriptionPanel));
            DrawDescriptionPanel menu = Open<DrawDescriptionPanel>();
            // The popup is a message-level panel; returning to the main panel leaves it shown.
            ui.PopupWindow(null, "Server restarts soon", null);

            ui.BackToMainPanel();
            Assert.False(menu.Show);
            Assert.True(ui.popupWindowPanel.Show);
        }

        [Fact]
        public void DataChangesRefreshOnlyTheShownPanelsThatAskedForThem()
        {
            Boot();
            Prefab(typeof(DrawDescriptionPanel));
            DrawDescriptionPanel panel = Open<DrawDescriptionPanel>();
            int refreshed = 0;
            // Only the money notifier has the panel registered, so the diamond notify leaves the
            // count at 1.
            ui.moneyNotifyer.Register(panel, () => refreshed++);
            ui.moneyNotifyer.Notify();
            ui.diamondNotifyer.Notify();
            Assert.Equal(1, refreshed);

            ui.ClosePanel<DrawDescriptionPanel>();
            // A hidden panel is skipped, so the count stays 1.
            ui.moneyNotifyer.Notify();
            Assert.Equal(1, refreshed);

            // An unloaded panel is dropped from the notifiers.
            ui.UnLoadPanel<DrawDescriptionPanel>();
            // The new instance has no registration, because unloading removed the old one.
            Open<DrawDescriptionPanel>();
            ui.moneyNotifyer.Notify();
            Assert.Equal(1, refreshed);
        }

        [Fact]
        public void WaitingCircleStaysWhileAnyMaskHoldsIt()
        {
            Boot();
            CirclePanel circle = ui.circlePanel;
            // This mask shows the circle without the spinner.
            ui.ShowCircleLoading(CirclePanel.MaskType.kLoadExploreMap);
            Assert.True(circle.Show);
            Assert.False(circle.script_juhua_go.activeSelf);

            // The network wait shows its spinner after half a second.
            ui.ShowCircleLoading(CirclePanel.MaskType.kNetWork);
            // At 10 frames, 0.2 s, the spinner is still off; 20 more frames bring the total to 0.6
            // s, past the half second.
            Frames(10);
            Assert.False(circle.script_juhua_go.activeSelf);
            Frames(20);
            Assert.True(circle.script_juhua_go.activeSelf);

            // The other mask still holds the circle, so it stays up, but the spinner belongs to
            // the network wait and goes off.
            ui.HideCircleLoading(CirclePanel.MaskType.kNetWork);
            Assert.True(circle.Show);
            Assert.False(circle.script_juhua_go.activeSelf);
            ui.HideCircleLoading(CirclePanel.MaskType.kLoadExploreMap);
            Assert.False(circle.Show);
        }

        [Fact]
        public void NoticeShowsItsTextThenFadesAfterItsStay()
        {
            Boot();
            ui.Notice("Not enough gold");
            // Widget finds a component by its path under the panel.
            UITexture bg = ui.noticePanel.Widget<UITexture>("background");
            Assert.Equal("Not enough gold", ui.noticePanel.Widget<UILabel>("background/text_area").text);
            // 40 frames (0.8 s) is still inside the 1 s stay; 40 more reach 1.6 s, past the stay
            // and the 0.5 s fade.
            Frames(40);
            Assert.Equal(1f, bg.alpha);
            Frames(40);
            Assert.Equal(0f, bg.alpha);

            // A new notice starts fully visible again.
            ui.Notice("Bag full");
            Assert.Equal(1f, bg.alpha);
        }

        [Fact]
        public void PopupWindowButtonClosesTheDialogAndCallsItsHandler()
        {
            Boot();
            PopupWindowPanel popup = ui.popupWindowPanel;
            string clicked = null;
            // Two setups fill buttons 0 and 1 of the three; the unused third is left inactive.
            ui.PopupWindow(null, "Leave the guild?", new List<PopupWindowPanel.BtnSetup>
            {
                new PopupWindowPanel.BtnSetup("No", go => clicked = "No"),
                new PopupWindowPanel.BtnSetup("Yes", go => clicked = "Yes"),
            });
            Assert.True(popup.Show);
            Assert.Equal("Yes", popup.btns_1[1].LabelText);
            Assert.False(popup.btns_1[2].gameObject.activeSelf);

            // Clicking button 1 records its index, hides the popup and calls that setup's handler.
            UICamera.Click(popup.btns_1[1].gameObject);
            Assert.False(popup.Show);
            Assert.Equal(1, popup.clickedBtnIndex);
            Assert.Equal("Yes", clicked);
        }

        [Fact]
        public void AwardTipsFromTheServerWaitTheirTurnInTheRewardPopup()
        {
            Boot();
            // Messages go straight to the game's Dispatcher, without the packet encoding
            // TestHarness.Receive adds.
            var dispatcher = new DorneLix.Network.Dispatcher();
            // Power rises from 100 to 130, so the popup shows its power row. The second tip keeps
            // 130 on both sides, and the row is hidden for it.
            var first = new proto.MSG_SC_SystemAwardTips { compbat_power_before = 100, compbat_power_after = 130 };
            first.tips.Add("Level up");
            var second = new proto.MSG_SC_SystemAwardTips { compbat_power_before = 130, compbat_power_after = 130 };
            second.tips.Add("New skill");
            second.tips.Add("New title");

            dispatcher.Execute(first);
            Frames(2);
            RewardControlPanel panel = ui.GetPanel<RewardControlPanel>();
            Assert.True(panel.Show);
            Assert.Equal("Level up", panel.lb_tips.text);
            Assert.True(panel.obj_power.activeSelf);
            Assert.Equal("130", panel.lb_power_after.text);

            // The second tip is queued while the first is still shown.
            dispatcher.Execute(second);
            Frames(2);
            Assert.Equal("Level up", panel.lb_tips.text);

            // Each click on the collider moves on to the next queued tip; several tips in one
            // message are joined with newlines.
            UICamera.Click(panel.box_collider);
            Assert.True(panel.Show);
            Assert.Equal("New skill\nNew title", panel.lb_tips.text);
            Assert.False(panel.obj_power.activeSelf);

            UICamera.Click(panel.box_collider);
            Assert.False(panel.Show);
        }

        [Fact]
        public void NumbersAndAwardQualitiesAreFormattedForLabels()
        {
            string unit = DorneLix.Locale.Text.s_GoldClipUnit;
            // The clip unit is set to "w" and restored in finally. The five cases show 99999 kept
            // as it is and larger values shown in units of ten thousand, as the asserted strings
            // give.
            DorneLix.Locale.Text.s_GoldClipUnit = "w";
            try
            {
                Assert.Equal("99999", UICommon.FormatClipValueString(99999));
                Assert.Equal("12w", UICommon.FormatClipValueString(120500));
                Assert.Equal("12.34w", UICommon.FormatClipValueString(123456));
                Assert.Equal("123.4w", UICommon.FormatClipValueString(1234567));
                Assert.Equal("13181w", UICommon.FormatClipValueString(131815767));
                // Having 5 of 120000 uses one colour code and clips the need to 12w; 10 of 10 uses
                // the other code, and the need stays 10.
                Assert.Equal("[e7402a]5[-]/12w", UICommon.FormatValueNeed(5, 120000));
                Assert.Equal("[fcfbfb]10[-]/10", UICommon.FormatValueNeed(10, 10));
            }
            finally
            {
                DorneLix.Locale.Text.s_GoldClipUnit = unit;
            }
            // Gold is orange (4), diamonds purple (3); ring sprites name the colour.
            Assert.Equal(4, UICommon.GetAwardColor((int)table.AwardType.GOLD, 0));
            Assert.Equal(3, UICommon.GetAwardColor((int)table.AwardType.DIAMOND, 0));
            Assert.Equal(3, UICommon.GetItemColorIndex("ring_purple_big"));
            Assert.Equal(0, UICommon.GetItemColorIndex("ring_grey"));
            // Colour tags are stripped, and the text between them is kept.
            Assert.Equal("ahotb", UICommon.BBcodeReplace("a[ff0000]hot[/]b"));
        }

        [Fact]
        public void TipsRegisteredByAPanelWaitUntilItPlaysThem()
        {
            Boot();
            // As EquipRefinePanel does before it sends a refine.
            SystemAwardManager.Instance.Register(new[] { typeof(PowerUpgradeAnimationPlay), typeof(TipsAwardAnimationPlay) });
            var tips = new proto.MSG_SC_SystemAwardTips { compbat_power_before = 100, compbat_power_after = 150 };
            tips.tips.Add("Refined");
            new DorneLix.Network.Dispatcher().Execute(tips);
            Frames(2);
            Assert.False(ui.IsPanelVisible<RewardControlPanel>());

            // The popup first shows the power change from 100 to 150. The first click shows the
            // text tip, and the second closes it.
            SystemAwardManager.Instance.PlayAnimations();
            Frames(3);
            RewardControlPanel panel = ui.GetPanel<RewardControlPanel>();
            Assert.True(panel.Show);
            Assert.Equal("150", panel.lb_power_after.text);
            Assert.Equal("100", panel.lb_power_before.text);
            UICamera.Click(panel.box_collider);
            Assert.Equal("Refined", panel.lb_tips.text);
            UICamera.Click(panel.box_collider);
            Assert.False(panel.Show);

            // Played once only.
            SystemAwardManager.Instance.PlayAnimations();
            Frames(2);
            Assert.False(panel.Show);
        }

        [Fact]
        public void TooltipSitsBelowItsButtonAndATapClosesItAndUnchecksTheButton()
        {
            Boot();
            Wire<TipsPanel>(p =>
            {
                p.tips_label = Child<UILabel>(p.gameObject, "tips_label");
                p.label_back = Child<UILabel>(p.gameObject, "label_back");
                p.tips_bg = Child<UISprite>(p.gameObject, "tips_bg");
            });
            GameObject bar = new GameObject("bar");
            roots.Add(bar);
            bar.transform.localPosition = new Vector3(30, 200, 0);
            GameObject btn = new GameObject("btn");
            btn.transform.parent = bar.transform;
            btn.transform.localPosition = new Vector3(10, 0, 0);
            btn.AddComponent<BoxCollider>().size = new Vector3(100, 40, 0);
            UIToggle toggle = btn.AddComponent<UIToggle>();
            // One frame lets the toggle start before its value is set.
            Frames(1);
            toggle.value = true;

            TipsPanel tips = Open<TipsPanel>();
            // The button has a 100 by 40 collider at local (10, 0) in bar. With the pivot
            // right_down, the background is 70 wider than the label.
            tips.ShowTips(btn.transform, TipsPanel.ePivot.right_down, TipsPanel.eType.label, TipsPanel.eHyperlink.tips, "Gold buys stamina");
            Assert.Equal("Gold buys stamina", tips.tips_label.text);
            Assert.Equal(tips.tips_label.width + 70, tips.tips_bg.width);
            // Left edges lined up, 5 below the button's bottom edge.
            Vector3 expected = bar.transform.TransformPoint(new Vector3(10 + tips.tips_bg.width / 2 - 50, -tips.tips_bg.height / 2 - 20 - 5, 0));
            Assert.True(Vector3.Distance(expected, tips.tips_bg.transform.position) < 0.01f);
            // A tooltip never counts as the top panel.
            Assert.Null(ui.GetTopShowPanel());

            // A tap on the tooltip closes it and unchecks the toggle of the button it was shown
            // for.
            UICamera.Click(tips.gameObject);
            Assert.False(tips.Show);
            Assert.False(toggle.value);

            // A button without a collider gets no tip.
            tips.ShowTips(bar.transform, TipsPanel.ePivot.down, TipsPanel.eType.label, TipsPanel.eHyperlink.tips, "x");
            Assert.False(tips.Show);
        }

        [Fact]
        public void TabGroupSelectsTheFirstTabAndAClickMovesTheSelection()
        {
            // The tab group needs no booted UI; its tabs are children of the grid's object, each
            // with a collider and a toggle.
            GameObject go = new GameObject("tab_group");
            roots.Add(go);
            ContainerTabGroup group = go.AddComponent<ContainerTabGroup>();
            group.script_grid = go.AddComponent<UIGrid>();
            for (int i = 0; i < 3; i++)
            {
                GameObject tab = new GameObject("tab" + i);
                tab.transform.parent = go.transform;
                tab.AddComponent<BoxCollider>();
                tab.AddComponent<ToggleBtnTab>().script_toggle = tab.AddComponent<UIToggle>();
            }
            GameObject clicked = null;
            // Init with true selects the first tab, whose GridData is its index, 0.
            group.Init<ToggleBtnTab>(true);
            group.ElementClick = g => clicked = g;
            // One frame lets the grid and toggles start before the selection is read.
            Frames(1);
            Assert.Equal(0, group.GetSelectedBtn<ToggleBtnTab>().GridData);

            // Fetches the tab at index 2. Clicking it calls ElementClick with its object and moves
            // the selection off tab 0.
            ToggleBtnTab second = group.GetTabBtn<ToggleBtnTab>(2);
            UICamera.Click(second.gameObject);
            Assert.Same(second.gameObject, clicked);
            Assert.Same(second, group.GetSelectedBtn<ToggleBtnTab>());
            Assert.False(group.GetTabBtn<ToggleBtnTab>(0).Selected);
            Assert.Equal(3, group.GetTabCount<ToggleBtnTab>());
        }
    }
}
