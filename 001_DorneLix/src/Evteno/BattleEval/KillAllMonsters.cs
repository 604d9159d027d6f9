/*
 * Condition met once the scene widget manager reports all monsters dead; Fill copies it into
 * battle statistics.
 */
namespace DorneLix.Evteno.BattleEval
{
    public class KillAllMonsters : BattleEvaluate
    {
        public override bool conditionMet
        {
            get { return SceneWidgets.SceneWidgetManager.Instance.allMonstersDead; }
        }

        public override void Fill(proto.BattleStatisticalData sd)
        {
            sd.is_kill_all_monster = conditionMet;
        }
    }
}
