namespace DorneLix.Evteno
{
  /// <summary>
  /// A hero's active skill as the hero screens show it: battle skill id at level, cast in battle
  /// once unlocked. Its battle_skill record gives the icon and its battle_skill_growth record the
  /// SP cost, both keyed by id and level as CharacterUtil reads them.
  /// </summary>
  public class ActiveSkill : ISkillData
  {
    public int id { get; private set; }
    public int level { get; private set; }
    public bool unlocked { get; private set; }
    public table.BattleSkillRecord record { get; private set; }
    public table.BattleSkillGrowthRecord growth { get; private set; }

    public ActiveSkill(int id, int level, bool unlocked)
    {
      this.id = id;
      this.level = level < 1 ? 1 : level;
      this.unlocked = unlocked;
    }

    public void Init()
    {
      record = TableManager.Instance.battle_skill_.GetRecord(TableMetaInfo.BattleSkillMeta.get_map_key(id, level));
      growth = TableManager.Instance.battle_skill_growth_.GetRecord(TableMetaInfo.BattleSkillGrowthMeta.get_map_key(id, level));
    }

    public SkillDataType type
    {
      get { return SkillDataType.Active; }
    }

    // The tables hold no names or descriptions of skills: these stay blank.
    public string typeName
    {
      get { return string.Empty; }
    }

    public string name
    {
      get { return string.Empty; }
    }

    public string desc
    {
      get { return string.Empty; }
    }

    public string icon
    {
      get { return null == record ? string.Empty : record.icon; }
    }

    public int spConsume
    {
      get { return null == growth ? 0 : growth.sp_cost; }
    }

    public string spConsumeText
    {
      get { return spConsume.ToString(); }
    }
  }
}
