namespace DorneLix.UI
{
    /// <summary>
    /// Fixed UI strings that are not in the string table.
    /// </summary>
    public static class ConstString
    {
        /// <summary>
        /// Fate skill descriptions by the number of fate heroes (1-4; index 0 is unused): the hero
        /// names, then the skill name. The shipped active and inactive wordings are not in the
        /// repo; both use the formats UICommon.FormatHeroFateSkillDesc notes.
        /// </summary>
        public static readonly string[] HeroFateSkillActiveDesc =
        {
            string.Empty,
            "{0}战斗时，全体{1}加成",
            "{0}、{1}战斗时，全体{2}加成",
            "{0}、{1}、{2}战斗时，全体{3}加成",
            "{0}、{1}、{2}、{3}战斗时，全体{4}加成",
        };

        public static readonly string[] HeroFateSkillDesc = HeroFateSkillActiveDesc;

        /// <summary>
        /// BagSalePanel tab titles: equipment, props, fragments.
        /// </summary>
        public static readonly string[] BagSaleType = { "装备", "道具", "碎片" };
    }
}
