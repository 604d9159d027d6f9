/*
 * A reconnect prompt that pauses a single-player battle while it is visible and puts back the
 * earlier pause state when it is hidden.
 */
using UnityEngine;

//-------------------------------------------------------------------------------------
//  ReconnectWindowPanel
//-------------------------------------------------------------------------------------
namespace DorneLix.UI {
// Server断开重连选择框
public class ReconnectWindowPanel: PopupWindowPanel
{
    /// <summary>
    /// Saved on show whenever all three managers exist, even when no pause is applied.
    /// </summary>
    public bool lastBattlePause;

    protected override void OnVisible()
    {
        base.OnVisible();
        if (BattlefieldManager.Instance != null && BattleSceneManager.Instance != null && BattleTimeManager.Instance != null)
        {
            //暂停战斗
            lastBattlePause = BattleTimeManager.Instance.pause;
            // Pauses only in a battle that is neither multiplayer nor a demo battle. The same test
            // guards the restore, so the state at hide time decides whether the saved value comes
            // back.
            if (BattlefieldManager.Instance.inBattle && !BattlefieldManager.Instance.Multiplayer && !BattleSceneManager.Instance.InDemoBattle)
            {
                BattleTimeManager.Instance.pause = true;
            }
        }
    }

    protected override void OnInvisible()
    {
        base.OnInvisible();
        if (BattlefieldManager.Instance != null && BattleSceneManager.Instance != null && BattleTimeManager.Instance != null)
        {
            //恢复战斗
            if (BattlefieldManager.Instance.inBattle && !BattlefieldManager.Instance.Multiplayer && !BattleSceneManager.Instance.InDemoBattle)
            {
                BattleTimeManager.Instance.pause = lastBattlePause;
            }
        }
    }
 }
}
