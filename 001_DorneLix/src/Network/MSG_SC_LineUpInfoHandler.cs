/*
 * Stores a lineup info message in the lineup manager and then updates each visible lineup-related
 * panel. These are the arena, the black iron car lineup, the new and small lineup panels, the
 * two-team invite panel and the hero online detail panel. A score-refresh event fires between the
 * panel updates. Parsing comes first.
 */
using UnityEngine;
using proto;
using DorneLix;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_LineUpInfo))]
    public sealed class MSG_SC_LineUpInfoHandler
    {
        public static int Execute(proto.MSG_SC_LineUpInfo message)
        {
            LineUpManager.Instance.parse(message);

            if (UI.UIManager.Instance.IsPanelVisible<UI.ArenaPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.ArenaPanel>(null).FreshLineUpInfo();
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.BlackIronCarMyLineUpPanel>())
            {
                // Fetched through the asynchronous loader rather than GetPanel, so ShowHeroDetail
                // runs when the coroutine supplies the panel, possibly after this method returns.
                UI.UIManager.Instance.StartCoroutine(
                    UI.UIManager.Instance.AsyncGetPanel<UI.BlackIronCarMyLineUpPanel>(delegate(UI.Panel p)
                    {
                        ((UI.BlackIronCarMyLineUpPanel)p).ShowHeroDetail();
                    }, false, false)
                );
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.NewLineUpPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.NewLineUpPanel>(null).LineUpSendCallback();
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.NewSmallLineUpPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.NewSmallLineUpPanel>(null).LineUpSendCallback();
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.TeamTwoInvitePanel>()) {
                UI.UIManager.Instance.GetPanel<UI.TeamTwoInvitePanel>(null).RefreshUserInfo();
            }

            // Fires on every message, whichever panels are visible.
            Evteno.GameEvent.Fire((int)ConstDefine.kFreshScoreSuccessEvent);

            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.NewHeroOnLineDetailPanel>())
            {
                DorneLix.UI.NewHeroOnLineDetailPanel panel = DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.NewHeroOnLineDetailPanel>(null);
                if (panel != null)
                {
                    // The local lineup proxy is refreshed before the hero change data.
                    panel.RefreshLocalLineUpProxy();
                    panel.RefreshChangeHeroData();
                }
            }
            return 0;
        }
    }
}
