namespace DorneLix.UI
{
    /// <summary>
    /// An equip's quality as QualityValues shows it: the value is the index of the quality's label.
    /// No member is named by the game's code, and the numbers are not known.
    /// </summary>
    public enum EquipQuality
    {
    }
}
