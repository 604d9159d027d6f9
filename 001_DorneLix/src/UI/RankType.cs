namespace DorneLix.UI
{
    /// <summary>
    /// RankingPanel tab ids (RankingPanel.Open). A tab's id is the first rank list of its class in
    /// the rank_list table: the arena's class starts with the arena ranking, list 2.
    /// </summary>
    public enum RankType
    {
        ARENA = 2,
    }
}
