/*
 * Condition met once the scene widget manager reports that every combat target is destroyed.
 */
namespace DorneLix.Evteno.BattleEval
{
    public class DestroyAllAttackableRigs : BattleEvaluate
    {
        public override bool conditionMet
        {
            get { return SceneWidgets.SceneWidgetManager.Instance.allCombatTargetDestroyed; }
        }

        public override void Fill(proto.BattleStatisticalData sd)
        {
            // The result is stored in the statistics record's trap flag.
            sd.is_destroy_all_trap= conditionMet;
        }
    }
}
