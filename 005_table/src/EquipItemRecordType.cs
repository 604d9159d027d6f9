namespace table
{
  public partial class EquipItemRecord
  {
    /// <summary>
    /// The kind of a draw result (proto.DrawAward.type). The same number goes into
    /// GridAward.AwardInfo as the award type, so each kind has its AwardType value.
    /// </summary>
    public enum RecordType
    {
      kEquip = AwardType.AWARD_TYPE_EQUIP_ITEM,
      kHero = AwardType.AWARD_TYPE_HERO,
      kHeroSoul = AwardType.AWARD_TYPE_SOUL,
    }
  }
}
