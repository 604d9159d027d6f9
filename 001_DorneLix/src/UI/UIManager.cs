/*
 * Runs the game's UI layer as a single MonoBehaviour. AwakeCoroutine loads the shared asset
 * bundles, adopts the UI root, creates one UILevel child per eUILevel, and pre-creates a fixed set
 * of global panels. Other panels are built on demand by AsyncGetPanel from prefabs listed in
 * PanelCollection, then cached per type in m_panelCache. Every show or hide is meant to reach
 * OnPanelShow, which tracks visible panels and decides whether the scene-blocking panel covers the
 * main scene. Scene changes and close-all calls hide panels in batches under disableRefresh and
 * refresh once at the end.
 */
namespace DorneLix.UI
{
	using System.Collections.Generic;
	using UnityEngine;
	using com.adjust.sdk;

	/// <summary>
	/// UI控制器 (单例)
	/// </summary>
    public sealed class UIManager : MonoBehaviour
    {
        /// <summary>
        /// Cleared in OnDestroy; Instance returns this field, so callers see null once the manager
        /// is gone.
        /// </summary>
        public static UIManager s_instance;

        /// <summary>
        /// Static flags shared by two-direction scroll views; they are only declared here and
        /// nothing in this class reads them.
        /// </summary>
        public static bool ui_scroll_view_two_direction_is_horizontal;

        public static bool ui_scroll_view_two_direction_is_first_drag_move = true;

        /// <summary>
        /// One UILevel per eUILevel value, indexed by the enum's integer value and filled by
        /// InitUILevels; GetUILevel relies on that indexing.
        /// </summary>
        private UILevel[] m_uiLevels = new UILevel[(int)eUILevel.NUM_UI_LEVELS];

        /// <summary>
        /// Keyed by panel type and filled by PanelCollection.InitPanelInfo at the start of
        /// InitPanels. An entry can exist before its panel is loaded, so lookups must still check
        /// Loaded or a null Panel.
        /// </summary>
        private Dictionary<System.Type, PanelCacheInfo> m_panelCache = new Dictionary<System.Type, PanelCacheInfo>();

        private Avatar m_avatar;

        private UIRoot m_uiRoot;

        private UIPanel m_rootPanel;

        private Transform m_floatingTextRoot;

        private Transform m_statusBarRoot;

        private Transform m_loadingPanelRoot;

        /// <summary>
        /// Panels currently reported as shown, in the order they were shown; OnPanelShow keeps it
        /// free of duplicates and GetTopShowPanel picks the deepest entry from it.
        /// </summary>
        private List<Panel> m_showPanelList = new List<Panel>();

        /// <summary>
        /// Each notifier maps a panel to a refresh callback; DestroyPanel removes a destroyed panel
        /// from all seven through RemoveFromDataNotifyer.
        /// </summary>
        public DataNotifyer moneyNotifyer = new DataNotifyer();
        public DataNotifyer diamondNotifyer = new DataNotifyer();
        public DataNotifyer propNotifyer = new DataNotifyer();
        public DataNotifyer equipNotifyer = new DataNotifyer();
        public DataNotifyer soulMoneyNotifyer = new DataNotifyer();
        public DataNotifyer soulNotifyer = new DataNotifyer();
        public DataNotifyer activityNotifyer = new DataNotifyer();

        public RewardControlFinishedCallBack RewardControlFinishedCB;

        public static UIManager Instance { get { return s_instance; } }

        public static GameObject UIRootGo
        {
            get;
            set;
        }

        public void CleanUp()
        {

        }

        /// <summary>
        /// Lazily caches the UIRoot component from UIRootGo, so UIRootGo must be assigned before
        /// the first read.
        /// </summary>
        public UIRoot UIRoot
        {
            get
            {
                if (null == m_uiRoot)
                {
                    m_uiRoot = UIManager.UIRootGo.GetComponent<UIRoot>();
                }

                return m_uiRoot;
            }
        }

        /// <summary>
        /// Lazily caches the UIPanel that sits on the same object as UIRoot.
        /// </summary>
        public UIPanel rootPanel
        {
            get
            {
                if (null == m_rootPanel)
                {
                    m_rootPanel = UIRoot.GetComponent<UIPanel>();
                }

                return m_rootPanel;
            }
        }

        public Avatar Avatar { get { return m_avatar; } }
       
        public DorneLix.Evteno.CameraShake cameraShake{get;private set;}

        public LoadingPanel2 Loading { get; private set; }

        public SwitchOnoffPanel SwitchOnoff{get;private set;}

		public ScreenFader screenFader { get; private set; }

        public CirclePanel circlePanel { get; private set; }

        public PopupWindowPanel popupWindowPanel { get; private set; }

		public NoticePanel noticePanel { get; private set; }

		public BroadcastMessagePanel broadcastMsgPanel { get; private set; }

		public ModalMaskPanel modalMaskPanel { get; private set; }

		public SceneBlockPanel sceneBlockPanel { get; private set; }

        public TeamBubblePanel teamBubblePanel { get; private set; }

        public MoneyPanel moneyPanel { get; private set; }

        private ReconnectWindowPanel reconnectWindowPanel{get;set;}

        /// <summary>
        /// Looks up the object by the tag that InitUILevels gives it, so reading this before
        /// InitUILevels has run finds nothing.
        /// </summary>
        public Transform floatingRoot 
        {
            get
            {
                if (null == m_floatingTextRoot)
                {
                    m_floatingTextRoot=GameObject.FindGameObjectWithTag("UIFloatingText").transform;      
                }
                return m_floatingTextRoot;
            }
        }

        /// <summary>
        /// Resolved by tag like floatingRoot; the tagged object is created in InitUILevels.
        /// </summary>
        public Transform statusBarRoot 
        {
            get
            {
                if (null == m_statusBarRoot)
                {
                    m_statusBarRoot=GameObject.FindGameObjectWithTag("UIStatusBar").transform;              
                }

                return m_statusBarRoot;
            }
        }
         
        /// <summary>
        /// Set while batch operations hide many panels, so OnPanelShow only updates its list and
        /// skips the scene-block and bubble refresh until a single refresh at the end.
        /// </summary>
        public bool disableRefresh { get; private set; }

        /// <summary>
        /// Moves the shared UI root under a new parent; AwakeCoroutine uses this to place it under
        /// this manager.
        /// </summary>
        public static void RebindUIRoot(Transform parent)
        {
            UIRootGo.transform.parent = parent;
        }

        /// <summary>
        /// Each level is an empty child of the UI root at origin and unit scale, named after the
        /// enum value, so panels added to it inherit the root's scaling.
        /// </summary>
        public UILevel CreateUILevel(eUILevel level)
        {
            GameObject go = new GameObject();
            go.transform.parent = UIRootGo.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.name = level.ToString() + "_Level";
            // Put on the same layer constant as the loading-panel root, so every UI container uses
            // one layer.
            go.layer = LayerConst.Layer8;
            UILevel ul = go.AddComponent<UILevel>();
            ul.Init(level);
            return ul;
        }

        /// <summary>
        /// The startup order matters. Both bundle loads must finish before the root and camera are
        /// touched, and the levels must exist before InitPanels adds global panels to them.
        /// isRealUIReady is set only after every global panel has reported back.
        /// </summary>
        public System.Collections.IEnumerator AwakeCoroutine()
        {
            // Runs on MainRoot's coroutine host, but the yield still makes this coroutine wait
            // until each bundle load finishes.
            yield return MainRoot.Instance.StartCoroutine(BundleManager.LoadCommonAsset());

            yield return MainRoot.Instance.StartCoroutine(BundleManager.LoadMainAsset());

            RebindUIRoot(this.transform);

            CreateUIAvatar();

            // The UI camera is expected as a direct child named "Camera"; it is tagged, its debug
            // output is turned off, and its shake component is kept for cameraShake.
            Transform uiCamera = UIRootGo.transform.FindChild("Camera");
            uiCamera.tag = "UICamera";
            uiCamera.GetComponent<UICamera>().debug = false;
            cameraShake = uiCamera.GetComponent<DorneLix.Evteno.CameraShake>();

            /// 修改root的放缩模式，使得界面能完美比例等比例放缩
            UIRoot root = UIRootGo.GetComponent<UIRoot>();
            // Constrained scaling against a 640x1136 reference keeps the layout at a fixed aspect
            // ratio; AdaptiveUI may later change manualHeight for taller screens.
            root.scalingStyle = UIRoot.Scaling.Constrained;
            root.manualWidth = 640;
            root.manualHeight = 1136;
            // Newly built panels are parked here while they load, and OnSceneEnd clears whatever
            // is still left here.
            m_loadingPanelRoot = (new GameObject()).transform;
            m_loadingPanelRoot.gameObject.name = "LoadingPanels";
            m_loadingPanelRoot.parent = UIRootGo.transform;
            m_loadingPanelRoot.transform.localPosition = Vector3.zero;
            m_loadingPanelRoot.transform.localScale = Vector3.one;
            m_loadingPanelRoot.gameObject.layer = LayerConst.Layer8;
            // Also creates the floating-text and status-bar roots, which the tag lookups above
            // depend on.
            InitUILevels();

            // Waits until every global panel has been instantiated and assigned to its property.
            yield return StartCoroutine(InitPanels());

            // Forces a collection once the startup load is done, clearing temporary objects from
            // the bundle and prefab work.
            System.GC.Collect();

            GlobalVars.Instance.isRealUIReady = true;
        }

        /// <summary>
        /// Starts the global panels: ModalMaskPanel first and awaited, the rest concurrently. A
        /// counter tracks the ones that have not yet reported back.
        /// </summary>
        private System.Collections.IEnumerator InitPanels()
        {
            PanelCollection.Instance.InitPanelInfo(m_panelCache);

            // Balance: the increment after the awaited ModalMaskPanel has no matching decrement in
            // its own callback. It is matched by MoneyPanel's callback, which decrements without a
            // following increment. So 11 increments meet 11 decrements, and the wait loop ends
            // only after every concurrent panel's callback has run.
            int init_counter = 0;

            // Awaited alone so modalMaskPanel is assigned before any other panel can trigger a
            // modal update.
            yield return StartCoroutine(InstantiateGlobalPanel(typeof(ModalMaskPanel), false,
                delegate(Panel p)
                {
                    this.modalMaskPanel = (ModalMaskPanel)p;
                    p.Modal = false;
                }));
            init_counter++;

            // Started without waiting; the callback decrements the counter when this panel has
            // loaded and been placed.
            StartCoroutine(InstantiateGlobalPanel(typeof(SceneBlockPanel), false,
                delegate(Panel p)
                {
                    this.sceneBlockPanel = (SceneBlockPanel)p;
                    p.Modal = false;
                    init_counter--;
                }));
            init_counter++;

            StartCoroutine(InstantiateGlobalPanel(typeof(CirclePanel), false,
                delegate(Panel p)
                {
                    this.circlePanel = (CirclePanel)p;
                    p.Modal = false;
                    init_counter--;
                }));
            init_counter++;

            StartCoroutine(InstantiateGlobalPanel(typeof(LoadingPanel2), false,
                delegate(Panel p)
                {
                    this.Loading = (LoadingPanel2)p;
                    p.Modal = false;
                    init_counter--;
                }));
            init_counter++;

            StartCoroutine(InstantiateGlobalPanel(typeof(SwitchOnoffPanel), false,
                delegate(Panel p)
                {
                    this.SwitchOnoff = (SwitchOnoffPanel)p;
                    init_counter--;
                }));
            init_counter++;

            StartCoroutine(InstantiateGlobalPanel(typeof(ScreenFader), false,
                delegate(Panel p)
                {
                    this.screenFader = (ScreenFader)p;
                    p.Modal = false;
                    init_counter--;
                }));
            init_counter++;

            StartCoroutine(InstantiateGlobalPanel(typeof(PopupWindowPanel), false,
                delegate(Panel p)
                {
                    this.popupWindowPanel = (PopupWindowPanel)p;
                    init_counter--;
                }));
            init_counter++;

            StartCoroutine(InstantiateGlobalPanel(typeof(ReconnectWindowPanel), false,
                delegate(Panel p)
                {
                    this.reconnectWindowPanel = (ReconnectWindowPanel)p;
                    init_counter--;
                }));
            init_counter++;


            StartCoroutine(InstantiateGlobalPanel(typeof(NoticePanel), false,
                delegate(Panel p)
                {
                    this.noticePanel = (NoticePanel)p;
                    p.Modal = false;
                    init_counter--;
                }));
            init_counter++;

            // The only global panel created with show set to true, so broadcasts are visible from
            // the start.
            StartCoroutine(InstantiateGlobalPanel(typeof(BroadcastMessagePanel), true,
                delegate(Panel p)
                {
                    this.broadcastMsgPanel = (BroadcastMessagePanel)p;
                    p.Modal = false;
                    init_counter--;
                }));
            init_counter++;

            StartCoroutine(InstantiateGlobalPanel(typeof(TeamBubblePanel), false,
                delegate(Panel p) {
                    this.teamBubblePanel = (TeamBubblePanel)p;
                    // Reset runs once at creation, before OnPanelShow starts setting
                    // NeedUpdateShow on this panel.
                    teamBubblePanel.Reset();
                    init_counter--;
                }));
            init_counter++;

            StartCoroutine(InstantiateGlobalPanel(typeof(MoneyPanel), false,
                delegate (Panel p) {
                    this.moneyPanel = (MoneyPanel)p;
                    init_counter--;
                }));

            // Polls once per frame until every started global panel has reported back.
            while (init_counter > 0)
            {
                yield return null;
            }
        }

        /// <summary>
		/// 获取panel的GameObject的delegate，有可能会调用2次，无论是在打开还是关闭情况下
        /// 第一次调用时panel 的初始化函数还没来得及调用，此时panel的show属性会报错。
        /// 请区分第一次调用和第二次调用情况。 ATTENTION！！！
		/// </summary>
		/// <param name="p">请求打开的panel,如果打开关闭则p为NULL</param>
		public delegate void OnGetPanelFinish(Panel p);
        /// <summary>
        /// Generic form used by GetPanel&lt;T&gt;, which passes the already cast panel.
        /// </summary>
        public delegate void OnGetPanelFinish<T>(T p);

	    /// <summary>
		/// 初始化Panel的GameObject的delegate
		/// </summary>
		private delegate void OnInitGlobalPanel(Panel p);

	    /// <summary>
		/// 初始化Panel的GameObject的delegate
		/// </summary>
		private delegate void OnInstantPanelFinish(Panel panel);

        public delegate void RewardControlFinishedCallBack();

        /// <summary>
        /// Only clears the static reference; panels and levels are children of this object's
        /// hierarchy or managed elsewhere.
        /// </summary>
        private void OnDestroy()
		{
            s_instance = null;
		}

		private void CreateUIAvatar()
		{
			m_avatar = gameObject.AddComponent<Avatar>();
		}

		/// <summary>
		/// Creates levels in enum order, so m_uiLevels[i] always holds the level for value i. It
		/// then adds the two tagged roots that floatingRoot and statusBarRoot find.
		/// </summary>
		private void InitUILevels()
		{
			for (int i = 0; i < (int)eUILevel.NUM_UI_LEVELS; i++)
			{
				m_uiLevels[i] = CreateUILevel((eUILevel)i);
            }

			// Added after the level loop, so these roots come later in the root's child order than
			// every level.
			Transform ftRoot = NGUITools.AddChild(UIRootGo).transform;
			ftRoot.name = "UIFloatingText";
			ftRoot.tag = "UIFloatingText";

			Transform sbRoot = NGUITools.AddChild(UIRootGo).transform;
            sbRoot.name = "UIStatusBar";
            sbRoot.tag="UIStatusBar";
		}



        /// <summary>
        /// 隐藏所有panel，通知所有panel sceneend
        /// </summary>
        public void OnSceneEnd()
        {
            // A reload of the same scene keeps every panel as it is.
            if (MainRoot.Instance.IsGotoSameScene) {
                return;
            }
            // Suppresses OnPanelShow's refresh while many panels are hidden in one pass; the
            // single OnPanelShow(null, false) below recomputes once.
            this.disableRefresh = true;
            /// 隐藏panel
            foreach(KeyValuePair<System.Type,PanelCacheInfo> kv in m_panelCache)
            {
                // Panels marked for destruction on scene change are fully unloaded, and the rest
                // are only hidden. The loading panel and the team bubble stay visible through the
                // switch.
                if(kv.Value.Loaded)
                {
                    if (kv.Value.SceneDestory)
                    {
                         UnLoadPanel(kv.Value.Type);
                    }
                    else
                    {
                        if((typeof(LoadingPanel2) != kv.Key) && (typeof(TeamBubblePanel) != kv.Key))
                            kv.Value.Panel.Show = false;
                    }
                }
            }
            // Passing null updates no list entry and only runs the refresh that was suppressed
            // during the loop.
            this.disableRefresh = false;
            this.OnPanelShow(null, false);

            // Anything still under the loading root is a panel whose load did not finish before
            // the scene ended; those objects are destroyed.
            List<Transform> loadingChilds = new List<Transform>();
            m_loadingPanelRoot.GetComponentsInChildren<Transform>(loadingChilds);
            for (int i = 0; i < loadingChilds.Count; ++i)
            {
                if (loadingChilds[i] == null)
                {
                    continue;
                }
                // GetComponentsInChildren includes the root's own transform, which must survive,
                // so it is skipped.
                if (loadingChilds[i] == m_loadingPanelRoot.transform)
                {
                    continue;
                }
                ResourceManager.DestroyResource(loadingChilds[i].gameObject);
            }
            // Clears the root's child list at once, without waiting for the destroy calls to take
            // effect.
            m_loadingPanelRoot.DetachChildren();
            modalMaskPanel.Show =false;
            // Closes any panel-load circle left open by a load the scene change cut short.
            Instance.HideCircleLoading(CirclePanel.MaskType.kPanelLoad);
        }

        /// <summary>
        /// Returns null for values outside BG..NUM_UI_LEVELS-1 rather than indexing out of range.
        /// </summary>
        public UILevel GetUILevel(eUILevel e)
        {
            if (e >= eUILevel.BG && e < eUILevel.NUM_UI_LEVELS)
            {
                return m_uiLevels[(int)e];
            }
            return null;
        }

        /// <summary>
        /// Resolves the level from the panel type's configuration, not from the panel's current
        /// parent.
        /// </summary>
        public UILevel GetUILevel(Panel p)
        {
            var info = PanelCollection.Instance.GetPanelInfo(p.GetType());
            if (info.Level >= eUILevel.BG && info.Level < eUILevel.NUM_UI_LEVELS)
            {
                return m_uiLevels[(int)info.Level];
            }
            return null;
        }

        /// <summary>
        /// Checks levels from the topmost down and stops at the first that reports a modal panel.
        /// When no level has one, the shared modal mask is hidden.
        /// </summary>
        public UILevel UpdatePanelModal()
        {
            UILevel ret = null;
            for (int i = (int)eUILevel.NUM_UI_LEVELS - 1; i >= 0; i--)
            {
                if (m_uiLevels[i].UpdatePanelModal())
                {
                    ret = m_uiLevels[i];
                    break;
                }
            }

            if (null == ret && Instance.modalMaskPanel.Show)
            {
                Instance.modalMaskPanel.Show = false;
            }
            return ret;
        }

		/// <summary>
		/// Uses this manager as the coroutine host when no invoker is given.
		/// </summary>
		public Coroutine OpenPanel<T>(params object[] p)
			where T : Panel
		{
			return this.OpenPanel<T>(this, p);
		}

		public Coroutine OpenPanel<T>(MonoBehaviour invoker, params object[] p)
			where T : Panel
		{
			return this.OpenPanel(typeof(T), invoker, p);
		}

		/// <summary>
		/// A cached panel is shown at once and the call returns null. Otherwise the load runs on
		/// the invoker, which owns the coroutine, so the returned Coroutine is only non-null when a
		/// load was started.
		/// </summary>
		public Coroutine OpenPanel(System.Type type, MonoBehaviour invoker, params object[] p)
		{
			Panel panel = GetPanel(type);
            Coroutine ref_c = null;
			if (null == panel)
			{
				ref_c = invoker.StartCoroutine(AsyncGetPanel(type, delegate(Panel new_panel) { new_panel.OnShow(p); new_panel.Show = true; }));
			}
			else
			{
				panel.OnShow(p);
				panel.Show = true;
			}
            return ref_c;
		}

        /// <summary>
        /// The callback only runs when a panel exists; the return value can still be null when the
        /// type is not cached or not loaded.
        /// </summary>
        public T GetPanel<T>(OnGetPanelFinish<T> cb = null) where T : Panel
        {
            var ret_panel = GetPanel(typeof(T));
            if (null != ret_panel && null != cb)
                cb((T)ret_panel);
            return (T)ret_panel;
        }

		/// <summary>
		/// Returns the cached instance, which is null for a type whose entry exists but whose panel
		/// has not been loaded.
		/// </summary>
		public Panel GetPanel(System.Type type)
		{
			PanelCacheInfo pci;
			if(!m_panelCache.TryGetValue(type,out pci))
				return null;
			//创建过的，才有获取panel的接口，
			return pci.Panel;
		}

		/// <summary>
		/// 异步获取Panel 对象(GameObject)
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="gpfFunc">结果返回方法</param>
		/// <param name="disable_fader">panel loading时是否屏蔽faderScreen</param>
		public System.Collections.IEnumerator AsyncGetPanel<T>(OnGetPanelFinish gpfFunc, bool disable_fader = false, bool sync_load = false) where T : Panel
		{
			// Forwards to the type-based overload, always passing false for sync_load.
			return AsyncGetPanel(typeof(T), gpfFunc, disable_fader,false);
		}
		/// <param name="panelType">类型</param>
		public System.Collections.IEnumerator AsyncGetPanel(System.Type panelType, OnGetPanelFinish gpfFunc, bool disable_fader = false, bool sync_load = false)
		{
			// The fader level comes from the cached entry; an uncached type gets no fader at all.
			// Loading shows either the panel-load circle or a black screen fade, and the same
			// level is undone at the end.
			PanelCacheInfo pci=null;
			m_panelCache.TryGetValue(panelType,out pci);
			FaderLevel level=FaderLevel.KFaderNo;
			if(pci!=null)
			{
				level= pci.info.FaderLevel;
				// A new request clears the close of an earlier one, so an unloaded panel loads again.
				pci.closedOnLoad = false;
			}
			if (level != FaderLevel.KFaderNo)
			{
				if (level == FaderLevel.KFaderCircle)
					UIManager.Instance.ShowCircleLoading(CirclePanel.MaskType.kPanelLoad);
				else if (null != screenFader)
					screenFader.Fade(ScreenFader.Flag.Black_Visible);
			}

			Panel panel = null;
			// A panel already loaded is handed back as it is: no copy is built, set up and destroyed.
			if (null == pci || !pci.Loaded)
				yield return StartCoroutine(InstantiatePanel(panelType, delegate(Panel p) { panel = p; },sync_load));

			// Only a newly built instance reaches this block; for a loaded panel, panel stays null
			// and the cached instance is handed back directly.
			if (null != panel)
			{
				UnityEngine.CoroutineEx coroutine = this.StartCoroutineEx(panel.LoadRes());
				yield return coroutine.coroutine;

				// 初始化panel
			    panel.SetUp();

				// Placed in its configured level; with no level it is attached straight to the UI
				// root at origin and unit scale.
				PanelCollection.PanelInfo info = PanelCollection.Instance.GetPanelInfo(panelType);
				UILevel ul = UIManager.Instance.GetUILevel(info.Level);
				if (null != ul)
				{
					ul.AddPanel(panel);
				}
				else
				{
					panel.transform.parent = UIManager.UIRootGo.transform;
					panel.transform.localPosition = Vector3.zero;
					panel.transform.localScale = Vector3.one;
				}
				// If the cache entry refuses the instance, the new copy is destroyed and the
				// result is taken from pci.Panel below.
				if (false == pci.Load(panel))
				{
					DestroyPanel(panel);
					panel = null;
				}
			}
			// The callback receives the cached panel, or null with an error log when no panel
			// could be produced.
			if (null != gpfFunc)
			{
				if (null==pci || null==pci.Panel)
				{
					/// 加载出错或者开指令的时候检查panel是否有对应数据
					Debug.LogError("Load Panel Faild! panel_type = " + panelType);
					gpfFunc(null);
				}
				else
				{
					gpfFunc(pci.Panel);
				}
			}

			// Matches the fader started above, so a circle or fade opened for this load is closed
			// even when the load failed.
			if (level != FaderLevel.KFaderNo)
			{
				if (level == FaderLevel.KFaderCircle)
					UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kPanelLoad);
				else if (null != screenFader)
					screenFader.Fade(ScreenFader.Flag.Black_Clear);
			}
		}
		/// <summary>
		/// 隐藏/删除 panel对象
		/// </summary>
		/// <typeparam name="T"></typeparam>
		public void ClosePanel<T>()	where T : Panel
		{
			// Type-based form used by all close calls.
			ClosePanel(typeof(T));
		}
        /// <summary>
        /// Marks the entry closed, so a load still in progress can see the close, then hides the
        /// panel only when it is loaded and showing.
        /// </summary>
        public void ClosePanel(System.Type type)
        {
			PanelCacheInfo pci;
			if (m_panelCache.TryGetValue(type, out pci))
			{
				pci.closedOnLoad = true;
			}
			
            if (UIManager.Instance.IsPanelVisible(type))
            {
				//panel在看不到的时候可能是销毁了
                GetPanel(type).Show = false;
            }
        }

		public void UnLoadPanel<T>()
			where T : Panel
		{
			UnLoadPanel(typeof(T));
		}

		public void UnLoadPanel(Panel p)
		{
			if (null != p)
				UnLoadPanel(p.GetType());
		}

		/// <summary>
		/// Destroys the instance, resets the cache entry, then releases the prefab asset from the
		/// resource manager. The closedOnLoad mark is set first, before any of this runs.
		/// </summary>
		public void UnLoadPanel(System.Type panel_type)
		{
			PanelCacheInfo pci;
			if (m_panelCache.TryGetValue(panel_type,out pci))
			{
				/// 标记panel即使在load异步结果返回时也要删除
				pci.closedOnLoad = true;
			    DestroyPanel(pci.Panel);
				pci.Unload();
			}
			// The prefab is released even when the type was never cached, as long as
			// PanelCollection knows it.
			PanelCollection.PanelInfo info = PanelCollection.Instance.GetPanelInfo(panel_type);
			if (null != info)
			{
				ResourceManager.UnLoadAsset(info.Prefab, ResourceManager.AssetType.UI, null, null);
			}
		}

		/// <summary>
		/// 关闭所有显示着的界面
		/// </summary>
		public void CloseAllPanels()
		{
			// Hides every shown cached panel in one batch under disableRefresh, then runs a single
			// refresh. The popup window is hidden explicitly as well.
			this.disableRefresh = true;
			foreach (KeyValuePair<System.Type, PanelCacheInfo> kv in m_panelCache)
			{
				if (null != kv.Value.Panel && kv.Value.Panel.Show)
				{
					kv.Value.Panel.Show = false;
				}
			}
			popupWindowPanel.Show = false;
			this.disableRefresh = false;
			this.OnPanelShow(null, false);
		}

        /// <summary>
		/// 关闭所有显示着的公会界面
		/// </summary>
		public bool CloseAllGuildPanel()
		{
             // Returns true when at least one shown panel of the guild module was hidden; no batch
             // refresh is done here.
             bool anyPanelClose = false;
			foreach (KeyValuePair<System.Type, PanelCacheInfo> kv in m_panelCache)
			{
				if (null != kv.Value.Panel && kv.Value.Panel.Show)
				{
                    if (kv.Value.module == Module.Guild)
                    {
                        kv.Value.Panel.Show = false;
                        anyPanelClose = true;
                    }	
				}
			}
            return anyPanelClose;
          }



        /// <summary>
        /// 关闭所有弹窗
        /// </summary>
        public void ClosePopAndLevelupPanels()
        {
            // Compares each panel's level object with the POP and LEVELUP level instances, so only
            // panels in those two levels are hidden, plus the popup window.
            foreach (KeyValuePair<System.Type, PanelCacheInfo> kv in m_panelCache)
            {
                if (null != kv.Value.Panel && kv.Value.Panel.Show)
                {
                    if (kv.Value.Panel.Level == GetUILevel(eUILevel.POP) || kv.Value.Panel.Level == GetUILevel(eUILevel.LEVELUP))
                    {
                        kv.Value.Panel.Show = false;
                    }
                }
            }
            popupWindowPanel.Show = false;
        }

        /// <summary>
        /// For levels whose config sets closeOnBackMain (BASE, POP, LEVELUP and ACHIEVE), hides
        /// every shown panel except MainPanel.
        /// </summary>
        public void BackToMainPanel()
        {
            List<Panel> list = new List<Panel>();
            for (int i = 0; i < (int)eUILevel.NUM_UI_LEVELS; ++i)
            {
                // The indexer throws if an eUILevel value has no entry in uilevel_config, so the
                // table must list every level.
                if (false == uilevel_config[(eUILevel)i].closeOnBackMain)
                    continue;
                IList<Panel> show_panels = m_uiLevels[i].showPanels;
                for (int j = 0; j < show_panels.Count; j++)
                {
                    if (show_panels[j] is MainPanel)
                        continue;
                    list.Add(show_panels[j]);
                }
            }
            // Panels are gathered first and hidden afterwards, so hiding cannot disturb the level
            // lists being walked.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Show = false;
            }
        }

        /// <summary>
        /// 引导层是否没有显示着的界面
        /// </summary>
        public bool IsGuideLevelEmpty()
        {
            // Scans cached panels, not the GUIDE level's own list, and returns false at the first
            // shown panel whose level is the GUIDE level.
            foreach (KeyValuePair<System.Type, PanelCacheInfo> kv in m_panelCache)
            {
                if (null != kv.Value.Panel && kv.Value.Panel.Show && kv.Value.Panel.Level == GetUILevel(eUILevel.GUIDE))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Per-level behavior for BackToMainPanel.
        /// </summary>
        class UILevelConfig
        {
            public bool closeOnBackMain;//点击返回主界面是否关闭

            public UILevelConfig(bool close_on_back_main)
            {
                closeOnBackMain = close_on_back_main;
            }
        }

        /// <summary>
        /// Must hold an entry for every eUILevel below NUM_UI_LEVELS, because BackToMainPanel
        /// indexes it for each of them.
        /// </summary>
        Dictionary<eUILevel, UILevelConfig> uilevel_config = new Dictionary<eUILevel, UILevelConfig>
        {
            {eUILevel.BG,           new UILevelConfig(false)},
            {eUILevel.BASE,         new UILevelConfig(true)},
            {eUILevel.POP,          new UILevelConfig(true)},
            {eUILevel.TEAM,         new UILevelConfig(false)},
            {eUILevel.LEVELUP,      new UILevelConfig(true)},
            {eUILevel.EFFECT,       new UILevelConfig(false)},
            {eUILevel.MESSAGE,      new UILevelConfig(false)},
            {eUILevel.ACHIEVE,      new UILevelConfig(true)},
            {eUILevel.GUIDE,        new UILevelConfig(false)},
            {eUILevel.LOADING,      new UILevelConfig(false)},
            {eUILevel.SCREEN_FADER, new UILevelConfig(false)},
            {eUILevel.RECONNECT,    new UILevelConfig(false)},
            {eUILevel.DEBUG,        new UILevelConfig(false)},
        };

        /// <summary>
        /// 是否需要遮挡主场景的镜头
        /// </summary>
        public bool needBlockMainScene
        {
            // Recomputed by GenMainPanelStatus on each unsuppressed OnPanelShow.
            get;
            set;
        }

       /// <summary>
       /// Only in the main scene, and only while MainPanel or ActivityPushPanel is visible, can the
       /// flag become true. It does so when any shown panel other than MainPanel, with a cached
       /// entry, is configured with block level bl.
       /// </summary>
       private void GenMainPanelStatus(BlockLevel bl = BlockLevel.kBlockFull)
        {
            needBlockMainScene = false;

           if (GlobalVars.Instance.sceneState == eSceneState.kMain)
                {
                    // With neither panel visible the flag stays false, even if a full-block panel
                    // is showing.
                    if (!this.IsPanelVisible<MainPanel>()&&!this.IsPanelVisible<ActivityPushPanel>())
                        return;
                    for (int i = 0; i < (int)eUILevel.NUM_UI_LEVELS; ++i)
                    {
                        IList<Panel> show_panels = m_uiLevels[i].showPanels;
                        for (int j = 0; j < show_panels.Count; j++)
                        {
                            System.Type type = show_panels[j].GetType();
                            PanelCollection.PanelInfo info = PanelCollection.Instance.GetPanelInfo(type);
                            if (null == info)
                                continue;
                            if (show_panels[j] is MainPanel)
                                continue;
                            PanelCacheInfo pci = null;
                            m_panelCache.TryGetValue(type, out pci);
                            // Any one match is enough; the loops continue but cannot clear the
                            // flag again.
                            if (info.bLevel == bl && pci != null)
                            {
                                needBlockMainScene = true;
                            }
                        }
                    }
                }
        }
        
        /// <summary>
        /// 获取某个Panel 是否显示
		/// </summary>
        public bool IsPanelVisible<T>() 
        {
            // Generic form that forwards the type.
            return IsPanelVisible(typeof(T));
        }

        /// <summary>
        /// An uncached type or an unloaded entry counts as not visible, so this never reads Show on
        /// a missing panel.
        /// </summary>
        public bool IsPanelVisible(System.Type type)
        {
			/// 有可能还未被cache，则视为false,另一个 继续不等于关闭
			PanelCacheInfo pci;
            return m_panelCache.TryGetValue(type, out pci) ? pci.Loaded && pci.Panel.Show : false;
        }

		/// <summary>
		/// True only when the type has a cache entry and that entry is loaded, whether or not it is
		/// shown.
		/// </summary>
		public bool IsPanelExist<T>()
		{
			PanelCacheInfo pci;
			return m_panelCache.TryGetValue(typeof(T), out pci) ? pci.Loaded : false;
        }
        public bool IsPanelExist(System.Type  type)
        {
            PanelCacheInfo pci;
            return m_panelCache.TryGetValue(type, out pci) ? pci.Loaded : false;
        }
        /// <summary>
        /// Closes the team invite and chat panels. UserSelectPanel and OtherInformationPanel are
        /// closed through their own Close, and only while visible.
        /// </summary>
        public void CloseAllInTeamPanels()
        {

            this.ClosePanel<TeamTwoInvitePanel>();
            if (this.IsPanelVisible<UserSelectPanel>())
            {
                this.GetPanel<UserSelectPanel>().Close();
            }

            this.ClosePanel<UserInvitePanel>();
            this.ClosePanel<TeamFourInviteRewardDetail>();
            this.ClosePanel<TeamChatPanel>();
            if (this.IsPanelVisible<OtherInformationPanel>())
            {
                this.GetPanel<OtherInformationPanel>().Close();
            }
        }
		/// <summary>
		/// Refreshes only the listed panels that are currently visible, each through its own
		/// refresh method.
		/// </summary>
		public void UpdateAllGoldPanels()
		{
            if (this.IsPanelVisible<EquipRefinePanel>())
            {
                this.GetPanel<EquipRefinePanel>().OnItemUpdate();
            }
            if (this.IsPanelVisible<EquipSolidPanel>())
            {
                this.GetPanel<EquipSolidPanel>().OnItemUpdate();
            }
            if (this.IsPanelVisible<MixingIntoPanel>())
            {
                this.GetPanel<MixingIntoPanel>().RefreshData();
            }
            if (this.IsPanelVisible<LineUpSkillLearnPanel>())
            {
                this.GetPanel<LineUpSkillLearnPanel>().ShowData();
            }
            
        }
        /// <summary>
        /// 显示全局广播信息
        /// </summary>
        /// <param name="bctype">广播类型</param>
        /// <param name="msg">消息内容</param>
        /// <param name="fake">真实数据/测试数据</param>
        public void Broadcast(eBroadcast bctype, string msg, bool fake = false,bool insert_front=false)
        {
            // Adds the message to the global broadcast panel created during startup.
            broadcastMsgPanel.Add(bctype, msg, fake, insert_front);
        }

        /// <summary>
        /// Uses the global notice panel, which exists only after InitPanels.
        /// </summary>
        public void Notice(string msg)
        {
            noticePanel.Open(msg);
        }

        /// 轻弹出窗口
        public void LightPopupWindow(MonoBehaviour mono,string txt)
        {
            // Runs on the caller's MonoBehaviour, so the load stops if that object is destroyed
            // first. The panel is cast with as and used directly.
            mono.StartCoroutine(AsyncGetPanel<LightPopupPanel>(delegate(Panel p) { (p as LightPopupPanel).ShowLightPopup(txt); }));
        }

        /// <summary>
        /// 显示弹出窗口
        /// </summary>
        /// <param name="title"></param>
        /// <param name="text"></param>
        /// <param name="btnSetups"></param>
        public void PopupWindow(string title, string text,
            List<PopupWindowPanel.BtnSetup> btnSetups, bool display_close = false, UIEventListener.VoidDelegate close_click = null)
        {
            // Forwards only title, text and buttons to the global popup window.
            popupWindowPanel.Open(title, text, btnSetups);
        }

        /// <summary>
        /// 关闭弹出窗口
        /// </summary>
        public void ClosePopupWindow()
        {
            // Hides the global popup; it is not unloaded.
            popupWindowPanel.Show = false;
        }

        public void ReconnectPopupWindow(string title, string text,
            List<PopupWindowPanel.BtnSetup> btnSetups, bool display_close = false, UIEventListener.VoidDelegate close_click = null)
        {
            // Does nothing until the reconnect panel has been created by InitPanels.
            if (reconnectWindowPanel != null)
            {
                reconnectWindowPanel.Open(title, text, btnSetups);
            }
        }
        /// <summary>
        /// True only while the reconnect panel exists and is showing.
        /// </summary>
        public bool ReconnectWindowPopuped() {
            return reconnectWindowPanel != null && reconnectWindowPanel.Show;
        }

        /// <summary>
        /// Picks one of three button sets. In a non-demo battle without a kick: return to login or
        /// rejoin the battle. Otherwise, unless only_login is set: return to login or retry.
        /// Otherwise: return to login alone. A null or empty msg falls back to a string table entry
        /// for each case.
        /// </summary>
        public void PopupReconnectWindow(bool only_login = false,bool kicked= false,string msg= null)
        {
			bool is_battle = BattlefieldManager.Instance.inBattle;
			bool empty_msg = (null == msg || msg == string.Empty);
			List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
            if (is_battle && !kicked && false == BattleSceneManager.Instance.InDemoBattle)
            {
                btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_return_login, OnClickReturn2Login));
                btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_battle, OnClickReconnect));
                ReconnectPopupWindow(null, empty_msg ? DorneLix.Table.StringTable.getValue("D_OUTLINE_TIPS00") : msg, btns, false);
            }
            else if (!only_login)
            {
                btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_return_login, OnClickReturn2Login));
                btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_retry, OnClickReconnect));
                ReconnectPopupWindow(null, empty_msg ? DorneLix.Table.StringTable.getValue("D_OUTLINE_TIPS05") : msg, btns, false);
            }
            else
            {
                btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_return_login, OnClickReturn2Login));
                ReconnectPopupWindow(null, empty_msg ? DorneLix.Table.StringTable.getValue("D_OUTLINE_TIPS06") : msg, btns, false);
            }

            // Each time the dialog is shown, the reconnect attempt is counted, the network is put
            // in WAITING state, and the network circle is closed.
            DorneLix.Network.NetworkManager.Instance.AddReconnectTimes(false);
            DorneLix.Network.NetworkManager.Instance.NetStatus = DorneLix.Network.NetworkManager.Status.WAITING;
			HideCircleLoading(CirclePanel.MaskType.kNetWork);
		}

        void ExitApp(GameObject go)
        {
            SDKManager.Instance.ApplicationQuit();
        }

        /// <summary>
        /// Offers exit or retry, then updates the reconnect count and network state the same way as
        /// PopupReconnectWindow.
        /// </summary>
        public void PopupReconnectNoNetworkWindow()
		{
            List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
            btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_ExitGame, ExitApp));
            btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_retry, OnClickReconnect));
            ReconnectPopupWindow(null, DorneLix.Locale.Text.reconnect_no_net, btns, false);
            DorneLix.Network.NetworkManager.Instance.AddReconnectTimes(false);
            DorneLix.Network.NetworkManager.Instance.NetStatus = DorneLix.Network.NetworkManager.Status.WAITING;
            HideCircleLoading(CirclePanel.MaskType.kNetWork);
        }

        public void PopupQuitGameWindow(string tips)
        {
            List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
            btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Exist, OnClickQuit));
            ReconnectPopupWindow(null, tips, btns, false);
            HideCircleLoading(CirclePanel.MaskType.kNetWork);
        }

        /// <summary>
        /// The button list may end up empty when both flags are false; the text is still shown
        /// through the reconnect window.
        /// </summary>
        public void PopupQuitLoginWindow(bool show_quit,bool show_login,string tips)
        {
            List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
            if(show_quit)
            {
                btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Exist, OnClickQuit));
            }
            if(show_login)
            {
                btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_return_login, OnClickReturn2Login));
            }
            ReconnectPopupWindow(null, tips, btns, false);
            HideCircleLoading(CirclePanel.MaskType.kNetWork);
        }

        /// <summary>
        /// Exit is always offered; return to login is added only when need_revert is set.
        /// </summary>
        public void PopupSDKInitFailWindow(string tips, bool need_revert = false)
        {
            List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
            btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_ExitGame, OnClickQuit));
            if (need_revert)
            {
                btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_return_login, OnClickReturn2Login));
            }
            ReconnectPopupWindow(null, tips, btns, false);
        }

        public void PopupOnLoginNoneWindow(string tips)
        {
            List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
            btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_return_login, OnClickReturn2Login));
            ReconnectPopupWindow(null, tips, btns, false);
        }

        /// <summary>
        /// The single button only hides the login panel captured when the dialog was built; it does
        /// not quit.
        /// </summary>
        public void PopupGxFixWindow(bool show_quit,bool show_bbs,string tips)
        {
            List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
            LoginPanel login_panel = GetPanel<LoginPanel>();

            // login_panel is read once, so a login panel created later is not affected by this
            // button.
            btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_ExitGame, delegate(UnityEngine.GameObject go) {
                if (null != login_panel)
                {
                    login_panel.Show = false;
                }
            }));

            ReconnectPopupWindow(null, tips, btns, true);

            HideCircleLoading(CirclePanel.MaskType.kNetWork);
        }

        /// <summary>
        /// After the dialog opens, the account-manage button on the login panel is activated
        /// according to HideAccountManageBtn's result.
        /// </summary>
        public void PopupQuitBBSWindow(bool show_quit,bool show_bbs,string tips)
        {
            List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
            if (show_quit)
            {
                btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_ExitGame, OnClickQuit));
            }
            ReconnectPopupWindow(null, tips, btns, true);

            LoginPanel p = GetPanel<LoginPanel>();
            if (p != null)
            { 
                p.btn_login_acount_manage.gameObject.SetActive(DorneLix.LoginManager.Instance.HideAccountManageBtn());
            }

            HideCircleLoading(CirclePanel.MaskType.kNetWork);
        }

        /// <summary>
        /// Returns 0 while the switch panel is not yet created.
        /// </summary>
        public int GetSwitchOnOffValue(SwitchOnoffKey key) {
            if (SwitchOnoff != null)
            {
                return SwitchOnoff.getSwitchOnoffValue(key);
            }
            return 0;
        }

        /// <summary>
        /// Only the value 1 counts as on; a missing switch panel means off.
        /// </summary>
        public bool IsSwitchOn(SwitchOnoffKey key) {
            return SwitchOnoff != null && SwitchOnoff.getSwitchOnoffValue(key) == 1;
        }

        public void OnClickReconnect(GameObject go)
        {
            DorneLix.Network.NetworkManager.Instance.Reconnect();
        }

        public void OnClickQuit(GameObject go)
        {
            Adjust.trackEvent(AdjustToken.GetToken("adevent_Logout"), "adjust logout");
            SDKManager.Instance.ApplicationQuit();
        }

        /// <summary>
        /// True only when the SDK manager exists and reports one of the four account types listed.
        /// </summary>
        public bool NeedChannelQuit() {
            if (SDKManager.Instance != null) {
                proto.AccountType acountType = SDKManager.Instance.GetAccountType();
                if (acountType == proto.AccountType.TYPE_WECHAT ||
                    acountType == proto.AccountType.TYPE_HUAJIE ||
                    acountType == proto.AccountType.TYPE_GUEST_4399_SDK ||
                    acountType == proto.AccountType.TYPE_GUEST_TX_SDK) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Opens a web page and then quits the application.
        /// </summary>
        public void OnClickBBS(GameObject go)
        {
            Application.OpenURL("http://www.game-portal.example/web");
            SDKManager.Instance.ApplicationQuit();
        }

		/// <summary>
		/// Returns to login and drops cached network messages so none are replayed afterwards.
		/// </summary>
		public void OnClickReturn2Login(GameObject go)
		{
            MainRoot.Instance.Revert2Login(false,false);
            DorneLix.Network.Connection.CacheMessageClear();
		}

        /// <summary>
        /// Same as OnClickReturn2Login, but the caller chooses the second Revert2Login argument.
        /// </summary>
        public void RevertLogin(bool revert_login) {
            MainRoot.Instance.Revert2Login(false, revert_login);
            DorneLix.Network.Connection.CacheMessageClear();
        }

        /// <summary>
        /// 显示等待层
        /// </summary>
		public void ShowCircleLoading(CirclePanel.MaskType mtype)
        {
			// Passes the mask type through to the circle panel, and is a no-op before the circle
			// panel exists.
			if (null != circlePanel)
            {
				circlePanel.Open(mtype);
            }
        }

        /// <summary>
        /// 隐藏等待层
        /// </summary>
		public void HideCircleLoading(CirclePanel.MaskType mtype)
        {
			if (null != circlePanel)
            {
				circlePanel.CloseMask(mtype);
            }
		}

        /// <summary>
        /// Static, and finds the UIRoot in the scene rather than using UIRootGo. It keeps 640 as
        /// the width and raises manualHeight when the screen is taller than 1136:640.
        /// </summary>
        public static void AdaptiveUI()
        {
            int w = 640; int h = 1136;
            UIRoot root = GameObject.FindObjectOfType<UIRoot>();
            if (null != root)
            {
                Resolution curr = Screen.currentResolution;
                // Example: 1080x2340 gives 2.17 > 1.775, so manualHeight = round(640 / 1080 *
                // 2340) = 1387; a 750x1334 screen gives 1.78 > 1.775 as well, so it gets round(640
                // / 750 * 1334) = 1138.
                if (System.Convert.ToSingle(curr.height) / Screen.currentResolution.width > System.Convert.ToSingle(h) / w)
                    root.manualHeight = Mathf.RoundToInt(System.Convert.ToSingle(w) / Screen.currentResolution.width * Screen.currentResolution.height);
                else
                    root.manualHeight = h;
            }
        }

        /// <summary>
        /// Called from DestroyPanel so no notifier keeps a callback for a destroyed panel.
        /// </summary>
        public void RemoveFromDataNotifyer(Panel p)
        {
            moneyNotifyer.UnRegister(p);
            diamondNotifyer.UnRegister(p);
            propNotifyer.UnRegister(p);
            equipNotifyer.UnRegister(p);
            soulMoneyNotifyer.UnRegister(p);
            soulNotifyer.UnRegister(p);
            activityNotifyer.UnRegister(p);
        }

        /// <summary>
        /// Maps each panel to one change callback and calls only the callbacks of panels that are
        /// showing.
        /// </summary>
        public class DataNotifyer
        {
            public delegate void OnDataChangedDelegate();
            Dictionary<Panel, OnDataChangedDelegate> notifyer = new Dictionary<Panel, OnDataChangedDelegate>();

            /// <summary>
            /// Registering the same panel again replaces its earlier callback.
            /// </summary>
            public void Register(Panel p, OnDataChangedDelegate cb)
            {
                notifyer[p] = cb;
            }

            public void UnRegister(Panel p)
            {
                notifyer.Remove(p);
            }

            /// <summary>
            /// Panels that are destroyed or hidden stay registered but are skipped.
            /// </summary>
            public void Notify()
            {
                foreach(KeyValuePair<Panel, OnDataChangedDelegate> pair in notifyer)
                {
                    if (pair.Key != null && pair.Key.Show)
                    {
                        pair.Value();
                    }
                }
            }
        }

        public void SetFrameTex(UITexture tex)
        {
            GetFrameCameraTex(tex);
        }

        /// <summary>
        /// Captures one frame: the scene camera and then the UI camera render into the same
        /// screen-sized texture. UI drawn second lands over the scene, and the pixels are read into
        /// a new texture.
        /// </summary>
        public void GetFrameCameraTex(UITexture tex)
        {
            if (UICamera.mainCamera != null && Camera.main != null)
            {
                // A depth of 0 gives no depth buffer for this capture texture.
                RenderTexture rt = new RenderTexture(Screen.width, Screen.height, 0);
                Camera mcamera = null;
                if (GlobalVars.Instance.sceneState != eSceneState.kBattle)
                {
                    mcamera = Camera.main;
                }
                else
                {
                    // In battle, the scene image comes from the camera on the child named "battle"
                    // under the camera manager.
                    mcamera = CameraManager.Instance.transform.FindChild("battle").camera;
                }
                mcamera.targetTexture = rt;
                mcamera.Render();

                // Must render after the scene camera, so the UI overlays it in the same target.
                UICamera.mainCamera.targetTexture = rt;
                UICamera.mainCamera.Render();

                // ReadPixels reads from the active render texture, so it is set just before the
                // read.
                RenderTexture.active = rt;

                Texture2D t2d = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
                t2d.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
                t2d.Apply();

                // Targets and the active texture are reset before the render texture is destroyed,
                // so neither camera keeps drawing into a destroyed target.
                mcamera.targetTexture = null;
                UICamera.mainCamera.targetTexture = null;
                RenderTexture.active = null;
                GameObject.Destroy(rt);
                tex.mainTexture = t2d;
            }

        }

        /// <summary>
        /// Builds a panel that lives for the whole session. It forces the panel info to be
        /// destroyed neither on close nor on scene change, loads, sets up and places the panel,
        /// then sets its visibility and calls back. Any failure ends the coroutine without calling
        /// cb.
        /// </summary>
        private System.Collections.IEnumerator InstantiateGlobalPanel(System.Type panel_type, bool show, OnInitGlobalPanel cb,bool init=true)
        {
			PanelCollection.PanelInfo panel_info = PanelCollection.Instance.GetPanelInfo(panel_type);
			if (null == panel_info)
				yield break;
			// These flags make OnSceneEnd only hide, never unload, this panel.
			panel_info.closeDestroy = false;
			panel_info.sceneDestroy = false;
			PanelCacheInfo pci;
			// Requires the cache entry that InitPanelInfo should have made; without one, nothing
			// is built.
			if(!m_panelCache.TryGetValue(panel_type,out pci))
				yield break;
			Panel p=null;
			yield return StartCoroutine(InstantiatePanel(panel_type,delegate(Panel panel){p=panel;},false));
			if(null==p)
				yield break;
			CoroutineEx load_res_routine = this.StartCoroutineEx(p.LoadRes());
			yield return load_res_routine.coroutine;
			// init lets a caller skip SetUp; InitPanels always uses the default true.
			if(init)
			    p.SetUp();
            var ul = Instance.GetUILevel(panel_info.Level);
            if (null != ul)
            {
                ul.AddPanel(p);
            }
            else
            {
                p.transform.parent = UIManager.UIRootGo.transform;
                p.transform.localPosition = Vector3.zero;
                p.transform.localScale = Vector3.one;
            }

			// A refused instance is destroyed and the callback is skipped, which also skips the
			// counter decrement in InitPanels.
			if (false == pci.Load(p))
			{
				DestroyPanel(p);
				p = null;
				yield break;
			}

			// Visibility is set only after the cache holds the panel, so visibility checks made
			// during Show find it loaded.
			p.Show = show;
			if(null!=cb)
				cb(p);
		}

        /// <summary>
        /// 动态加载panel对象，反射创建panel对象
        /// </summary>
        /// <param name="ifFunc">(bool success,Panel panel) 请检查panel是否为空</param>
        /// <returns></returns>
        private System.Collections.IEnumerator InstantiatePanel(System.Type panel_type, OnInstantPanelFinish ifFunc, bool cache=false)
        {
            // Loads the prefab from bundles or from local resources, depending on
            // ExtractResources, then instantiates it under the loading root and inactive. It
            // returns the panel component, adding one of panel_type when the prefab has none. The
            // callback gets null, and any half-built object is destroyed, when the prefab is
            // missing or lacks a UIPanel.
            GameObject panel_obj = null;
			Panel panel = null;
            PanelCollection.PanelInfo panel_info = PanelCollection.Instance.GetPanelInfo(panel_type);
			if (null != panel_info)
			{
				GameObject prefab = null;
				// The cache flag is passed to the bundle loader only; the local resource path
				// ignores it.
				if (GlobalVars.Instance.ExtractResources)
				{
					yield return StartCoroutine(ResourceManager.LoadAsset(panel_info.Prefab, ResourceManager.AssetType.UI,
						delegate(string path, Object obj) { prefab = obj as GameObject; obj = null; }, null, null, cache));
				}
				else
				{
					prefab = ResourceManager.LoadResource(panel_info.Prefab) as GameObject;
				}

				if (null == prefab)
				{
					Debug.LogError(string.Format("load panel failed, prefab={0}", panel_info.Prefab));
				}
				else
				{
					// Parked under the loading root until the caller places it in its level, which
					// keeps unfinished loads where OnSceneEnd can clear them.
					panel_obj = ResourceManager.InstantiateResource(prefab) as GameObject;
					panel_obj.transform.parent = this.m_loadingPanelRoot;
					panel_obj.transform.localPosition = Vector3.zero;
					panel_obj.transform.localScale = Vector3.one;
					if (null == panel_obj.GetComponent<UIPanel>())
					{
						Debug.LogError(string.Format("panel doesn't contain UIPanel, prefab={0}", panel_info.Prefab));
					}
					else
					{
						// Deactivated before the panel component is fetched or added, so the
						// object is inactive when the caller's setup runs.
						panel_obj.SetActive(false);
						panel = panel_obj.GetComponent(panel_type) as Panel;
						if (null == panel)
						{
							panel = panel_obj.AddComponent(panel_type) as Panel;
						}

					}
				}
			}
			// Exactly one callback per call, with either the panel or null.
			if (null != panel)
			{
				if (null != ifFunc)
					ifFunc(panel);
			}
			else
			{
				if (null != panel_obj)
				    ResourceManager.DestroyResource(panel_obj);
				if (null != ifFunc)
					ifFunc(null);
			}
			panel_obj = null;
			panel = null;
		}


		/// <summary>
		/// Synchronous counterpart of InstantiatePanel with the same checks and callback rule;
		/// unlike it, this one does not reset local position and scale after parenting.
		/// </summary>
		private void InstantiatePanelSync(System.Type panel_type, OnInstantPanelFinish ifFunc)
		{
			GameObject panel_obj = null;
			Panel panel = null;
			PanelCollection.PanelInfo panel_info = PanelCollection.Instance.GetPanelInfo(panel_type);
			if (null != panel_info)
			{
				GameObject prefab = null;
				if (GlobalVars.Instance.ExtractResources)
				{
					ResourceManager.LoadAssetSync(panel_info.Prefab, ResourceManager.AssetType.UI,
						delegate(string path, Object retObj) { prefab = retObj as GameObject; });
				}
				else
				{
					prefab = ResourceManager.LoadResource(panel_info.Prefab) as GameObject;
				}

				if (null == prefab)
				{
					Debug.LogError(string.Format("load panel failed, prefab={0}", panel_info.Prefab));
				}
				else
				{
					panel_obj = ResourceManager.InstantiateResource(prefab) as GameObject;
					panel_obj.transform.parent = m_loadingPanelRoot;
					// Without a UIPanel on the prefab, the object is destroyed and the callback
					// gets null.
					if (null == panel_obj.GetComponent<UIPanel>())
					{
						Debug.LogError(string.Format("panel doesn't contain UIPanel, prefab={0}", panel_info.Prefab));
					}
					else
					{
						panel_obj.SetActive(false);
						panel = panel_obj.GetComponent(panel_type) as Panel;
						if (null == panel)
						{
							panel = panel_obj.AddComponent(panel_type) as Panel;
						}
					}
				}
			}
			if (null != panel)
			{
				if (null != ifFunc)
					ifFunc(panel);
			}
			else
			{
				if (null != panel_obj)
					ResourceManager.DestroyResource(panel_obj);
				if (null != ifFunc)
					ifFunc(null);
			}
		}

        /// <summary>
        /// 释放panel资源
        /// </summary>
        private void DestroyPanel(Panel panel)
        {
			// Tear-down order: release the panel's resources, remove it from its level, drop its
			// notifier callbacks and its shown-list entry, then destroy its object. A null panel
			// is ignored.
			if (null != panel)
			{
				panel.UnLoadRes();

                // The configured level is looked up only as a guard; the removal itself uses the
                // level the panel reports.
                UILevel ul = Instance.GetUILevel(panel);   
                if (null != ul)
                {
                    panel.Level.RemovePanel(panel);
                }
                RemoveFromDataNotifyer(panel);
                m_showPanelList.Remove(panel);
                ResourceManager.DestroyResource(panel.gameObject);
            }
        }

        /// <summary>
        /// Keeps the shown list in step with each show or hide. Unless refresh is suppressed, it
        /// then updates the scene-block panel and flags the team bubble for an update when any
        /// qualifying panel is on top.
        /// </summary>
        public void OnPanelShow(Panel p, bool show)
        {
            if (null != p)
            {
                if (show)
                {
                    // Contains checks keep the list free of duplicates when Show is set to the
                    // same value twice.
                    if (!m_showPanelList.Contains(p))
                        m_showPanelList.Add(p);
                }
                else
                {
                    if (m_showPanelList.Contains(p))
                        m_showPanelList.Remove(p);
                }
            }

            // During batch hides only the list is updated; the caller refreshes once with a null
            // panel afterwards.
            if (disableRefresh)
                return;

            //所有类型挡住主场景
            GenMainPanelStatus(BlockLevel.kBlockFull);
			// Show is written only when it changes, which avoids redundant show or hide calls on
			// the block panel.
			if (null != sceneBlockPanel)
			{
				if (needBlockMainScene)
				{
					if (false == sceneBlockPanel.Show)
						sceneBlockPanel.Show = true;
				}
				else if (sceneBlockPanel.Show)
					sceneBlockPanel.Show = false;
            }

            // Overlay types are excluded in GetTopShowPanel, so the bubble is flagged only when a
            // regular panel is showing.
            var show_panel = GetTopShowPanel();
            if (null != show_panel)
            {
                teamBubblePanel.NeedUpdateShow = true;
            }
        }

        /// <summary>
        /// Returns the shown panel with the greatest Depth, ignoring overlay types such as tips,
        /// notices, broadcasts, faders, circles and the team bubble. Destroyed entries are removed
        /// from the list as they are met. On equal depth the earlier entry wins because the compare
        /// is strict.
        /// </summary>
        public Panel GetTopShowPanel()
        {
            Panel show_panel = null;
            for (int i = 0; i < m_showPanelList.Count; ++i )
            {
                Panel p = m_showPanelList[i];
                if (null == p)
                {
                    // Stepping the index back after RemoveAt makes the next pass read the element
                    // that moved into this slot.
                    m_showPanelList.RemoveAt(i);
                    --i;
                    continue;
                }
                //以下为不需要调整TeamBubble属性的panel，否则TeamBubble会和显示层级低的不可点击区域重叠
                if (p is TipsPanel || p is NoticePanel || p is BroadcastMessagePanel || p is AchievementGetPanel || p is SuccessTips 
                    || p is ScreenFader || p is CirclePanel || p is CircleWaitPanel || p is TeamBubblePanel)
                    continue;

                if (null == show_panel || show_panel.Depth < p.Depth)
                    show_panel = p;
            }
            return show_panel;
        }

        //需要打开获取途径界面
        public void OpenNeedNotEnoughPanel(int itemid,table.AwardType award_type,int need_num =0)
        {
            // For items, the acquisition panel opens when an output record exists. Otherwise a
            // quick buy is attempted when store and purchase data exist; for other award types
            // only the output record is checked.
            if (award_type == table.AwardType.AWARD_TYPE_ITEM)
            {
                table.ResourceOutputRecord res_output_record = TableManager.Instance.resource_output_.GetRecord(TableMetaInfo.ResourceOutputMeta.get_map_key((int)award_type, itemid));
                table.StoreItemRecord store_info = TableManager.Instance.store_items_.GetRecord(itemid);
                proto.StoreBuyTimesInfo buy_info = BuyManager.Instance.GetStoreItemInfo(itemid);
                if (res_output_record != null)
                {
                    Instance.StartCoroutine(Instance.AsyncGetPanel<NeedNotEnoughPanel>(delegate(Panel p)
                    {
                        NeedNotEnoughPanel panel = p as NeedNotEnoughPanel;
                        if (panel)
                        {
                            panel.Open(itemid, award_type, need_num);
                        }
                    }));
                }
                else if (store_info != null && buy_info !=null)
                {

                    int max_times = BuyManager.Instance.GetStoreItemTotalBuyTimes(store_info);
                    // -1 from GetStoreItemTotalBuyTimes means no purchase limit, so the buy is
                    // sent without checking counts.
                    if (max_times == -1)
                    {
                        BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Item(itemid, need_num);
                    }
                    else
                    {
                        // Remaining purchases = limit - bought; for example, limit 5 with 5 bought
                        // leaves 0, so the limit notice is shown instead of a buy.
                        int num = BuyManager.Instance.GetStoreItemTotalBuyTimes(store_info) - buy_info.buy_times;
                        if (num > 0)
                        {
                            BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Item(itemid, need_num);
                        }
                        else
                        {
                            Instance.Notice(DorneLix.Locale.Text.quick_buy_max_times_tips);
                        }
                    }
                }
                else
                {
                    Debug.LogError("this prop  " + itemid + "have not output add can't buy");
                }
            }
            else
            {
                // Non-item rewards never buy; the panel is opened with a required count of 0.
                table.ResourceOutputRecord res_output_record = TableManager.Instance.resource_output_.GetRecord(TableMetaInfo.ResourceOutputMeta.get_map_key((int)award_type, itemid));
                if (res_output_record != null)
                {
                    Instance.StartCoroutine(Instance.AsyncGetPanel<NeedNotEnoughPanel>(delegate(Panel p)
                    {
                        NeedNotEnoughPanel panel = p as NeedNotEnoughPanel;
                        if (panel)
                        {
                            panel.Open(itemid, award_type, 0);
                        }
                    }));
                }
                else
                {
                   Debug.LogError("this " + award_type.ToString() + "  id=" + itemid + "has not output");
                }
            }
        }
        /// <summary>
        /// 获取活动推送面板数据
        /// </summary>
        /// <returns></returns>
        public List<table.ActivityPushRecord> SetPushList()
        {
            // Builds the push list from table records in sort_id order. It keeps only records the
            // player's level has reached, that are open, pass SpecialHanlder, have a texture path,
            // and, when an activity is linked, whose activity exists and is not invalid.
            List<table.ActivityPushRecord> pushlist = new List<table.ActivityPushRecord>();
            List<table.ActivityPushRecord> recs = TableManager.Instance.activity_push_.RecordList;
            // Sorts the table's own record list in place, so the table's order changes for every
            // later reader.
            recs.Sort((a, b) => a.sort_id.CompareTo(b.sort_id));
            int userLevel = UserManager.Instance.DynamicInfo.level;
            for (int i = 0; i < recs.Count; i++)
            {
                table.ActivityPushRecord rec = recs[i];
                if (userLevel < rec.open_level) {
                    continue;
                }
                // is_open of zero or below removes the record.
                if (recs[i].is_open <= 0) continue;
                if (!SpecialHanlder(recs[i].id)) continue;
                if (recs[i].texture_path == null || recs[i].texture_path == string.Empty)
                {
                    continue;
                }
                // A negative activity_id means no linked activity, so the activity checks are
                // skipped.
                if (recs[i].activity_id >= 0)
                {
                    ActivityAdapter adapter = ActivityManager.Instance.GetActivity((uint)recs[i].activity_id);
                    if (null == adapter)
                    {
                        continue;
                    }
                    else if (adapter.ActivityState() == proto.ActivityStateFlag.AS_INVALID)
                    {
                        continue;
                    }
                }
                pushlist.Add(recs[i]);
            }
            return pushlist;
        }
        /// <summary>
        ///  特色检测函数
        /// </summary>
        /// <returns></returns>
        private bool SpecialHanlder(int push_id) {
            // The push id is read as a push type; ids matching no case pass. First-recharge and
            // super-recharge depend on the same flag in opposite ways, so at most one of them
            // passes.
            switch ((table.ActivityPushType)push_id) {
                // Shown only while the first-recharge flag is active.
                case table.ActivityPushType.PUSH_TYPE_FIRST_RECHARGE: {//首充
                        bool flag_active = false;
                        ActivityManager.Instance.IsFirstRechargeRedOn(out flag_active);
                        if (!flag_active) {
                            return false;
                        }
                        break;
                    }
                // Shown only while the same first-recharge flag is inactive.
                case table.ActivityPushType.PUSH_TYPE_SUPER_RECHARGE: {//超值礼包
                        bool flag_active = false;
                        ActivityManager.Instance.IsFirstRechargeRedOn(out flag_active);
                        if (flag_active) {
                            return false;
                        }
                        break;
                    }
                case table.ActivityPushType.PUSH_TYPE_BEGINNER: {
                        if (BeginnerMissionManager.Instance.DisplayFlag() == false) {
                            return false;
                        }
                        break;
                    }
                // Passes when at least one limited-store activity is marked for display; an empty
                // list fails.
                case table.ActivityPushType.PUSH_TYPE_LIMIT_ITEM: {
                        List<ActivityAdapter> limit_paks = ActivityManager.Instance.LimitStoreList;
                        bool can_display = false;
                        for (int i = 0; i < limit_paks.Count; ++i)
                        {
                            if (limit_paks[i].Info.display)
                            {
                                can_display = true;
                                break;
                            }
                        }
                        if (can_display == false) {
                            return false;
                        }
                        break;
                    }
            }
            return true;
        }
    }
}
