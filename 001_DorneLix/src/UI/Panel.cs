/*
 * Abstract base for NGUI panels. A subclass registers the assets it needs in OnLoadRes, the
 * LoadRes coroutine loads them all through ResourceManager and waits for every callback, and
 * GetLoadRes then returns them by name. SetUp wires the close button, the click-outside-to-close
 * mask and the subclass's OnEventSetup once per instance. Setting Show to true runs SetUp first,
 * then toggles activation and notifies the level, UIManager, the guide system and the event bus.
 * The panelNeedRes dictionary is shared by AddLoadRes, LoadRes, GetLoadRes and UnLoadRes, and
 * OnDestroy clears it.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using static DorneLix.ResourceManager;
using DorneLix.UI;
using DorneLix.Evteno;
using DorneLix.Util;

namespace DorneLix.UI {
public abstract class Panel:MonoBehaviour
{
    private class Pair
    {
        public GameObject obj;
        public object widget;
        public Pair(GameObject obj, object widget)
        {
            this.obj = obj;
            this.widget = widget;
        }
    }

    //事件设置回调
    public delegate void EventSetupFinish(object param);

    public enum ePanelSizeType
    {
        first,
        second,
        third,
        fourth,
        num,
    }
    protected static int m_tab_group_base = 1;  //tab切换构建用的，每次加一是一组按钮

    public GameObject panel_close_btn;

    public GameObject hit_close;

    public ePanelSizeType panelSizeType = ePanelSizeType.first;

    UIPanel m_panel = null;

    private int leftLoadResCount = 0; //剩余res加载个数

    // 是否模态窗口
    public bool Modal { get; set; }
    public bool DestrotyOnClose { get; set; }

    /// <summary>
    /// Proxies the UIPanel found in Awake, so it is only usable between Awake and OnDestroy, while
    /// m_panel is non-null.
    /// </summary>
    public int Depth {
        get { return m_panel.depth; }
        set { m_panel.depth = value; }
    }

    public UIPanel PanelObj {
        get { return m_panel; }
        set { m_panel = value; }
    }

    /// <summary>
    /// One registered dependency; asset stays null until the LoadRes callback fills it.
    /// </summary>
    protected class LoadResInfo {
        public string groupPath;
        public string groupName;
        public AssetType type;
        public UnityEngine.Object asset;

        public LoadResInfo(AssetType type)
        {
            this.type = type;
        }

        /// <summary>
        /// Group-based requests are always loaded as AssetType.UI.
        /// </summary>
        public LoadResInfo(string groupPath = null, string groupName = null)
        {
            this.groupPath = groupPath;
            this.groupName = groupName;
            type = AssetType.UI;
        }
    }

    protected Dictionary<string, LoadResInfo> panelNeedRes = new Dictionary<string, LoadResInfo>();

    /// <summary>
    /// A duplicate name is ignored, so the first registration's type or group settings win.
    /// </summary>
    protected void AddLoadRes(string name, AssetType type = AssetType.UI)
    {
        if (!panelNeedRes.ContainsKey(name))
        {
            panelNeedRes.Add(name, new LoadResInfo(type));
        }
    }

    protected void AddLoadRes(string name, string groupPath, string groupName)
    {
        if (!panelNeedRes.ContainsKey(name))
        {
            panelNeedRes.Add(name, new LoadResInfo(groupPath, groupName));
        }
    }

    /// <summary>
    /// Null means either the name was never registered or its load has not completed.
    /// </summary>
    protected UnityEngine.Object GetLoadRes(string name)
    {
        if (panelNeedRes.ContainsKey(name))
        {
            return panelNeedRes[name].asset;
        }
        return null;
    }

    protected Coroutine WaitForSeconds(float timeout)
    {
        return StartCoroutine(WaitForSecondsCoroutine(timeout));
    }

    /// <summary>
    /// Uses unscaled time so the wait still advances when Time.timeScale is 0; the condition is
    /// checked once per frame, so it can overrun by up to a frame, and a timeout of 0 or less ends
    /// without yielding.
    /// </summary>
    public static IEnumerator WaitForSecondsCoroutine(float timeout)
    {
        var time = Time.unscaledTime;
        while (Time.unscaledTime - time < timeout)
        {
            yield return null;
        }

    }

    protected virtual void Start()
    {
    }

    protected virtual void Awake()
    {
        
        // Requires a UIPanel on the same GameObject; otherwise the next line throws.
        m_panel = gameObject.GetComponent<UIPanel>();
        m_panel.renderQueue = UIPanel.RenderQueue.StartAt;
    }

    protected virtual void OnDestroy()
    {
        UnLoadRes();
        m_panel = null;
    }

    //加载依赖资源
    public IEnumerator LoadRes()
    {
        // Subclasses call AddLoadRes here, so registrations made here are part of this load.
        OnLoadRes();

        if (panelNeedRes.Count <= 0)
        {
            yield break;
        }

        // Set to the total before any load starts; each callback for a registered key takes one
        // off.
        leftLoadResCount = panelNeedRes.Count;
        var etor = panelNeedRes.GetEnumerator();
        while (etor.MoveNext())
        {
            var path = etor.Current.Key;
            var type = etor.Current.Value.type;
            var groupPath = etor.Current.Value.groupPath;
            var groupName = etor.Current.Value.groupName;
            // The loads run on UIManager's coroutine host, so they keep going even if this panel
            // is destroyed. The callback uses Unity's destroyed-object check and, in that case,
            // zeroes the counter so the wait below ends.
            UIManager.Instance.StartCoroutine(ResourceManager.LoadAsset(path, type, (p, obj) => {
                if (this != null)
                {
                    LoadResInfo info;
                    if (panelNeedRes.TryGetValue(p, out info))
                    {
                        info.asset = obj;
                        leftLoadResCount--;
                    }
                }
                else
                {
                    leftLoadResCount = 0;
                }
            }, groupPath, groupName));
        }

        // Polls once per frame until every callback has arrived or the panel is gone.
        while (this != null && leftLoadResCount > 0)
            yield return null;

        // A callback that delivers a null object still decrements the counter, so the wait ends,
        // but this check then throws with the panel and asset name.
        if (this != null)
        {
            etor = panelNeedRes.GetEnumerator();
            while (etor.MoveNext())
            {
                var info = etor.Current.Value;
                if(null == info.asset)
                {
                    throw new Exception(string.Format("panel({0}) failed to load res({1})", this.name, etor.Current.Key));
                }
            }
        }
    }

    public void SetUp()
    {
        // Runs once per instance; Show calls it on every show, and later calls return here.
        if (IsSetUp)
        {
            return;
        }

        // The object is activated for the duration of setup and restored to its original state at
        // the end.
        bool orig = this.gameObject.activeSelf;
        if (!orig)
        {
            this.gameObject.SetActive(true);
        }

        if (null != hit_close)
        {
            UIEventListener.Get(hit_close).onClick = (GameObject go) =>
            {
                Show = false;
            };
        }
        else
        {
            // The close button is hidden while AddHitCloseEvent measures the panel's widget
            // bounds, then turned back on. It ends up active even if it was inactive before.
            if (null != panel_close_btn)
            {
                panel_close_btn.SetActive(false);
            }

            if (PanelCollection.Instance.IsPanelEnableHitClose(this.GetType()))
            {
                AddHitCloseEvent();
            }
            if (null != panel_close_btn)
            {
                panel_close_btn.SetActive(true);
            }
        }

        if (null != panel_close_btn)
        {
            // Plain assignment, so this replaces any earlier click handler on the button.
            UIEventListener.Get(panel_close_btn).onClick = (GameObject go) =>
                {
                    Show = false;
                };
        }

        OnEventSetup();

        this.gameObject.SetActive(orig);

        IsSetUp = true;
    }

    public void UnLoadRes()
    {
        // Drops every asset reference and all registrations, so the next LoadRes only loads what
        // OnLoadRes registers again.
        foreach (var pair in panelNeedRes)
        {
            pair.Value.asset = null;
        }
        panelNeedRes.Clear();
        OnUnLoadRes();
    }

    protected bool IsSetUp { get; set; }
	protected abstract void OnEventSetup();

    protected virtual void OnLoadRes()
    {

    }

    protected virtual void OnVisible()
    {

    }

    protected virtual void OnInvisible()
    {

    }

    protected virtual void OnUnLoadRes()
    {

    }

    public virtual void OnShow(object[] p)
    {
    }

    /// <summary>
    /// Shared by all panels; the counter is pre-incremented, so starting from 1 the first value
    /// returned is 2, then 3.
    /// </summary>
    public static int GenTabGroupValue()
    {
        return ++m_tab_group_base;
    }

    public T Widget<T>(string path) where T : Component
    {
        GameObject obj = WidgetObject(path);
        if (obj == null)
        {
            return null;
        }
        return obj.GetComponent<T>();
    }

    public GameObject WidgetObject(string path)
    {
        var tr = transform.FindChild(path);
        if (tr == null)
        {
            Debug.LogError("WidgetObject null, find path " + path);
            return null;
        }
        return tr.gameObject;
    }


    //将panel设置为可见或者不可见
    public virtual bool Show
    {
        get
        {
            return gameObject.activeSelf;
        }
        set
        {
            // SetUp always runs before becoming visible and is a no-op after the first time.
            if (value)
            {
                SetUp();
            }
            // Read before activation changes, so the same level is notified for both show and
            // hide.
            var level = Level;
            // All notifications below happen only on an actual state change. Showing an already
            // visible panel only re-notifies its level.
            if (value != gameObject.activeSelf)
            {
                gameObject.SetActive(value);
                if (value)
                {
                    OnVisible();
                }
                else {
                    OnInvisible();
                    GuideManager mgr = GuideManager.Instance;
                    // The guide system is told the panel's type name only while a forced or normal
                    // guide is running.
                    if (mgr.IfForceGuideProcessing || mgr.NormalGuideProcessing)
                    {
                        mgr.waitForPanels.PanelClosed(this.GetType().Name);
                    }
                }
                if (level != null)
                {
                    level.UpdatePanelShow(this, value);
                }

                UIManager.Instance.OnPanelShow(this, value);
                MainRoot.Instance.updateStateFlag.MarkFlagByIndex((uint)MainRoot.UpdateStat.kUI);
                GameEvent.Fire((int)EventID.OnPanelShow,this, value);
            }
            else if (value && level != null)
            {
                level.UpdatePanelShow(this, value);
            }
 
            // This runs after any hide, including setting false on a panel that is already hidden,
            // so a panel marked to destroy on close is unloaded then.
            if (!gameObject.activeSelf && DestrotyOnClose)
            {
                UIManager.Instance.UnLoadPanel(this.GetType());
            }
        }
    }

    public virtual UILevel Level
    {
        get
        {
            return UIManager.Instance.GetUILevel(this);
        }
    }

    /// <summary>
    /// Builds two colliders under the panel. close_mask matches the panel's widget bounds at depth
    /// -10. hit_close is a fixed 1024 by 1280 area at depth -11 behind it. Clicks outside the
    /// bounds reach hit_close and hide the panel. Clicks inside land on the mask, which gets no
    /// handler here.
    /// </summary>
    void AddHitCloseEvent()
    {
        GameObject obj = new GameObject();
        obj.gameObject.name = "close_mask";

        BoxCollider collider = obj.AddComponent<BoxCollider>();
        var bound = NGUIMath.CalculateRelativeWidgetBounds(this.PanelObj.transform);
        collider.center = bound.center;
        collider.size = new Vector2(bound.size.x, bound.size.y);

        obj.AddComponent<UIWidget>().depth = -10;
        obj.transform.parent = PanelObj.transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
        obj.gameObject.layer = 8;


        // Stored in the field, so this object is the one the hit_close branch of SetUp would use.
        hit_close = new GameObject();
        hit_close.gameObject.name = "hit_close";
        collider = hit_close.AddComponent<BoxCollider>();
        collider.size = new Vector2(1024, 1280);
        hit_close.AddComponent<UIWidget>().depth = -11;
        hit_close.transform.parent = PanelObj.transform;
        hit_close.transform.localPosition = Vector3.zero;
        hit_close.transform.localScale = Vector3.one;
        hit_close.gameObject.layer = 8;

        UIEventListener.Get(hit_close).onClick = (GameObject go) =>
         {
             Show = false;
         };
    }
}

}
