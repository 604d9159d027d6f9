/*
 * Handles the server's acknowledgement that battle loading finished, and ignores it unless the
 * battlefield manager reports being in battle.
 */
namespace DorneLix.Network
{
    using UI;
    using proto;

    [MessageHandler(typeof(MSG_SC_FinishLoadingAck))]
    public sealed class MSG_SC_FinishLoadingAckHandler
    {
        public static int Execute(MSG_SC_FinishLoadingAck message)
        {
          
                BattlefieldManager singleton = BattlefieldManager.Instance;
                if (!singleton.inBattle)
                {
                    return 0;
                }
            
            // A kicked player is sent back to the main scene. Otherwise the server time is stored
            // on the connectivity object before BattleSceneManager is told loading is done.
            if (message.kicked )
            {
                MainRoot.Instance.GoToScene(eSceneState.kMain, null);
            }
            else
            {
                singleton.connectivity.svrTime = message.svr_time;
				BattleSceneManager.Instance.FinishLoadingAck();
            }
            return 0;
        }
    }
}
