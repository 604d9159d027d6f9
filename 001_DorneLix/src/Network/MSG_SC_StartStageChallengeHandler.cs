/*
 * On a MSG_SC_StartStageChallenge message, starts a coroutine on MainRoot. For STAGE_YOURSELF
 * stages, the coroutine first advances and hides a visible guide panel. It then loads the explore
 * map panel and waits for its battle story to finish. After the switch, for every stage type, it
 * sends MSG_CS_EndStageChallenge with a win result.
 */
using proto;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.UI;
using DorneLix.Evteno;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_StartStageChallenge))]
    public sealed class MSG_SC_StartStageChallengeHandler
    {
        public static int Execute(proto.MSG_SC_StartStageChallenge message)
        {
            // Execute returns 0 at once, and the end-of-challenge message is sent later, only
            // after the coroutine finishes.
            MainRoot.Instance.StartCoroutine(DoStartChallenge(message));
            return 0;
        }
        
        static IEnumerator DoStartChallenge(proto.MSG_SC_StartStageChallenge message)
        {
            proto.StageType type = message.stage_type;
            switch (type)
            {
                case proto.StageType.STAGE_YOURSELF:
                    if (UIManager.Instance.IsPanelVisible<GuidePanel>())
                    {
                        GuideManager.Instance.StepID += 1;
                        UIManager.Instance.GetPanel<GuidePanel>().Show = false;
                    }
                    ExploreMapPanel p1 = null;
                    // The callback assigns p1, so p1 is set only after this loading coroutine has
                    // been waited out, which the next line relies on.
                    yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((Panel p) =>
                    {
                        p1 = (ExploreMapPanel)p;
                    }));
                    yield return MainRoot.Instance.StartCoroutine(p1.ShowBattleStory());
                    break;
                default:
                    break;
            }
            // Reached after the switch for every stage type, including ones the switch leaves
            // alone.
            OnChallengeEnd();
        }

        public static void OnChallengeEnd()
        {
            MSG_CS_EndStageChallenge msg = new MSG_CS_EndStageChallenge();
            msg.result = BattleResultType.BATTLE_RESULT_WIN;
            NetworkManager.Instance.SendMessage(msg, true);
        }
    }
}
