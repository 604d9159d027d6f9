namespace DorneLix
{
    /// <summary>
    /// One stage with the stars the player holds on it: bit i of starFlag is the star of the
    /// stage's i-th rating condition (TBStage.evalute_id[i]).
    /// </summary>
    public class StageUnit
    {
        public table.StageRecord TBStage { get; private set; }
        public byte starFlag;

        /// <summary>
        /// TBStage is null for an unknown stage id.
        /// </summary>
        public StageUnit(int stageId, byte starFlag = 0)
        {
            TBStage = TableManager.Instance.stage_.GetRecord(stageId);
            this.starFlag = starFlag;
        }

        public bool IsStarGet(int index)
        {
            return index >= 0 && index < 8 && (starFlag & (1 << index)) != 0;
        }

        /// <summary>
        /// The rating condition's text from the string table.
        /// </summary>
        public static string FormatEvaluteDesc(table.StageEvaluteRecord evalute)
        {
            return Table.StringTable.getValue(evalute.desc);
        }
    }
}
