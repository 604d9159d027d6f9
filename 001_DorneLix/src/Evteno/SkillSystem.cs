namespace DorneLix.Evteno
{
  using System.Collections.Generic;
  using UnityEngine;
  using DorneLix.Evteno.Motion;

  /// <summary>
  /// The skills of one character (field "skill"). CAwake builds them from the configuration's
  /// battle_skill / battle_skill_growth pairs; combo and charge skills build their higher levels
  /// themselves through Create. Passive skills send their effects when the character starts and
  /// open the effect locks named by their ids.
  /// </summary>
  public class SkillSystem : CharacterComponent
  {
    private List<Skill> mSkills = new List<Skill>();
    private Dictionary<Skill.Type, List<Skill>> mByType = new Dictionary<Skill.Type, List<Skill>>();
    private HashSet<int> mUnlockedEffects = new HashSet<int>();

    public ChargeTimer chargeTimer { get; private set; }
    public int comboLevel { get; private set; }
    public int chargeLevel { get; private set; }
    /// <summary>Battle time of the last combo input.</summary>
    public float comboTimestamp { get; set; }

    /// <summary>The skill whose effect is being applied right now, and its receiver.</summary>
    public Skill processingSkill { get; set; }
    public TargetObject processingTarget { get; set; }

    /// <summary>Level of the character's assist skill; 1 without one.</summary>
    public int asstLevel
    {
      get { return (null != ccfg && null != ccfg.asstSkill) ? ccfg.asstSkill.level : 1; }
    }

    public bool hasQTE
    {
      get { return null != GetSkill(Skill.Type.QTE); }
    }

    public SkillSystem()
    {
      chargeTimer = new ChargeTimer();
    }

    public override void CAwake()
    {
      comboLevel = ccfg.comboLevel;
      chargeLevel = ccfg.chargeLevel;
      comboTimestamp = 0f;

      for (int i = 0; i < ccfg.passiveSkills.Count; ++i)
      {
        if (null != ccfg.passiveSkills[i])
        {
          mUnlockedEffects.Add(ccfg.passiveSkills[i].id);
        }
      }

      int n = Mathf.Min(ccfg.skills.Count, ccfg.skillGrowths.Count);
      for (int i = 0; i < n; ++i)
      {
        if (null == GetSkill(ccfg.skills[i].id, ccfg.skillGrowths[i].level))
        {
          Create(ccfg.skills[i], ccfg.skillGrowths[i], character);
        }
      }
    }

    public override void CStart()
    {
      for (int i = 0; i < ccfg.passiveSkills.Count; ++i)
      {
        var passive = ccfg.passiveSkills[i];
        if (null != passive)
        {
          ApplyEffect.SendEffectsDirectly(passive.effects, character, false);
        }
      }
    }

    public override void COnDespawned()
    {
      for (int i = 0; i < mSkills.Count; ++i)
      {
        character.controller.Unsubscribe(mSkills[i].motionType);
      }
      mSkills.Clear();
      mByType.Clear();
      mUnlockedEffects.Clear();
      chargeTimer = new ChargeTimer();
      processingSkill = null;
      processingTarget = null;
    }

    /// <summary>
    /// Makes the skill id at level from the tables. Returns null when a record is missing.
    /// </summary>
    public Skill Create(int id, int level, Character character)
    {
      var record = TableManager.Instance.battle_skill_.GetRecord(TableMetaInfo.BattleSkillMeta.get_map_key(id, level));
      if (null == record)
      {
        record = TableManager.Instance.battle_skill_.GetRecord(TableMetaInfo.BattleSkillMeta.get_map_key(id, 1));
      }
      var growth = TableManager.Instance.battle_skill_growth_.GetRecord(TableMetaInfo.BattleSkillGrowthMeta.get_map_key(id, level));
      if (null == record || null == growth)
      {
        return null;
      }
      return Create(record, growth, character);
    }

    private Skill Create(table.BattleSkillRecord record, table.BattleSkillGrowthRecord growth, Character character)
    {
      Skill.Type type;
      try
      {
        type = Util.EnumCvt<Skill.Type>.Get(record.type, true);
      }
      catch (System.ArgumentException)
      {
        Debug.LogError(string.Format("battle_skill({0}): unknown type {1}", record.id, record.type));
        return null;
      }

      Skill skill;
      switch (type)
      {
        case Skill.Type.Combo: skill = new ComboSkill(); break;
        case Skill.Type.ChargeAttack: skill = new ChargeAttackSkill(); break;
        default: skill = new Skill(); break;
      }
      skill.Setup(this, character, type, record, growth);

      // Added before Init, so a skill that builds its next level finds itself in the lists.
      mSkills.Add(skill);
      List<Skill> list;
      if (!mByType.TryGetValue(type, out list))
      {
        list = new List<Skill>();
        mByType.Add(type, list);
      }
      list.Add(skill);

      skill.Init();
      return skill;
    }

    /// <summary>
    /// The index-th skill of a type; a negative index counts from the end (-1 is the last).
    /// Null when there is none.
    /// </summary>
    public Skill GetSkill(Skill.Type type, int index = 0)
    {
      List<Skill> list;
      if (!mByType.TryGetValue(type, out list) || list.Count == 0)
      {
        return null;
      }
      if (index < 0)
      {
        index += list.Count;
      }
      return (index >= 0 && index < list.Count) ? list[index] : null;
    }

    public Skill GetSkill(int id, int level)
    {
      for (int i = 0; i < mSkills.Count; ++i)
      {
        if (mSkills[i].id == id && mSkills[i].level == level)
        {
          return mSkills[i];
        }
      }
      return null;
    }

    /// <summary>
    /// The skill whose battle_skill key (Skill.tableKey) is given.
    /// </summary>
    public Skill GetSkill(int tableKey)
    {
      for (int i = 0; i < mSkills.Count; ++i)
      {
        if (mSkills[i].tableKey == tableKey)
        {
          return mSkills[i];
        }
      }
      return null;
    }

    /// <summary>
    /// Every skill of a type, in creation order; an empty list when there are none.
    /// </summary>
    public List<Skill> GetSkills(Skill.Type type)
    {
      List<Skill> list;
      return mByType.TryGetValue(type, out list) ? list : new List<Skill>();
    }

    /// <summary>
    /// An effect entry with lock 0 or less is always sent; any other lock is the id of a passive
    /// skill the character must have.
    /// </summary>
    public bool EffectAvailable(int elock)
    {
      return elock <= 0 || mUnlockedEffects.Contains(elock);
    }
  }
}
