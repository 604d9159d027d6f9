namespace DorneLix.UI.Strengthen
{
    /// <summary>
    /// A tab of the hero strengthen panel, as the panel drives it: open and close the tab, and
    /// refresh its red dots for a hero.
    /// </summary>
    public interface ITabPane
    {
        void Open();
        void Close();
        void RefreshRed(UserHero hero);
    }
}
