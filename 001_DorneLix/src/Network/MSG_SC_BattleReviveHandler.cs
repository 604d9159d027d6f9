/*
 * Applies a battle revive for the local player. It hides the revive choice panel and any popup,
 * clears the revive state, revives the hero at the given slot, and switches to that hero when it
 * is not already the active one.
 */
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_BattleRevive))]
    public sealed class MSG_SC_BattleReviveHandler
    {
        public static int Execute( proto.MSG_SC_BattleRevive message )
        {
            if( UIManager.Instance.IsPanelVisible<ReviveChoosePanel>() )
            {
                UIManager.Instance.GetPanel<ReviveChoosePanel>().Show = false;
            }

            UIManager.Instance.ClosePopupWindow();
            Evteno.BattlePlayer player = BattlefieldManager.Instance.player.mine;
            player.reviveState = Evteno.BattlePlayer.ReviveState.None;
            player.heros[message.hero_pos_index].status.Revive( message.revive_times );
            if( message.hero_pos_index != player.heroIndex )
            {
                // The switch is queued on BattleUpdater's queueAction and does not run here. It
                // happens when the updater runs its queued actions, and the closure keeps both
                // player and message alive until then.
                Evteno.BattleUpdater.Instance.queueAction += () =>
                {
                    player.SwitchHeroTo( message.hero_pos_index );
                };
            }

            return 0;
        }
    }
}
