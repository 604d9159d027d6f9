/*
 * Met only while battle time is strictly below param[0]; with no param it fails.
 */
namespace DorneLix.Evteno.BattleEval
{
    public class TimeLimit : BattleEvaluate
    {
        public override bool conditionMet
        {
            get { return record.param.Count > 0  && BattleTimeManager.Instance.battleTime < record.param[0]; }
        }
    }
}
