/*
 * Delivers a combat-power-rank open message to its activity page, but only while the activity
 * panel is visible and that page exists with its page component. If any step is missing, the
 * message is dropped here without being stored.
 */
namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_ActivityCombatPowerRankOpen))]
    public sealed class MSG_SC_ActivityCombatPowerRankOpenHandler
    {
        public static int Execute( proto.MSG_SC_ActivityCombatPowerRankOpen message )
        {
            if (UI.UIManager.Instance.IsPanelVisible<UI.ActivityNormalPanel>())
            {
                UI.ActivityNormalPanel panel = UI.UIManager.Instance.GetPanel<UI.ActivityNormalPanel>();
                if (panel != null)
                {
                    // The page is looked up by the combat-power-rank activity id cast to int. A
                    // null result means that page has not been created, so nothing receives the
                    // data.
                    UnityEngine.GameObject ob = panel.GetPage((int)table.ActivityIDDefine.ACTIVITY_ID_COMBAT_POWER_RANK);
                    if (ob != null)
                    {
                        UI.ActivityCombatPowerRankPage page = ob.GetComponent<UI.ActivityCombatPowerRankPage>();
                        if (page != null)
                        {
                            page.GetMessage(message);
                        }
                    }
                }
            }
            return 0;
        }
    }
}
