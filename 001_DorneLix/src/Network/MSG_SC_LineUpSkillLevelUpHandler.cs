/*
 * Handles a lineup skill level-up reply. Only the kActiveSkillFail result triggers UI work: a
 * success tip with a skills-upgrading key and a refresh of the skill learn panel, both loaded
 * asynchronously. For every result, the main menu's red hint is refreshed while the main panel is
 * visible.
 */
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_LineUpSkillLevelUp))]
    public sealed class MSG_SC_LineUpSkillLevelUpHandler
    {
        public static int Execute(proto.MSG_SC_LineUpSkillLevelUp message)
        {
            if (message.ret == proto.ErrorCode.kActiveSkillFail)
            {
                UI.UIManager.Instance.StartCoroutine(
                    UI.UIManager.Instance.AsyncGetPanel<UI.SuccessTips>(delegate(UI.Panel p)
                    {
                        ((UI.SuccessTips)p).Open(string.Empty, true, "skills_upgrading");
                    }, false, false)
                );

                UI.UIManager.Instance.StartCoroutine(
                    UI.UIManager.Instance.AsyncGetPanel<UI.LineUpSkillLearnPanel>(delegate(UI.Panel p)
                    {
                        ((UI.LineUpSkillLearnPanel)p).ShowData();
                    }, false, false)
                );
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.MainPanel>())
            {
                // Reads the main panel as a component on the UI manager's own game object rather
                // than through GetPanel, and skips the refresh when that component is absent.
                UI.MainPanel main = UI.UIManager.Instance.gameObject.GetComponent<UI.MainPanel>();
                if (main != null)
                {
                    main.menu.RefreshRedHint();
                }
            }

            return 0;
        }
    }
}
