namespace DorneLix.UI
{
    /// <summary>
    /// RankingPanel tab ids (RankingPanel.Open). The ids are set on the tabs in the prefab and are
    /// not known; the members are numbered in the order the code first names them.
    /// </summary>
    public enum RankType
    {
        ARENA,
    }
}
