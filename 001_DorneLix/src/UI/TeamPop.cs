namespace DorneLix.UI
{
    /// <summary>
    /// Clip names of the team bubbles' animations (blank placeholder names: the clips are not known).
    /// </summary>
    public static class TeamPop
    {
        public const string Popup = "Popup";
        public const string Move = "Move";
    }
}
