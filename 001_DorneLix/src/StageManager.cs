using System;
using DorneLix.Locale;
using DorneLix.Scene;
using DorneLix.UI;
using proto;

namespace DorneLix
{
    /// <summary>
    /// Starts stage challenges from the stage panels and takes the player back from a stage battle.
    /// </summary>
    public class StageManager
    {
        static private StageManager s_instance = new StageManager();
        public static StageManager Instance
        {
            get { return s_instance; }
        }

        /// <summary>
        /// The stage of the challenge last started; null before any and after CleanUp.
        /// </summary>
        public table.StageRecord ChallengeStage { get; private set; }

        public void CleanUp()
        {
            ChallengeStage = null;
        }

        /// <summary>
        /// send sends the challenge message. It runs only when the lineup of lineUpType has a hero;
        /// otherwise the player is told to pick one.
        /// </summary>
        public void DoChallenge(table.StageRecord stage, Action send, LineUpType lineUpType = LineUpType.DEFAULTLINUPTYPE_MAIN)
        {
            UserLineUpProxy proxy = LineUpManager.Instance.GetLineUpProxyByType(lineUpType);
            if (proxy == null || proxy.ListUpHeroList().Count == 0)
            {
                UIManager.Instance.Notice(Text.lineup_hero_not_select);
                return;
            }
            ChallengeStage = stage;
            if (send != null)
            {
                send();
            }
        }

        /// <summary>
        /// Leaves the battle for the main scene; after an explore stage the explore map opens again,
        /// after a colosseum check point the colosseum with the gate's check points.
        /// </summary>
        public void BackToMain(StageResultData result)
        {
            MainRoot.Instance.GoToScene(eSceneState.kMain);
            if (result != null && result.stage_battle_param != null && result.stage_battle_param.stage_type == StageType.ST_NORMAL)
            {
                SceneBase.OnEnterScene = ExploreManager.Instance.BackToMap;
            }
            else if (result != null && result.stage_battle_param != null && result.stage_battle_param.activity != null
                && result.stage_battle_param.activity.activity_id == (int)ActivityType.PIT)
            {
                SceneBase.OnEnterScene = ColosseumManager.Instance.BackToColosseum;
            }
        }
    }
}
