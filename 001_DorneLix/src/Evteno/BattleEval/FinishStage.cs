/*
 * Star condition: asks the current battle stage whether the star at this evaluator's inherited
 * index has been earned.
 */
namespace DorneLix.Evteno.BattleEval
{
    public class FinishStage : BattleEvaluate
    {
        public override bool conditionMet
        {
            get
            {
                var bsm = BattleSceneManager.Instance;
                var bs = bsm.BattleStage();
                return bs.IsStarGet(index);
            }
        }
    }
}
