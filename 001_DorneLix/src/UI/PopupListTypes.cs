namespace DorneLix.UI
{
    // The kinds a PopupListPanel item stands for. Each item's value is set on the popup list
    // prefab and only read back as a number, so no member is named in code.
    public enum eProfessionsType
    {
    }

    public enum eEquipsType
    {
    }

    public enum eHeroRaceType
    {
    }
}
