/*
 * Condition met once the scene widget manager reports every treasure chest opened; Fill copies it
 * into battle statistics.
 */
namespace DorneLix.Evteno.BattleEval
{
    public class OpenAllTreasureChest : BattleEvaluate
    {
        public override bool conditionMet
        {
            get { return SceneWidgets.SceneWidgetManager.Instance.allTreasureChestOpened; }
        }

        public override void Fill(proto.BattleStatisticalData sd)
        {
            sd.is_open_all_chest = conditionMet;
        }
    }
}
