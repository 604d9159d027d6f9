namespace DorneLix.UI
{
    /// <summary>
    /// Which side of the line-up comparison a hero slot belongs to: own line-up, enemy, another player, or the idle (bench) list.
    /// </summary>
    public enum CompareLineUpType
    {
        MY,
        ENEMY,
        OTHER,
        IDLE,
    }
}
