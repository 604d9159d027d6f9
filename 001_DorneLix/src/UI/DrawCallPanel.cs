/*
 * Lists the summon activities from ActivityManager as scrollable items and routes their buttons to
 * other panels. OnLoadRes registers the shared award prefab, OnEventSetup fetches it and wires the
 * close and rules buttons, and Open shows the panel and rebuilds the list in RefreshData. Each
 * item's go-to button opens the hero summon panel for that activity, and the rules button opens
 * the description panel, both loaded asynchronously through UIManager.
 */
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 召唤活动面板
    /// </summary>
    public class DrawCallPanel : Panel
    {
        /// <summary>
        /// 关闭按钮
        /// </summary>
        public UnityEngine.GameObject close_btn;
        /// <summary>
        /// 滑动列表
        /// </summary>
        public ContainerScrollView container_scroll_view;
        /// <summary>
        /// 滑动列表item
        /// </summary>
        public UnityEngine.GameObject draw_call_temp;
        /// <summary>
        /// 规则按钮
        /// </summary>
        public UnityEngine.GameObject btnBusiness;
        /// <summary>
        /// 奖励展示
        /// </summary>
        GameObject award;

        public DrawCallPanel()
        {

        }
        /// <summary>
        /// 加载资源
        /// </summary>
        protected override void OnLoadRes()
        {
            // The same path is read back in OnEventSetup, so the two strings must match for award
            // to be found.
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }
        protected override void OnEventSetup()
        {
            award = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            UIEventListener.Get(close_btn).onClick += Close;
            UIEventListener.Get(btnBusiness).onClick += ShowBusiness;
            container_scroll_view.Init(draw_call_temp, 1f, 0f, 0f);
        }
        /// <summary>
        /// 打开面板
        /// </summary>
        public void Open()
        {
            Show = true;
            RefreshData();
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData()
        {
            // Items are keyed by activity id, so a refresh reuses existing items and HideAll
            // leaves hidden any whose activity no longer passes the filters.
            container_scroll_view.HideAll();
            foreach (var item in ActivityManager.Instance.Activities.Values)
            {
                if(item == null)
                    continue;
                if (!item.Valid)
                    continue;
                if (!item.Info.display)
                    continue;
                if (item.Record.display_type != 6)//展示形式为6的时候是召唤
                    continue;
                DrawCallItem draw_call_item = container_scroll_view.GetElement<DrawCallItem>(item.Info.id.ToString());
                if (draw_call_item == null)
                    draw_call_item = container_scroll_view.NewElement<DrawCallItem>(item.Info.id.ToString());

                draw_call_item.CloneItem(award);
                draw_call_item.OnGoToClick = OnGoToClick;
                draw_call_item.BindData(item);
                // Two-digit zero padding makes names compare in sort_id order as text, e.g.
                // sort_id 7 gives slot07 before slot12; a sort_id of 100 or more gets three
                // digits.
                draw_call_item.name = string.Format("slot{0:D2}", item.Record.sort_id);
            }
            container_scroll_view.Reposition(true, true);
        }
        private void OnGoToClick(GameObject go)
        {
            // The click comes from a child object, so the owning item is found by searching up the
            // hierarchy; the lambda captures it to pass its activity record id once CallHeroPanel
            // is ready.
            DrawCallItem item = go.GetComponentInParent<DrawCallItem>();
            if (item != null)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<CallHeroPanel>((Panel p) =>
                {
                    (p as CallHeroPanel).Open(item.Data.Record.id);
                }, false, false));
            }
        }
        /// <summary>
        /// 展示说明页面
        /// </summary>
        private void ShowBusiness(GameObject go) 
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DrawDescriptionPanel>((Panel p) =>
            {
                (p as DrawDescriptionPanel).Open();
            }, false, false));
        }
        /// <summary>
        /// 关闭
        /// </summary>
        void Close(GameObject go)
        {
            Show = false;
        }
    }
}
