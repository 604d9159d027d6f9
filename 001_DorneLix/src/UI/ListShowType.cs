namespace DorneLix.UI
{
    /// <summary>
    /// What PopupListPanel lists: professions, races or equipment types.
    /// </summary>
    public enum ListShowType
    {
        PROFESSION,
        RACE,
        EQUIP,
    }
}
