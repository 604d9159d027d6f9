namespace DorneLix.Evteno
{
  /// <summary>
  /// A hero's active skill as the hero screens show it: battle skill id at level, cast in battle
  /// once unlocked. Its battle_skill record gives the icon and its battle_skill_growth record the
  /// SP cost, both keyed by id and level as CharacterUtil reads them.
  /// </summary>
  public class ActiveSkill : SkillDataBase
  {
    public table.BattleSkillRecord record { get; private set; }
    public table.BattleSkillGrowthRecord growth { get; private set; }

    public ActiveSkill(int id, int level, bool unlocked) : base(id, level, unlocked)
    {
    }

    public void Init()
    {
      record = TableManager.Instance.battle_skill_.GetRecord(TableMetaInfo.BattleSkillMeta.get_map_key(id, level));
      growth = TableManager.Instance.battle_skill_growth_.GetRecord(TableMetaInfo.BattleSkillGrowthMeta.get_map_key(id, level));
    }

    public override SkillDataType type
    {
      get { return SkillDataType.Active; }
    }

    public override string icon
    {
      get { return null == record ? string.Empty : record.icon; }
    }

    public override int spConsume
    {
      get { return null == growth ? 0 : growth.sp_cost; }
    }
  }
}
