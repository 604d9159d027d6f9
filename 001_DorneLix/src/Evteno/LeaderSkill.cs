namespace DorneLix.Evteno
{
  using System.Collections.Generic;

  /// <summary>
  /// The skill of a team's leading hero: once unlocked, BattlePlayer sends its effects to the
  /// active hero when the battle starts. Its battle_leader_skill record is keyed by id and level.
  /// </summary>
  public class LeaderSkill : SkillDataBase
  {
    private static readonly List<int> sNoEffects = new List<int>();

    public table.BattleLeaderSkillRecord record { get; private set; }

    public LeaderSkill(int id, int level, bool unlocked) : base(id, level, unlocked)
    {
    }

    public void Init()
    {
      record = TableManager.Instance.battle_leader_skill_.GetRecord(TableMetaInfo.BattleLeaderSkillMeta.get_map_key(id, level));
    }

    public override SkillDataType type
    {
      get { return SkillDataType.Leader; }
    }

    // A leader skill costs no SP.
    public override int spConsume
    {
      get { return 0; }
    }

    public List<int> skillEffects
    {
      get { return null == record ? sNoEffects : record.effects; }
    }
  }
}
