/*
 * Decides whether a revive may be offered and, if so, loads the revive chooser panel
 * asynchronously for the given hero.
 */
using DorneLix.Evteno.SceneWidgets;
using DorneLix.UI;

namespace DorneLix.Evteno.BattleEvents
{
    public static class ReviveHelper
    {   
        public static bool ReviveRequest(BattlePlayer player,int heroIndex,int aliveCountRequirement=1)
        {
            // With the default requirement of 1, this passes only when no heroes are alive
            // (aliveCount 0 < 1) and the player can still revive.
            if (player.aliveCount < aliveCountRequirement && player.canRevive)
            {
                SceneWidgetManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ReviveChoosePanel>(
                    (p) =>
                    {
                        var panel = p as ReviveChoosePanel;
                        panel.Open(heroIndex);
                    },false,false));

                // True means loading has started; the panel opens later, inside the coroutine
                // callback.
                return true;
            }
            return false;
        }
    }
}
