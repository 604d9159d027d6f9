namespace DorneLix.Evteno
{
  using System.Collections.Generic;

  /// <summary>
  /// The skill of a team's leading hero: once unlocked, BattlePlayer sends its effects to the
  /// active hero when the battle starts. Its battle_leader_skill record is keyed by id and level.
  /// </summary>
  public class LeaderSkill : ISkillData
  {
    private static readonly List<int> sNoEffects = new List<int>();

    public int id { get; private set; }
    public int level { get; private set; }
    public bool unlocked { get; private set; }
    public table.BattleLeaderSkillRecord record { get; private set; }

    public LeaderSkill(int id, int level, bool unlocked)
    {
      this.id = id;
      this.level = level < 1 ? 1 : level;
      this.unlocked = unlocked;
    }

    public void Init()
    {
      record = TableManager.Instance.battle_leader_skill_.GetRecord(TableMetaInfo.BattleLeaderSkillMeta.get_map_key(id, level));
    }

    public SkillDataType type
    {
      get { return SkillDataType.Leader; }
    }

    // The tables hold no names, descriptions or icons of these skills: these stay blank.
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
      get { return string.Empty; }
    }

    // A leader skill costs no SP.
    public int spConsume
    {
      get { return 0; }
    }

    public string spConsumeText
    {
      get { return spConsume.ToString(); }
    }

    public List<int> skillEffects
    {
      get { return null == record ? sNoEffects : record.effects; }
    }
  }
}
