/*
 * Processes the reply to setting a lineup. Visible challenge and compare panels get their send
 * callbacks through asynchronous loads whatever the result. If the reply names the challenge
 * lineup's slot, a visible compare panel also runs its desert callback. On success, the callback
 * text is shown, the equip select and hero detail panels update, and a hero-slot-changed event
 * fires. Any other result is logged as a warning.
 */
using UnityEngine;
using DorneLix.Evteno;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_LineUp_Set))]
    public sealed class MSG_SC_LineUp_SetHandler
    {
        public static int Execute(proto.MSG_SC_LineUp_Set message)
        {
            if (UI.UIManager.Instance.IsPanelVisible<UI.LineUpChallengePanel>())
            {
                UI.UIManager.Instance.StartCoroutine(
                UI.UIManager.Instance.AsyncGetPanel<UI.LineUpChallengePanel>(
                    delegate(UI.Panel p){
                        ((UI.LineUpChallengePanel)p).LineUpSendCallback();
                    }, false, false)
                );
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.LineUpComparePanel>())
            {
                UI.UIManager.Instance.StartCoroutine(
                UI.UIManager.Instance.AsyncGetPanel<UI.LineUpComparePanel>(
                    delegate(UI.Panel p){
                        ((UI.LineUpComparePanel)p).LineUpSendCallback();
                    }, false, false)
                );
            }

            // The challenge lineup's slot comes from the lineup manager. For example, if the
            // challenge lineup is slot 2 and the reply carries lineup_index 2, the desert callback
            // runs; any other index skips it.
            int challenge_index = LineUpManager.Instance.GetLineUpIndexByType(proto.LineUpType.kLineupChallenge);
            if (message.lineup_index == challenge_index)
            {
                if (UI.UIManager.Instance.IsPanelVisible<UI.LineUpComparePanel>())
                {
                    UI.LineUpComparePanel panel = UI.UIManager.Instance.GetPanel<UI.LineUpComparePanel>(null);
                    if (panel != null)
                    {
                        panel.DesertLineUpCallBack();
                    }
                }
            }

            if (message.ret == proto.ErrorCode.kSuccess)
            {
                // Null and empty callback texts are both skipped, so no blank notice appears.
                if (message.cb_msg != null && message.cb_msg != string.Empty)
                {
                    UI.UIManager.Instance.Notice(message.cb_msg);
                }

                // max is only the starting value and stays when the equip select panel is hidden
                // or missing; no branch below acts on it.
                UI.ChangeEquipType type = UI.ChangeEquipType.max;

                if (UI.UIManager.Instance.IsPanelVisible<UI.NewOnLineHeroEquipSelectPanel>())
                {
                    UI.NewOnLineHeroEquipSelectPanel panel = UI.UIManager.Instance.GetPanel<UI.NewOnLineHeroEquipSelectPanel>(null);
                    if (panel != null)
                    {
                        type = panel.changeEquipType;
                        
                        // A recovery change hides the equip select panel, a down change keeps it
                        // open and rebuilds its list, and other change types leave it as it is.
                        if (type == UI.ChangeEquipType.recovery)
                        {
                            panel.Show = false;
                        }
                        else if (type == UI.ChangeEquipType.down)
                        {
                            panel.RefreshList();
                        }
                    }
                }

                if (UI.UIManager.Instance.IsPanelVisible<UI.NewHeroOnLineDetailPanel>())
                {
                    UI.NewHeroOnLineDetailPanel panel = UI.UIManager.Instance.GetPanel<UI.NewHeroOnLineDetailPanel>(null);
                    if (panel != null)
                    {
                        panel.RefreshLocalLineUpProxy();
                        panel.RefreshChangeHeroData();
                    }
                }
                
                // Fired only on success, after the panels above have been updated.
                GameEvent.Fire((int)ConstDefine.kHeroSlotChanged_Event);
            }

            // A failure only logs the error code name here; the send and desert callbacks above
            // have already run regardless.
            if (message.ret != proto.ErrorCode.kSuccess)
            {
                Debug.LogWarning(message.ret.ToString());
            }
            
            return 0;
        }
    }
}
