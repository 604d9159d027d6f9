namespace DorneLix.Evteno
{
  using System.Collections.Generic;

  /// <summary>
  /// A hero's assist skill: when the hero is called in as a partner it casts battle skill
  /// castSkillId. Its battle_asst_skill record (SP cost, cooldown, buffs) is keyed by the hero id
  /// and the skill level, as CallPartner reads it.
  /// </summary>
  public class AsstSkill : SkillDataBase
  {
    public table.HeroRecord hero { get; private set; }
    public table.BattleAsstSkillRecord record { get; private set; }

    public AsstSkill(int id, bool unlocked, table.HeroRecord hero, int level = 1) : base(id, level, unlocked)
    {
      this.hero = hero;
    }

    public void Init()
    {
      record = null;
      if (null != hero)
      {
        record = TableManager.Instance.battle_asst_skill_.GetRecord(TableMetaInfo.BattleAsstSkillMeta.get_map_key(hero.id, level));
      }
    }

    /// <summary>The battle skill cast on jump-in; -1 for none.</summary>
    public int castSkillId
    {
      get { return id; }
    }

    public override SkillDataType type
    {
      get { return SkillDataType.Asst; }
    }

    public override int spConsume
    {
      get { return null == record ? 0 : record.consume_sp; }
    }
  }
}
