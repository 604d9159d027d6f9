namespace DorneLix.UI
{
    /// <summary>
    /// Why a hero can or cannot be picked for soul extraction.
    /// </summary>
    public enum CanNotExtractSoulType
    {
        can_be_selected,
        is_on_line,
        is_on_assist,
        is_guild_task,
    }
}
