/*
 * Parses lucky barrel data into LuckyBarrierManager before any UI refresh, so the activity panel's
 * tabs and the page at index 37 redraw from the new state. When the panel is hidden, only the data
 * is stored.
 */
namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_BarrelInfo))]
    public sealed class MSG_SC_BarrelInfoHandler
    {
        public static int Execute(proto.MSG_SC_BarrelInfo message)
        {
            LuckyBarrierManager.Instance.parse(message);
            if (UI.UIManager.Instance.IsPanelVisible<UI.ActivityNormalPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.ActivityNormalPanel>().RefreshTab(false, false);
                UnityEngine.GameObject page = UI.UIManager.Instance.GetPanel<UI.ActivityNormalPanel>().GetPage(37);
                // With no page object at that index, the tab refresh above is the only UI update.
                if (page == null)
                    return 0;
                UI.ActivityLuckyBarrelPage barrelPage = page.GetComponent<UI.ActivityLuckyBarrelPage>();
                barrelPage.OnRefresh();
            }
            return 0;
        }
    }
}
