namespace DorneLix
{
    /// <summary>
    /// display_type of an activity record: 1 shows in the solo PvE list, 2 in the team PvE list.
    /// </summary>
    public static class ActType
    {
        public const int SINGLE_PVE = 1;
        public const int TEAM_PVE = 2;
    }
}
