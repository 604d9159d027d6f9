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

        /// <summary>
        /// The sprite telling what the stage drops, and its background (null when not set); null
        /// when the stage shows no output tips.
        /// </summary>
        public string GetStageOutputTipsIcon(out string bg_path)
        {
            bg_path = null;
            if (TBStage == null || string.IsNullOrEmpty(TBStage.output_tips_icon))
            {
                return null;
            }
            if (!string.IsNullOrEmpty(TBStage.output_tips_bg))
            {
                bg_path = TBStage.output_tips_bg;
            }
            return TBStage.output_tips_icon;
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
