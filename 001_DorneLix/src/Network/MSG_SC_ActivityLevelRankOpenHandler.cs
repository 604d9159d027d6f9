/*
 * Passes a level-rank open message to the level-rank page's FreshData, only while the activity
 * panel is visible and the page object and its component both exist. Otherwise the message is
 * dropped without being kept.
 */
namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_ActivityLevelRankOpen))]
    public sealed class MSG_SC_ActivityLevelRankOpenHandler
    {
        public static int Execute(proto.MSG_SC_ActivityLevelRankOpen message)
        {
            if (UI.UIManager.Instance.IsPanelVisible<UI.ActivityNormalPanel>())
            {
                UI.ActivityNormalPanel panel = UI.UIManager.Instance.GetPanel<UI.ActivityNormalPanel>();
                if (panel != null)
                {
                    // The page is found by the level-rank activity id cast to int; null means that
                    // page has not been built yet.
                    UnityEngine.GameObject ob = panel.GetPage((int)table.ActivityIDDefine.ACTIVITY_ID_LEVEL_RANK);
                    if (ob != null)
                    {
                        UI.ActivityLevelRankPage page = ob.GetComponent<UI.ActivityLevelRankPage>();
                        if (page != null)
                        {
                            page.FreshData(message);
                        }
                    }
                }
            }
            return 0;
        }
    }
}
