namespace DorneLix.UI
{
    /// <summary>
    /// Clip names of the character preview (CharacterPreview.AnimPlayer puts the hero's prefix in
    /// front): the hero stepping in and out when the chosen class changes.
    /// </summary>
    public static class AvatarAnimation
    {
        public const string switchIn = "switch_in";
        public const string switchOut = "switch_out";
    }
}
