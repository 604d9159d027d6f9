/*
 * Drives a hero line-up editor that links three things: a row of position slots, a 3D scene where
 * each position's hero model stands on a rotating stone plate, and a scrollable hero list that can
 * be filtered by occupation and sorted. Each time a team is shown, LineUpSendCallback rebuilds a
 * working copy (lineup_adjust_) from LineUpManager's stored line-up, and every drag between slots
 * or from the list changes only that copy until SaveChangedLineUP pushes it with Sync2Server. The
 * slot widgets and the models in the scene are refreshed from the working copy, and the models are
 * loaded by HeroPlayIn coroutines and kept per position in the models dictionary. A slow model
 * load clears allHeroInScene, which blocks team switching until it ends. FixedUpdate reads the
 * first touch: vertical swipes switch between the edit layout and the hero-list layout through
 * tween coroutines, and horizontal swipes turn the plate by 90 degrees.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Evteno;
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Resource paths registered in OnLoadRes are fetched again by the same strings in
    /// OnEventSetup, so the two lists must stay in step.
    /// </summary>
    public class NewLineUpPanel : Panel
    {
        /// <summary>
        /// FixedUpdate divides Screen.height by this to scale the design-space Y limits below, e.g.
        /// a 1334 px tall screen gives 1.334, so the 900 limit becomes about 1200 px.
        /// </summary>
        private const float maxHeight = 1000f;      //按照750*1000的比例计算高度分辨率
        /// <summary>
        /// Lower start-Y bound for a horizontal rotate swipe while the edit layout is active;
        /// scaled by the screen proportion in HeroRotate.
        /// </summary>
        private const float leftRightMixY = 324f;
        /// <summary>
        /// Upper start-Y bound shared by both swipe handlers; a touch starting above this scaled
        /// value is ignored.
        /// </summary>
        private const float leftRightMaxY = 900f;
        /// <summary>
        /// Lower start-Y bound for a rotate swipe while the hero list layout is shown, so swipes
        /// over the raised list area do not turn the plate.
        /// </summary>
        private const float leftRightCenterY = 550f;

        /// <summary>
        /// Team tab buttons; OnEventSetup stores each tab's array index in its
        /// UIEventListener.parameter, which ClickTeamBthCallBack reads back.
        /// </summary>
        public GameObject[] lineUpTeams;
        /// <summary>
        /// Highlight that slides under the active tab, unlike TeamSelected, which holds the tab
        /// waiting to be applied.
        /// </summary>
        public GameObject teamSelected;
        public GameObject closeBtn;
        private LineUpScene scene;
        /// <summary>
        /// Slot widgets; index i here matches line-up position i, scene.heroPosition[i] and the key
        /// string "i" bound to its drag item.
        /// </summary>
        public LineUpHeroOnLineItem[] heroOnLineItems;
        /// <summary>
        /// Rest positions of the slots; the swap tweens end on these.
        /// </summary>
        public Transform[] heroOnLineItemPositions;
        public GroupDragDrop script_group_drag_drop_heros;

        public LineUpHeroListItem heroListItem;
        public LineUpHeroItem heroItem;
        public ContainerScrollView containerScrollView;
        public GameObject leftBtn;
        public GameObject rightBtn;
        public Transform occupationHoder;
        public Transform sortHoder;
        public GameObject lineUpEdit;
        public UISprite OnLineBg;
        public GameObject itemBgs;
        public GameObject editOkBtn;
        public GameObject guideCollider;
        public TweenPosition onLineRootTweenPosition;
        public TweenScale onLineRootTweenScale;
        public TweenPosition heroListRootTweenPosition;
        public TweenPosition heroListBtnRootTweenPosition;

        GameObject gridHeroRectangle;  //默认上场英雄模型
        /// <summary>
        /// Set by Open and sent back with selectedTeamIndex in OnInvisible as the default line-up.
        /// </summary>
        proto.LineUpType defaultLineUpType;

        //职业分类弹出菜单   
        GameObject popup_list_temp; //弹出菜单模板
        PopupListCenter occupation_popup_list;  //职业分类弹出菜单
        PopupListCenter sort_popup_list;        //排序弹出菜单

        //详情面板
        GameObject ClickOnLineHero;

        /// <summary>
        /// Index of the team being edited, into lineUpTeams and LineUpManager's line-up info;
        /// starts at 0, matching the highlight placed over tab 0 in OnEventSetup.
        /// </summary>
        int selectedTeamIndex = 0;  //当前选中阵型
        /// <summary>
        /// Tab waiting to be applied; ClickTeamBthCallBack consumes it and clears it after a
        /// switch.
        /// </summary>
        GameObject TeamSelected = null; //最后一次选择队伍的button

        /// <summary>
        /// Working copy of the current team; slot edits go through it, TeamHasChanged compares it
        /// with freshly loaded stored data, and SaveChangedLineUP syncs it.
        /// </summary>
        LineUpAdjust lineup_adjust_ = new LineUpAdjust();

        int exchange_from_index = -1;

        //是否所有英雄在阵形中显示出来
        private bool allHeroInScene = true;
        //排序默认值
        private enum eHeroSortType { all, power, level, star, aptitude };
        public float rotateSpeed = 1.0f;

        //当前的职业类型
        private int selectOccupationTypeCatch = -1;

        //当前的排序类型
        private int selectSortTypeCatch = 0;
        //摇摆是否播放中
        private bool playRotateStatePalying = false;
        /// <summary>
        /// Position index to (hero id to model instance). ClearAllPositionModel trims each inner
        /// map to a single entry; an entry may map to null.
        /// </summary>
        private Dictionary<int, Dictionary<int, GameObject>> models = new Dictionary<int, Dictionary<int, GameObject>>();
        /// <summary>
        /// Animation prefix of the hero record most recently read by HeroPlayIn; AnimName prepends
        /// it to clip names starting with '_'.
        /// </summary>
        private string mPrefix;
        /// <summary>
        /// Hero whose voice was last started, -1 before any; StopPlayingHeroSoumd uses it.
        /// </summary>
        private int playingSoundHeroId = -1;
        /// <summary>
        /// Set when the edit-ok action starts; the next LineUpSendCallback then runs
        /// EndChangeHeroTween, which clears it. While set, new layout changes are refused.
        /// </summary>
        private bool shoudPlayEditTween = false;
        /// <summary>
        /// True while StartChangeHeroTween runs; blocks both layout directions.
        /// </summary>
        private bool CameraHeightChanging = false;

        private bool hasOpenLineUp = false;//用于检测是否显示打开过阵盘，在添加引导时，要辅助用到

        /// <summary>
        /// Registers the slot model grid prefab and the popup menu template for loading before
        /// OnEventSetup.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_Rectangle", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/create_popup_list_up", ResourceManager.AssetType.UI);
        }
        protected override void OnEventSetup()
        {
            // Must be loaded before the slot loop below, because CloneItem instantiates from it.
            gridHeroRectangle = GetLoadRes("Prefabs_UI/Common/new_grid_hero_Rectangle") as GameObject;
            popup_list_temp = GetLoadRes("Prefabs_UI/Common/create_popup_list_up") as GameObject; //弹出菜单模板
            UIEventListener.Get(closeBtn).onClick += OnCloseClick;
            UIEventListener.Get(editOkBtn).onClick += OnEditOkBtnClick;
            UIEventListener.Get(leftBtn).onClick += LeftClick;
            UIEventListener.Get(rightBtn).onClick += RightClick;
            // Each tab's listener parameter is its index; the click only records the tab, and
            // ChangeTeams decides whether to switch now or ask first.
            for (int i = 0; i < lineUpTeams.Length; i++)
            {
                UIEventListener listener = UIEventListener.Get(lineUpTeams[i].gameObject);
                listener.onClick += (go) => { ChangeTeams(go); };
                listener.parameter = i;
            }
            // Only X is copied, so the highlight keeps its own Y and Z under whichever tab it is
            // over.
            teamSelected.transform.localPosition = new Vector3(lineUpTeams[0].transform.localPosition.x, teamSelected.transform.localPosition.y, teamSelected.transform.localPosition.z);

            //初始化上场英雄
            for (int i = 0; i < heroOnLineItems.Length; i++)
            {
                heroOnLineItems[i].CloneItem(gridHeroRectangle);
                // A slot click only records the clicked object and saves; the detail panel opens
                // later in ClickOnLineHeroCallBack.
                heroOnLineItems[i].heroItem.heroClick = OnHeroClick;

                GroupDragDropItem item = heroOnLineItems[i].heroItem.transform.GetComponent<GroupDragDropItem>();
                if (item != null)
                {
                    item.DropedItem = OnHeroExchangeDelegate;
                    // The key is the slot index as text; OnHeroExchangeDelegate and
                    // ClickOnLineHeroCallBack parse it back to an int.
                    item.BindKeyData(i.ToString());
                }
            }
            // The list runs in infinite mode, so CallBack is invoked for each newly created
            // element to clone its hero widget and attach handlers.
            containerScrollView.Init(heroListItem.gameObject, 1f, 0, 0);
            containerScrollView.InfiniteElementNewCallbackEvent = CallBack;
            containerScrollView.SetInfiniteMode();
            // Arrow visibility is recomputed only when scrolling stops, from whether the first and
            // last items are visible.
            containerScrollView.script_view.onStoppedMoving += RefreshLeftRightBtn;

            //初始化上场英雄编辑状态
            lineUpEdit.gameObject.SetActive(true);
            // 366 is the edit-layout background height; StartChangeHeroTween switches to 323 and
            // EndChangeHeroTween restores 366.
            OnLineBg.height = 366;
            ShowPopupList();  //添加弹出菜单
            guideCollider.SetActive(false);

            models.Clear();
        }
        //显示职业分类、排序弹出菜单
        private void ShowPopupList()
        {
            if (occupation_popup_list == null)
                occupation_popup_list = UICommon.InstantiatePrefabToHolder(popup_list_temp, occupationHoder).GetComponent<PopupListCenter>();
            if (occupation_popup_list != null)
            {
                List<string> noAllOccupationList = new List<string>();
                // Entry 0 is "all"; RefreshHeroListByOccupation turns index 0 into the -1 "no
                // filter" value, and entries 1 to 6 into occupations 0 to 5.
                noAllOccupationList.Add(StringTable.getValue("D_OCCUPATION_ALL"));
                noAllOccupationList.Add(StringTable.getValue("D_OCCUPATION_1"));
                noAllOccupationList.Add(StringTable.getValue("D_OCCUPATION_2"));
                noAllOccupationList.Add(StringTable.getValue("D_OCCUPATION_3"));
                noAllOccupationList.Add(StringTable.getValue("D_OCCUPATION_4"));
                noAllOccupationList.Add(StringTable.getValue("D_OCCUPATION_5"));
                noAllOccupationList.Add(StringTable.getValue("D_OCCUPATION_6"));
                occupation_popup_list.InitPopupList(StringTable.getValue("D_OCCUPATION"), PanelObj, 0, noAllOccupationList);
                occupation_popup_list.refresh = RefreshHeroListByOccupation;
            }
            if (sort_popup_list == null)
                sort_popup_list = UICommon.InstantiatePrefabToHolder(popup_list_temp, sortHoder).GetComponent<PopupListCenter>();
            if (sort_popup_list != null)
            {
                List<string> sortListType = new List<string>();
                sortListType.Add(StringTable.getUiValue("D_UI_COMMON_17"));
                sortListType.Add(StringTable.getUiValue("D_UI_COMMON_24"));
                sortListType.Add(StringTable.getUiValue("D_UI_COMMON_25"));
                sortListType.Add(StringTable.getUiValue("D_UI_COMMON_26"));
                sortListType.Add(StringTable.getUiValue("D_UI_COMMON_27"));
                sort_popup_list.InitPopupList(StringTable.getValue("D_SOTR"), PanelObj, 0, sortListType);
                sort_popup_list.refresh = RefreshHeroListBySort;
            }
        }

        //英雄模型被点击，去查看详情
        private void OnHeroClick(GameObject go)
        {
            if (GuideManager.Instance.IfForceGuideProcessing)
                return;
            LineUpHeroOnLineItem item = go.GetComponentInParent<LineUpHeroOnLineItem>();
            if (item != null && item.userHero != null)
            {
                SaveChangedLineUP(selectedTeamIndex);
                ClickOnLineHero = go;
            }
        }
        /// <summary>
        /// Runs at most once per stored click, because it clears ClickOnLineHero after opening
        /// NewHeroOnLineDetailPanel for the current team and the slot parsed from the drag item
        /// key.
        /// </summary>
        public void ClickOnLineHeroCallBack()
        {
            if (ClickOnLineHero == null)
            {
                return;
            }
            if (GuideManager.Instance.IfForceGuideProcessing)
                return;
            GroupDragDropItem item = ClickOnLineHero.GetComponent<GroupDragDropItem>();
            if (item == null)
            {
                return;
            }
            // int.Parse throws on a non-numeric key; the keys bound in OnEventSetup and
            // RefreshOnLineHero are always slot indices.
            int heroIndex = int.Parse(item.ItemKey);
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroOnLineDetailPanel>(p =>
            {
                ((NewHeroOnLineDetailPanel)p).Open(selectedTeamIndex, heroIndex);
            }
            , false));
            ClickOnLineHero = null;
        }
        //关闭当前Panel
        private void OnCloseClick(GameObject go)
        {
            if (TeamHasChanged())
            {
                List<PopupWindowPanel.BtnSetup> btn = new List<PopupWindowPanel.BtnSetup>();
                btn.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnCancelButtonClick));
                btn.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnOkButtonClick));
                UIManager.Instance.PopupWindow(null, StringTable.getValue("D_LINE_UP_TIPS_1"), btn);
            }
            else
                Close();
        }
        private void OnCancelButtonClick(GameObject go)
        {
            Close();
        }
        private void OnOkButtonClick(GameObject go)
        {
            SaveChangedLineUP(selectedTeamIndex);
            Close();
        }
        /// <summary>
        /// Closes any confirmation popup before hiding this panel, so both the OK and Cancel paths
        /// leave no dialog behind.
        /// </summary>
        private void Close()
        {
            UIManager.Instance.ClosePopupWindow();
            Show = false;
        }

        //初始化场景控制
        void InitScene()
        {
            if (scene != null)
            {

                scene.stonePlate.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
                scene.heroPosition[0].transform.localRotation = Quaternion.Euler(new Vector3(0, -180, 0));
                scene.heroPosition[1].transform.localRotation = Quaternion.Euler(new Vector3(0, -120, 0));
                scene.heroPosition[2].transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
                scene.heroPosition[3].transform.localRotation = Quaternion.Euler(new Vector3(0, 120, 0));
            }
        }
        /// <summary>
        /// On hiding, sends the selected team and the line-up type as the default, hides the 3D
        /// scene, switches back to the "main" camera, stops the voice and resets the main menu.
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();
            LineUpManager.Instance.Send_MSG_CS_SetDefaultLineUp(selectedTeamIndex, defaultLineUpType);
            scene.gameObject.SetActive(false);
            CameraManager.Instance.Use("main");
            StopPlayingHeroSoumd();
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MainPanel>(p =>
            {
                ((MainPanel)p).ResetMainMenuPanel(true);
            }, false));
        }
        /// <summary>
        /// Stays hidden if MainRoot has no line-up scene. Otherwise it snaps the scene camera to
        /// its tween start, routes model clicks to OnHeroModelClick, selects the tab for the
        /// requested type when that index fits lineUpTeams, and builds the list with the current
        /// sort.
        /// </summary>
        public void Open(LineUpType lineUpOpenType)
        {
            defaultLineUpType = lineUpOpenType;

            if (MainRoot.Instance.lineUPScene == null)
            {
                return;
            }
            Show = true;
            InitScene();
            scene = MainRoot.Instance.lineUPScene.GetComponent<LineUpScene>();

            scene.cameraTweenPosition.transform.localPosition = scene.cameraTweenPosition.from;

            LineUpSceneCamera script_lineupscenecamera = MainRoot.Instance.lineUPScene.GetComponent<LineUpSceneCamera>();
            script_lineupscenecamera.onHeroClick = OnHeroModelClick;

            int lineupIndex = LineUpManager.Instance.GetLineUpIndexByType(defaultLineUpType);
            if (lineupIndex >= 0 && lineUpTeams.Length > lineupIndex)
            {
                TeamSelected = lineUpTeams[lineupIndex];
                // TeamSelected is set just before this so that ClickTeamBthCallBack switches to
                // the requested team before the working copy is rebuilt.
                LineUpSendCallback();
            }

            RefreshHeroListBySort();
        }
        //判断队伍是否发生改变
        private bool TeamHasChanged()
        {
            UserLineUpProxy proxy = new UserLineUpProxy();
            proxy.InitLineUp(LineUpManager.Instance.GetLineUpInfoByIndex(selectedTeamIndex),
                UserManager.Instance.GetMainHeroID());

            for (int i = 0; i < proxy.ListUpHeroList().Count; i++)
            {
                if (proxy.ListUpHeroList()[i].Hero != lineup_adjust_.GetProxy().ListUpHeroList()[i].Hero)
                {
                    return true;
                }

            }
            return false;
        }

        //编队 
        private void ChangeTeams(GameObject go)
        {
            if (!allHeroInScene)
            {
                Debug.Log("hero is loading");
                return;
            }
            TeamSelected = go;

            if (TeamHasChanged())
            {
                List<PopupWindowPanel.BtnSetup> btn = new List<PopupWindowPanel.BtnSetup>();
                btn.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnCancelChangeTeamButtonClick));
                btn.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnChangeTeamOkButtonClick));
                UIManager.Instance.PopupWindow(null, StringTable.getValue("D_LINE_UP_TIPS_1"), btn);
            }
            else
            {
                LineUpSendCallback();
                StopPlayingHeroSoumd();
            }

        }
        private void OnCancelChangeTeamButtonClick(GameObject go)
        {
            LineUpSendCallback();
            StopPlayingHeroSoumd();
        }
        private void OnChangeTeamOkButtonClick(GameObject go)
        {
            SaveChangedLineUP(selectedTeamIndex);
            StopPlayingHeroSoumd();
        }
        //change lineup
        private void ClickTeamBthCallBack()
        {
            if (TeamSelected != null)
            {
                int selectIndex = (int)UIEventListener.Get(TeamSelected).parameter;
                if (selectIndex < 0)
                {
                    return;
                }
                if (selectedTeamIndex == selectIndex)
                {
                    return;
                }
                selectedTeamIndex = selectIndex;
                Vector3 positionNow = teamSelected.transform.localPosition;
                Vector3 positionTo = TeamSelected.transform.localPosition;
                // If the highlight is already over the target tab, this returns after updating
                // selectedTeamIndex but before resetting the filters and clearing TeamSelected.
                if (positionNow.x == positionTo.x)
                {
                    return;
                }
                TweenPosition tween_positon = teamSelected.GetComponent<TweenPosition>();
                tween_positon.from.x = positionNow.x;
                tween_positon.to.x = positionTo.x;

                tween_positon.ResetToBeginning();
                tween_positon.PlayForward();

                selectOccupationTypeCatch = -1;
                selectSortTypeCatch = 0;
                if (occupation_popup_list != null)
                {
                    occupation_popup_list.InitSelectedPosition();
                }
                if (sort_popup_list != null)
                {
                    sort_popup_list.InitSelectedPosition();
                }
                TeamSelected = null;
            }

        }
        /// <summary>
        /// The argument only gates the call: a negative index skips syncing, and any other value
        /// syncs the whole working copy.
        /// </summary>
        private void SaveChangedLineUP(int oldSelectedIndex)
        {
            if (oldSelectedIndex < 0)
            {
                return;
            }
            lineup_adjust_.Sync2Server();
        }

        /// <summary>
        /// Central refresh, in a fixed order. It applies the pending tab first so the proxy is
        /// built for the new index, then replaces the working copy with stored data (discarding
        /// unsaved edits), rebinds slots and reloads models, and rebuilds the list only when the
        /// edit panel is hidden. Last, it runs the pending detail open and the pending closing
        /// tween.
        /// </summary>
        public void LineUpSendCallback()
        {
            if (!allHeroInScene)
            {
                Debug.Log("hero is loading");
                return;
            }

            ClickTeamBthCallBack();
            GuideManager.Instance.GuideResumeCheck(this.GetType().Name, new List<int>());

            UserLineUpProxy proxy = new UserLineUpProxy();
            proxy.InitLineUp(LineUpManager.Instance.GetLineUpInfoByIndex(selectedTeamIndex),
                UserManager.Instance.GetMainHeroID());
            lineup_adjust_.Attach(proxy);
            InitOnLineHero();
            if (!lineUpEdit.activeSelf)
                RefreshHeroListBySort();

            ClickOnLineHeroCallBack();
            ClickEditOkCallBack();
        }

        //所有上场英雄在阵形中的其实
        private void InitOnLineHero()
        {
            List<LineUpPos> lineup_pos_list = lineup_adjust_.GetProxy().ListUpHeroList();
            for (int i = 0; i < heroOnLineItems.Length; i++)
            {
                if (lineup_pos_list.Count > i)
                {
                    heroOnLineItems[i].adjust = lineup_adjust_;
                    heroOnLineItems[i].BindData(lineup_pos_list[i]);
                }
            }
            StartCoroutine(RefreshHerosModel(lineup_pos_list));
        }
        /// <summary>
        /// Loads position models one at a time, waiting for each before the next, with entering
        /// clips off; an empty position passes -1, which clears its models. allHeroInScene is false
        /// for the whole run.
        /// </summary>
        IEnumerator RefreshHerosModel(List<LineUpPos> lineup_pos_list)
        {
            allHeroInScene = false;
            for (int i = 0; i < heroOnLineItems.Length; i++)
            {
                if (lineup_pos_list.Count > i)
                {
                    yield return StartCoroutine(HeroPlayIn(i, lineup_pos_list[i].Hero == null ? -1 : lineup_pos_list[i].Hero.heroRecord.id, false));
                }
            }
            allHeroInScene = true;
            yield return null;
        }

        //刷新上阵英雄
        private void RefreshOnLineHero(List<int> ShowAnimationPosition = null)
        {
            for (int i = 0; i < heroOnLineItems.Length; i++)
            {
                LineUpPos pos = lineup_adjust_.GetProxy().GetLineUpPos(i);
                if (pos == null)
                {
                    continue;
                }
                GroupDragDropItem item = heroOnLineItems[i].heroItem.transform.GetComponent<GroupDragDropItem>();
                if (item != null)
                {
                    item.BindKeyData(i.ToString());
                }
                UserHero user_hero = pos.Hero;
                if (user_hero != null)
                {
                    heroOnLineItems[i].BindData(pos);
                    StartCoroutine(HeroPlayIn(i, user_hero.heroRecord.id, ShowAnimationPosition != null && ShowAnimationPosition.Contains(i)));
                }
                else
                {
                    heroOnLineItems[i].BindData(null);
                    StartCoroutine(HeroPlayIn(i, -1));
                }
            }
        }

        //上阵英雄的交换
        private void OnHeroExchangeDelegate(string drag_item_key, string drop_item_key, Vector3 dragEndlocalPosition)
        {
            int drag_index = -1;
            int drop_index = -1;
            if (!int.TryParse(drag_item_key, out drag_index) || !int.TryParse(drop_item_key, out drop_index) || drag_index == drop_index)
            {
                RefreshOnLineHero();
                return;
            }
            lineup_adjust_.HeroExchange(drag_index, drop_index);
            RefreshOnLineHero();
            HeroOnLineTweenPosition(drag_index, drop_index, dragEndlocalPosition);

        }

        //替换部分的缓动动画
        private void HeroOnLineTweenPosition(int from_index, int to_index, Vector3 dragEndlocalPosition)
        {
            heroOnLineItems[to_index].itemTweenPosition.from = dragEndlocalPosition;
            heroOnLineItems[to_index].itemTweenPosition.to = heroOnLineItemPositions[to_index].transform.localPosition;
            heroOnLineItems[to_index].itemTweenPosition.ResetToBeginning();
            heroOnLineItems[to_index].itemTweenPosition.PlayForward();

            heroOnLineItems[from_index].itemTweenPosition.from = heroOnLineItemPositions[to_index].transform.localPosition;
            heroOnLineItems[from_index].itemTweenPosition.to = heroOnLineItemPositions[from_index].transform.localPosition;
            heroOnLineItems[from_index].itemTweenPosition.ResetToBeginning();
            heroOnLineItems[from_index].itemTweenPosition.PlayForward();
        }

        //一个参数回调
        void CallBack(ContainerElementTypeBase element)
        {
            LineUpHeroListItem slot = element as LineUpHeroListItem;
            if (slot != null)
            {
                slot.CloneHeroItem(heroItem.gameObject);
                if (slot.heroItem != null)
                {
                    slot.heroItem.CloneGridHeroRectangle(gridHeroRectangle.gameObject);
                }
                LineUpListDragDrop item = slot.heroItem.transform.GetComponent<LineUpListDragDrop>();
                if (item != null)
                {
                    item.DropedItem = OnHeroListExchangeDelegate;
                }
                slot.heroItem.heroClick = OnHeroDetailClick;
            }
            else
            {
                Debug.Log("slot==null");
            }
        }

        //查看英雄详情
        private void OnHeroDetailClick(GameObject go)
        {
            if (GuideManager.Instance.IfForceGuideProcessing)
                return;

            LineUpHeroListItem item = go.GetComponentInParent<LineUpHeroListItem>();
            if (item != null && item.userHeroData != null)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>(p =>
                {
                    ((NewHeroDetailPanel)p).Open(item.userHeroData.userHero.RawInfo.id, false);
                }
                , false));
            }
        }

        /// <summary>
        /// Installed as the scroll view's sort function, so the order always follows the sort type
        /// cached when the list is rebuilt.
        /// </summary>
        private int SortItem(object left, object right)
        {
            return Sort((eHeroSortType)selectSortTypeCatch, left, right);
        }
        //排序
        private int Sort(eHeroSortType type, object left, object right)
        {
            HeroListAdapter leftAdapter = left as HeroListAdapter;
            HeroListAdapter rightAdapter = right as HeroListAdapter;
            if (leftAdapter != null && rightAdapter != null && leftAdapter.userHero != null && rightAdapter.userHero != null)
            {
                if (type == eHeroSortType.all)
                {
                    return rightAdapter.isOnLine.CompareTo(leftAdapter.isOnLine);
                }
                else
                {
                    long rightSumSortValue = 0;
                    long rightAdd = (rightAdapter.isOnLine ? 1 : 0) * 100000000;
                    long leftSumSortValue = 0;
                    long leftAdd = (leftAdapter.isOnLine ? 1 : 0) * 100000000;
                    if (type == eHeroSortType.power)
                    {
                        rightSumSortValue = rightAdapter.userHero.GetLineUpCombatPower(0);
                        leftSumSortValue = leftAdapter.userHero.GetLineUpCombatPower(0);
                    }
                    else if (type == eHeroSortType.level)
                    {
                        rightSumSortValue = rightAdapter.userHero.RawInfo.level;
                        leftSumSortValue = leftAdapter.userHero.RawInfo.level;
                    }
                    else if (type == eHeroSortType.star)
                    {
                        rightSumSortValue = rightAdapter.userHero.Star;
                        leftSumSortValue = leftAdapter.userHero.Star;
                    }
                    else if (type == eHeroSortType.aptitude)
                    {
                        rightSumSortValue = rightAdapter.userHero.Aptitude;
                        leftSumSortValue = leftAdapter.userHero.Aptitude;
                    }
                    return (rightSumSortValue + rightAdd).CompareTo(leftSumSortValue + leftAdd);
                }
            }
            return 0;
        }
        //刷新 上阵位置显示
        void RefreshHeroClockPosition()
        {
            for (int i = 0; i < containerScrollView.GetAllElement().Count; i++)
            {
                LineUpHeroListItem item = containerScrollView.GetAllElement()[i].GetComponent<LineUpHeroListItem>();
                if (item != null)
                {
                    item.RefreshOnLine();
                }

            }
        }

        //职业筛选
        private void RefreshHeroListByOccupation(int selectedOccupationType = -2)
        {
            if (selectedOccupationType != -2)
            {
                selectOccupationTypeCatch = selectedOccupationType - 1; //初始化职业排序类型，此处修复职业筛选无结果的bug
            }

            containerScrollView.HideAll();
            //职业/排序过滤列表
            List<object> listOccupation = new List<object>();
            foreach (UserHero hero in HeroManager.Instance.AllUserHero)
            {
                if (!hero.IsActive)
                {
                    continue;
                }
                if (selectOccupationTypeCatch != -1 && hero.heroRecord.occupation != selectOccupationTypeCatch)
                {
                    continue;
                }
                bool IsOnLine = false;
                IsOnLine = lineup_adjust_.GetProxy().FindPosByHero((int)hero.RawInfo.grid_index) != null;
                HeroListAdapter data = new HeroListAdapter();
                data.userHero = hero;
                data.isOnLine = IsOnLine;
                data.lineup_adjust_ = lineup_adjust_;
                listOccupation.Add(data);
            }
            containerScrollView.SetDataList(listOccupation);
            InitLeftRightBtn();
        }

        //排序筛选
        private void RefreshHeroListBySort(int sortType = -2)
        {
            if (sortType != -2)
            {
                selectSortTypeCatch = sortType;
            }
            this.containerScrollView.InfiniteElemenetSortFunc = SortItem;
            RefreshHeroListByOccupation();
        }

        //替换处理
        private void OnHeroListExchangeDelegate(string drag_item_grid_index, string drop_item_key, Vector3 dragEndlocalPosition)
        {
            int drag_index = int.Parse(drag_item_grid_index);
            int drop_index = int.Parse(drop_item_key);

            //引导处理
            if (GuideManager.Instance.IfForceGuideProcessing && GuideManager.Instance.lineUpHeroDragGuide)
            {
                if (drop_index == 0)
                {
                    return;
                }
                else
                {
                    lineup_adjust_.HeroOnOff(drop_index, drag_index, true);

                    if (UIManager.Instance.IsPanelVisible<GuidePanel>())
                        UIManager.Instance.GetPanel<GuidePanel>().EffectOp();

                    guideCollider.gameObject.SetActive(false);
                }
            }
            else
            {
                lineup_adjust_.HeroOnOff(drop_index, drag_index, true);
            }
            List<int> ShowAnimationPosition = new List<int>();
            ShowAnimationPosition.Add(drop_index);
            RefreshOnLineHero(ShowAnimationPosition);
            HeroOnLineAddHeroTweenPosition(drop_index, dragEndlocalPosition);
            RefreshHeroClockPosition();  //刷新 上场英雄显示
        }

        //上阵英雄替换部分
        private void HeroOnLineAddHeroTweenPosition(int to_index, Vector3 dragEndlocalPosition)
        {
            heroOnLineItems[to_index].itemTweenPosition.from = dragEndlocalPosition;
            heroOnLineItems[to_index].itemTweenPosition.to = heroOnLineItemPositions[to_index].transform.localPosition;
            heroOnLineItems[to_index].itemTweenPosition.ResetToBeginning();
            heroOnLineItems[to_index].itemTweenPosition.PlayForward();
        }

        //左右按钮状态刷新
        public void RefreshLeftRightBtn()
        {
            leftBtn.gameObject.SetActive(!containerScrollView.FirstItemIsVisable());
            rightBtn.gameObject.SetActive(!containerScrollView.LastItemIsVisable());
        }
        //初始化英雄数量显示及左右按钮
        void InitLeftRightBtn()
        {
            leftBtn.gameObject.SetActive(false);
            rightBtn.gameObject.SetActive(false);
            if (containerScrollView.GetDataCount() > 4)
            {
                rightBtn.gameObject.SetActive(true);
            }
            itemBgs.gameObject.SetActive(containerScrollView.GetDataCount() < 5);
        }

        void LeftClick(GameObject go)
        {
            FreshBtnActive(true, true);
        }
        void RightClick(GameObject go)
        {
            FreshBtnActive(false, true);
        }
        //点击翻页
        void FreshBtnActive(bool is_left, bool need_move)
        {
            if (containerScrollView.GetDataCount() > 4)  //超过4个英雄才有翻页
            {
                if (need_move)
                {
                    containerScrollView.script_view.Scroll(is_left ? -3 : 3);   //每次翻页时跳过3个英雄
                }
            }
        }

        //旋转石盘一次
        void RotateOnceTime(bool left)
        {
            if (playRotateStatePalying)
                return;
            playRotateStatePalying = true;
            Quaternion rotate = scene.stonePlate.transform.localRotation;
            Vector3 angle = rotate.eulerAngles;
            float Ay = angle.y;
            float By = Ay + (left ? 90 : -90);
            scene.stonePlate.from = new Vector3(0f, Ay, 0f);
            scene.stonePlate.to = new Vector3(0f, By, 0f);
            scene.stonePlate.ResetToBeginning();
            scene.stonePlate.PlayForward();

            for (int i = 0; i < scene.heroPosition.Length; i++)
            {
                TweenRotation tween = scene.heroPosition[i];

                float OldPosE = tween.transform.localRotation.eulerAngles.y;
                float NewPosE = 0f;
                if (left)
                {
                    if (Math.Round(Ay / 90, 0) == 0 || Math.Round(Ay / 90, 0) == 4)
                    {
                        if (i == 0 || i == 3)
                        {
                            NewPosE = -30;
                        }
                        else if (i == 1 || i == 2)
                        {
                            NewPosE = 30;
                        }
                    }
                    else if (Math.Round(Ay / 90, 0) == 1)
                    {
                        if (i == 0 || i == 1)
                        {
                            NewPosE = 30;
                        }
                        else if (i == 2 || i == 3)
                        {
                            NewPosE = -30;
                        }
                    }
                    else if (Math.Round(Ay / 90, 0) == 2 || Math.Round(Ay / 90, 0) == -2)
                    {
                        if (i == 0 || i == 3)
                        {
                            NewPosE = 30;
                        }
                        else if (i == 1 || i == 2)
                        {
                            NewPosE = -30;
                        }
                    }
                    else if (Math.Round(Ay / 90, 0) == -1 || Math.Round(Ay / 90, 0) == 3)
                    {
                        if (i == 0 || i == 1)
                        {
                            NewPosE = -30;
                        }
                        else if (i == 2 || i == 3)
                        {
                            NewPosE = 30;
                        }
                    }
                }
                else
                {
                    if (Math.Round(Ay / 90, 0) == 0 || Math.Round(Ay / 90, 0) == 4)
                    {
                        if (i == 0 || i == 1)
                        {
                            NewPosE = 30;
                        }
                        else if (i == 2 || i == 3)
                        {
                            NewPosE = -30;
                        }
                    }
                    else if (Math.Round(Ay / 90, 0) == 1)
                    {
                        if (i == 0 || i == 3)
                        {
                            NewPosE = 30;
                        }
                        else if (i == 1 || i == 2)
                        {
                            NewPosE = -30;
                        }
                    }
                    else if (Math.Round(Ay / 90, 0) == 2 || Math.Round(Ay / 90, 0) == -2)
                    {
                        if (i == 0 || i == 1)
                        {
                            NewPosE = -30;
                        }
                        else if (i == 2 || i == 3)
                        {
                            NewPosE = 30;
                        }
                    }
                    else if (Math.Round(Ay / 90, 0) == -1 || Math.Round(Ay / 90, 0) == 3)
                    {
                        if (i == 0 || i == 3)
                        {
                            NewPosE = -30;
                        }
                        else if (i == 1 || i == 2)
                        {
                            NewPosE = 30;
                        }
                    }
                }

                float B = OldPosE + NewPosE;
                tween.from = new Vector3(0f, OldPosE, 0f);
                tween.to = new Vector3(0f, B, 0f);
                tween.ResetToBeginning();
                tween.PlayForward();
                // One wait is started per stand; each clears the busy flag after that stand's
                // duration, so the flag drops when the first wait ends.
                StartCoroutine(StoneRotateWait(tween.duration));
            }
        }

        /// <summary>
        /// Releases the rotation lock after the given tween duration.
        /// </summary>
        IEnumerator StoneRotateWait(float waitTime)
        {
            yield return new WaitForSeconds(waitTime);
            playRotateStatePalying = false;
        }


        /// <summary>
        /// Destroys every model at the position except the one under saveId, then leaves that
        /// position's map with the single entry saveId mapped to the kept object, or to null if
        /// there was none. With saveId -1 every model goes and -1 maps to null. The map is cleared
        /// only after the enumeration ends.
        /// </summary>
        void ClearAllPositionModel(int posIndex, int saveId)
        {
            if (models.ContainsKey(posIndex))
            {
                GameObject go = null;
                Dictionary<int, GameObject>.Enumerator goEnum = models[posIndex].GetEnumerator();
                while (goEnum.MoveNext())
                {
                    KeyValuePair<int, GameObject> temp = goEnum.Current;
                    if (temp.Key == saveId)
                    {
                        go = temp.Value;
                        continue;
                    }
                    GameObject model_child = temp.Value;
                    DestroyImmediate(model_child);
                    model_child = null;
                }
                models[posIndex].Clear();
                models[posIndex].Add(saveId, go);
            }
        }
        /// <summary>
        /// Walks the stand's children from last to first so GetChild indices stay valid while
        /// destroying, then clears the position's map. It expects models to already hold posIndex,
        /// which HeroPlayIn ensures first.
        /// </summary>
        void ClearAllChild(int posIndex)
        {
            if (scene.heroPosition[posIndex].transform.childCount > 0)
            {
                for (int i = scene.heroPosition[posIndex].transform.childCount - 1; i >= 0; i--)
                {
                    GameObject delChild = scene.heroPosition[posIndex].transform.GetChild(i).gameObject;
                    if (delChild != null)
                    {
                        DestroyImmediate(delChild);
                        delChild = null;
                    }
                }
            }
            models[posIndex].Clear();
        }
        /// <summary>
        /// A negative id clears the position. If the position already holds this hero's model, it
        /// prunes the others, replays clips if requested and stops. Otherwise it clears the stand,
        /// loads exhibit_prefab or else prefab, parents and resets the instance, updates its
        /// exclusive weapon, and records it under heroId.
        /// </summary>
        IEnumerator HeroPlayIn(int posIndex, int heroId, bool mShowEnteringClips = true)
        {
            if (heroId < 0)
            {
                ClearAllPositionModel(posIndex, heroId);
                yield break;
            }

            AnimRecord animRecord = TableManager.Instance.motion_anim_.GetRecord(heroId);
            UserHero hero = HeroManager.Instance.GetUserHeroByID(heroId);
            if (animRecord == null)
            {
                yield break;
            }
            if (hero == null)
            {
                yield break;
            }

            // Stays empty when entering clips are off, so ShowHeroAnimationAddSound is not reached
            // with this list.
            List<string> mClips = new List<string>();
            if (mShowEnteringClips)
            {
                mClips = animRecord.exhibit_clips;
            }

            Animation mAnimation = new Animation();
            mPrefix = animRecord.anim_prefix;

            bool has_hero = false;
            if (models.ContainsKey(posIndex))
            {
                if (models[posIndex] != null)
                {
                    // This leaves heroId as the position's only key, mapped to null when the hero
                    // was not there, so the register step below finds the key and overwrites it.
                    ClearAllPositionModel(posIndex, heroId);
                    if (models[posIndex].ContainsKey(heroId) && models[posIndex][heroId] != null)
                    {
                        has_hero = true;
                        mAnimation = models[posIndex][heroId].GetComponentInChildren<Animation>();
                        if (null != mAnimation)
                        {
                            mAnimation.cullingType = AnimationCullingType.AlwaysAnimate;
                        }
                        if (mShowEnteringClips)
                        {
                            ShowHeroAnimationAddSound(mClips, mAnimation, heroId);
                        }
                        yield break;
                    }
                }
            }
            else
            {
                models.Add(posIndex, new Dictionary<int, GameObject>());
            }
            if (!has_hero)
            {
                ClearAllChild(posIndex);
                GameObject prefabheroModel = null;
                string prefabPath = animRecord.prefab;
                if (!string.IsNullOrEmpty(animRecord.exhibit_prefab))
                {
                    prefabPath = animRecord.exhibit_prefab;
                }
                // The callback sets prefabheroModel and mAnimation; the yield waits for the load
                // so both are ready before the weapon update and registration.
                yield return StartCoroutine(ResourceManager.LoadAsset(prefabPath, ResourceManager.AssetType.Player, (prefabName, prefab) =>
                {
                    if (null == prefab)
                    {
                        Debug.LogError(string.Format("load hero({0}) failed", prefabName));
                    }
                    else
                    {
                        prefabheroModel = (GameObject)Instantiate(prefab);
                        prefabheroModel.transform.parent = scene.heroPosition[posIndex].transform;
                        prefabheroModel.transform.Reset();
                        // HeroCommonAnimations.Setup runs while the instance is inactive, and the
                        // instance is activated right after.
                        prefabheroModel.SetActive(false);
                        HeroCommonAnimations.Instance.Setup(prefabheroModel);
                        prefabheroModel.SetActive(true);

                        mAnimation = prefabheroModel.GetComponentInChildren<Animation>();
                        if (null != mAnimation)
                        {
                            mAnimation.cullingType = AnimationCullingType.AlwaysAnimate;
                        }
                    }
                }));
                if (hero != null)
                {
                    yield return StartCoroutine(AvatarLoader.UpdateWeapon(prefabheroModel, hero.ExclusiveWeapon));
                }


                if (models.ContainsKey(posIndex))
                {
                    //模型加入LIST
                    if (models[posIndex].ContainsKey(heroId))
                    {
                        if (models[posIndex][heroId] != null)
                        {
                            GameObject go = models[posIndex][heroId];
                            DestroyImmediate(go);
                            go = null;
                        }
                        models[posIndex][heroId] = prefabheroModel;
                    }
                    else
                        models[posIndex].Add(heroId, prefabheroModel);
                }
                else
                {
                    Dictionary<int, GameObject> dic = new Dictionary<int, GameObject>();
                    dic.Add(heroId, prefabheroModel);
                    models.Add(posIndex, dic);
                }

                //播放动画
                if (mShowEnteringClips)
                {
                    ShowHeroAnimationAddSound(mClips, mAnimation, heroId);
                }
            }

        }

        //播放动画和声音
        void ShowHeroAnimationAddSound(List<string> mClips, Animation mAnimation, int mHeroId)
        {
            if (mClips != null && mClips.Count > 0)
            {
                for (int i = 0, imax = mClips.Count; i < imax; ++i)
                {
                    string name = AnimName(mClips[i]);
                    AnimationClip state = mAnimation.GetClip(name);
                    if (null != state)
                    {
                        if (i == 0)
                        {
                            mAnimation.PlayQueued(name, QueueMode.PlayNow);
                        }
                        else
                        {
                            mAnimation.CrossFadeQueued(name);
                        }
                    }
                }
                if (null != mAnimation.clip)
                {
                    mAnimation.CrossFadeQueued(mAnimation.clip.name);
                }
            }


            //播放声音
            StopPlayingHeroSoumd();
            playingSoundHeroId = mHeroId;
            HeroManager.Instance.PlayHeroSound(mHeroId);

        }
        /// <summary>
        /// The id is kept after stopping, so a later call stops the same hero's sound again.
        /// </summary>
        void StopPlayingHeroSoumd()
        {
            if (this.playingSoundHeroId >= 0)
            {
                HeroManager.Instance.StopHeroSound(this.playingSoundHeroId);
            }
        }
        /// <summary>
        /// Only names starting with '_' get the prefix, joined with one more underscore: prefix "p"
        /// and "_run" give "p__run"; other names are returned unchanged.
        /// </summary>
        string AnimName(string animName)
        {
            if (!string.IsNullOrEmpty(animName) && animName[0] == '_')
            {
                animName = string.Format("{0}_{1}", mPrefix, animName);
            }
            return animName;
        }

        //lineup scene
        public void OnHeroModelClick(GameObject go)
        {
            if (scene == null)
            {
                return;
            }
            for (int i = 0; i < scene.heroPosition.Length; i++)
            {
                if (scene.heroPosition[i].gameObject == go &&
                    models.ContainsKey(i) &&
                    models[i].Count > 0)
                {
                    Dictionary<int, GameObject>.Enumerator goEnum = models[i].GetEnumerator();
                    while (goEnum.MoveNext())
                    {
                        KeyValuePair<int, GameObject> temp = goEnum.Current;

                        AnimRecord animRecord = TableManager.Instance.motion_anim_.GetRecord(temp.Key);
                        UserHero hero = HeroManager.Instance.GetUserHeroByID(temp.Key);
                        if (animRecord == null)
                        {
                            return;
                        }
                        if (hero == null)
                        {
                            return;
                        }

                        List<string> mClips = new List<string>();

                        mClips = animRecord.exhibit_clips;


                        Animation mAnimation = new Animation();

                        mAnimation = temp.Value.GetComponentInChildren<Animation>();
                        if (null != mAnimation)
                        {
                            mAnimation.cullingType = AnimationCullingType.AlwaysAnimate;
                        }

                        //播放动画
                        ShowHeroAnimationAddSound(mClips, mAnimation, temp.Key);
                    }
                }
            }
        }



        //编辑菜单回调
        private void OnEditOkBtnClick(GameObject go)
        {
            if (CameraHeightChanging) { return; }
            if (shoudPlayEditTween) { return; }

            shoudPlayEditTween = true;
            SaveChangedLineUP(selectedTeamIndex);
        }

        /// <summary>
        /// Called at the end of LineUpSendCallback; runs the closing tween only if the edit-ok
        /// action flagged it.
        /// </summary>
        private void ClickEditOkCallBack()
        {
            if (shoudPlayEditTween)
            {
                StartCoroutine(EndChangeHeroTween());
            }

        }

        /// <summary>
        /// Opens the list layout: hides the edit panel, shrinks the background to 323, and runs a 1
        /// to 1.1 to 1 scale bump while the slot root and scene camera move. Then it slides in the
        /// list, rebuilds it, slides its buttons in, and handles the guide collider. The waits add
        /// up to about 0.7 s before CameraHeightChanging clears.
        /// </summary>
        IEnumerator StartChangeHeroTween()
        {
            //Panel舞台缓动
            lineUpEdit.gameObject.SetActive(false);
            OnLineBg.height = 323;

            onLineRootTweenScale.from = new Vector3(1f, 1f, 1f);
            onLineRootTweenScale.to = new Vector3(1.1f, 1.1f, 1.1f);
            onLineRootTweenScale.PlayForward();

            onLineRootTweenPosition.PlayForward();

            scene.cameraTweenPosition.PlayForward();

            yield return new WaitForSeconds(0.2f);

            onLineRootTweenScale.from = new Vector3(1.1f, 1.1f, 1.1f);
            onLineRootTweenScale.to = new Vector3(1f, 1f, 1f);
            onLineRootTweenScale.PlayForward();

            onLineRootTweenPosition.PlayForward();

            yield return new WaitForSeconds(0.2f);

            heroListRootTweenPosition.PlayForward();

            yield return new WaitForSeconds(0.1f);

            RefreshHeroListByOccupation();

            heroListBtnRootTweenPosition.PlayForward();


            // Flips on each call rather than being set, so the guide collider is shown only on
            // every other opening.
            hasOpenLineUp = !hasOpenLineUp;

            guideCollider.SetActive(false);

            if (hasOpenLineUp && GuideManager.Instance.IfForceGuideProcessing)
            {

                //若当前有引导特效，调用一次EffectOP
                if (UIManager.Instance.IsPanelVisible<GuidePanel>())
                    UIManager.Instance.GetPanel<GuidePanel>().EffectOp();

                guideCollider.gameObject.SetActive(true);
            }
            yield return null;
            yield return new WaitForSeconds(0.2f);

            CameraHeightChanging = false;
        }
        /// <summary>
        /// Reverses the opening in the opposite order: the list and its buttons slide out first,
        /// then the edit panel and 366 height return, the root and camera move back, and the scale
        /// bump plays again. It then clears shoudPlayEditTween.
        /// </summary>
        IEnumerator EndChangeHeroTween()
        {
            //Panel舞台缓动
            heroListRootTweenPosition.PlayReverse();

            heroListBtnRootTweenPosition.PlayReverse();

            yield return new WaitForSeconds(0.1f);

            OnLineBg.height = 366;
            lineUpEdit.gameObject.SetActive(true);

            onLineRootTweenPosition.PlayReverse();

            scene.cameraTweenPosition.PlayReverse();

            onLineRootTweenScale.from = new Vector3(1f, 1f, 1f);
            onLineRootTweenScale.to = new Vector3(1.1f, 1.1f, 1.1f);
            onLineRootTweenScale.PlayForward();

            yield return new WaitForSeconds(0.2f);

            onLineRootTweenScale.from = new Vector3(1.1f, 1.1f, 1.1f);
            onLineRootTweenScale.to = new Vector3(1f, 1f, 1f);
            onLineRootTweenScale.PlayForward();

            yield return null;

            shoudPlayEditTween = false;
        }

        //判断阵位是否正在拖动
        private bool IsDragging()
        {
            for (int index = 0; index < heroOnLineItems.Length; ++index)
            {
                GroupDragDropItem item = heroOnLineItems[index].heroItem.groupDragDorpItem;
                if (item == null)
                {
                    continue;
                }

                if (item.enabled && item.isDragging)
                {
                    return true;
                }
            }

            if (HasElementISDraging())
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Checks the first LineUpListDragDrop under each non-null list element and stops at the
        /// first enabled one that is dragging.
        /// </summary>
        public bool HasElementISDraging()
        {
            bool isDraging = false;
            foreach (var element in containerScrollView.GetAllElement())
            {
                if (element != null && element.gameObject != null)
                {
                    LineUpListDragDrop item = element.GetComponentInChildren<LineUpListDragDrop>();
                    if (item == null)
                    {
                        continue;
                    }

                    if (item.enabled && item.isDragging)
                    {
                        isDraging = true;
                        break;
                    }
                }
            }
            return isDraging;
        }


        /// <summary>
        /// Reads gestures only when this panel is on top, or during guide 5 step 4 even if another
        /// panel covers it. Both handlers run every fixed step while the first touch lasts; repeats
        /// are held back by the busy flags and the lineUpEdit state.
        /// </summary>
        void FixedUpdate()
        {
            Panel top_panel = UIManager.Instance.GetTopShowPanel();
            bool is_guide_line_up_set =
                GuideManager.Instance.IfForceGuideProcessing && GuideManager.Instance.GuideID == 5 && GuideManager.Instance.StepID == 4;
            if (top_panel != null && top_panel != this && !is_guide_line_up_set)
            {
                return;
            }

            // Example: a 750 px tall screen gives 0.75, so the 900 limit becomes 675 px.
            float proportion = Screen.height / maxHeight;

            if (FingerGestures.Touches.Count > 0)
            {
                FingerGestures.Finger f = FingerGestures.Touches[0];

                Vector2 vStart = f.StartPosition;
                Vector2 vPosition = f.Position;

                ChangeHeroPanelMove(vPosition, vStart, proportion);

                HeroRotate(vPosition, vStart, proportion);
            }
        }


        /// <summary>
        /// Starts the opening tween unless a transition of either kind is already running.
        /// </summary>
        private void ChangeCameraHeight()
        {
            if (shoudPlayEditTween)
            { return; }
            if (CameraHeightChanging) { return; }
            CameraHeightChanging = true;

            StartCoroutine(StartChangeHeroTween());
        }

        //上下滑动控制
        private void ChangeHeroPanelMove(Vector2 vP, Vector2 vS, float proportion)
        {
            if (Math.Abs(vP.y - vS.y) > Math.Abs(vP.x - vS.x) &&
                vS.y > 0 && vS.y < leftRightMaxY * proportion)
            {
                if (IsDragging()) { return; }
                if (vP.y - vS.y > 30)
                {
                    if (lineUpEdit.activeSelf)
                        ChangeCameraHeight();
                }
                else if (vP.y - vS.y < -30)
                {
                    if (!lineUpEdit.activeSelf)
                        OnEditOkBtnClick(editOkBtn);
                }
            }
        }

        //左右滑动控制
        private void HeroRotate(Vector2 vP, Vector2 vS, float proportion)
        {
            if (GuideManager.Instance.IfForceGuideProcessing)
                return;

            float leftRightMinY = lineUpEdit.activeSelf ? leftRightMixY : leftRightCenterY;
            if (Math.Abs(vP.y - vS.y) < Math.Abs(vP.x - vS.x))
            {
                if (vP.x - vS.x > 30 || vP.x - vS.x < -30)
                {
                    if (vS.y > leftRightMinY * proportion && vS.y < leftRightMaxY * proportion)
                    {
                        if (IsDragging()) { return; }
                        RotateOnceTime(vP.x - vS.x < -30 ? true : false);
                    }
                }
            }
        }

        private void TranslateHeroPos()
        {
        }

    }
}
