/*
 * Met when the player's hero count is at most param[0]; an empty param list always fails.
 */
namespace DorneLix.Evteno.BattleEval
{
    public class HeroNumLimit : BattleEvaluate
    {
        public override bool conditionMet
        {
            get { return record.param.Count > 0  && player.heros.Count <= record.param[0]; }
        }
    }
}
