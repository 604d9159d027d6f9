namespace DorneLix.UI
{
    /// <summary>
    /// An equip of the selection list of NewOnLineHeroEquipSelectPanel: onLine when a member of
    /// the team wears it, isSelfEquip when that member is the hero being equipped.
    /// </summary>
    public class EquipSelectedAdapter
    {
        public EquipItemAdapter equipAdapter;
        public bool onLine;
        public bool isSelfEquip;
    }
}
