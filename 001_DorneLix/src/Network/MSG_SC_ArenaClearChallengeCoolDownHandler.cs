/*
 * Handles the arena cooldown-clear reply in one of two ways. A positive time produces a
 * confirmation popup showing the computed cost, and its OK button sends the clear request. A zero
 * or negative time is broadcast as a game event instead.
 */
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_ArenaClearChallengeCoolDown))]
    public sealed class MSG_SC_ArenaClearChallengeCoolDownHandler
    {
        private const int ArenaClearChallengeCoolDownEvent = 2013;

        public static int Execute( proto.MSG_SC_ArenaClearChallengeCoolDown message )
        {
            if (message.time > 0)
            {
                int costCount = 0;
                int costBase = TableManager.Instance.GetGlobalInt("G_ARENA_CLEAR_CHALLENGE_COOLDOWN_COST", 0);
                if (costBase > 0)
                {
                    // Cost is charged per started block of 60. With costBase 10 and time 125, (125
                    // + 59) / 60 = 3, so costCount is 30. A missing or non-positive table value
                    // leaves the cost at 0.
                    costCount = costBase * ((message.time + 60 - 1) / 60);
                }
                string tips = string.Format(Table.StringTable.getValue("D_PRESTIGE_TIPS01"), costCount);

                System.Collections.Generic.List<PopupWindowPanel.BtnSetup> btns = new System.Collections.Generic.List<PopupWindowPanel.BtnSetup>();
                btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, delegate(UnityEngine.GameObject obj_btn) { }));
                btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, delegate(UnityEngine.GameObject obj_btn)
                {
                    proto.MSG_CS_ArenaClearChallengeCoolDown m = new proto.MSG_CS_ArenaClearChallengeCoolDown();
                    // Setting is_query to false makes this send differ from a query request, so
                    // the OK button asks for the clear itself. Cancel sends nothing.
                    m.is_query = false;
                    NetworkManager.Instance.SendMessage(m);
                }));
                UIManager.Instance.PopupWindow(null, tips, btns);

                return 0;
            }

            // With no positive time left, listeners of ArenaClearChallengeCoolDownEvent receive
            // the time value and no popup is shown.
            Evteno.GameEvent.Fire(ArenaClearChallengeCoolDownEvent, message.time);
            return 0;
        }
    }
}
