namespace DorneLix.Evteno
{
  using System;
  using System.Collections.Generic;
  using UnityEngine;
  using DorneLix.Evteno.Motion;

  /// <summary>
  /// A battle skill of one character at one level, made by SkillSystem.Create from the
  /// battle_skill record (mRecord) and the battle_skill_growth record of its level (mGrowthRecord).
  /// Init builds its motion node; Cast starts that motion when the skill is enabled, off cooldown
  /// and paid for, and the node's components then send the skill's effects through ApplyEffect.
  /// </summary>
  public class Skill
  {
    public enum Type
    {
      Attack,
      Combo,
      ChargeAttack,
      Swipe,
      ActiveSkill,
      AsstSkill,
      BufSkill,
      QTE,
    }

    /// <summary>
    /// One effect entry of a hit: count instances of effect eid, sent while lock elock is open.
    /// </summary>
    public struct EffectEntry
    {
      public int elock;
      public int eid;
      public int count;
    }

    protected table.BattleSkillRecord mRecord;
    protected table.BattleSkillGrowthRecord mGrowthRecord;
    protected int mMotionIndex = -1;

    private float mCastTime = float.MinValue;

    public Character character { get; private set; }
    public SkillSystem skillSystem { get; private set; }
    public Type type { get; private set; }
    public MotionNode motionNode { get; private set; }
    public bool enabled { get; set; }

    public int id { get { return mRecord.id; } }
    public int level { get { return mGrowthRecord.level; } }
    /// <summary>The battle_skill key of this skill and level; the input sends it to cast.</summary>
    public int tableKey { get { return TableMetaInfo.BattleSkillMeta.get_map_key(id, level); } }
    public string icon { get { return mRecord.icon; } }
    public int targetRelation { get { return mRecord.target_relation; } }
    public int spCost { get { return mGrowthRecord.sp_cost; } }
    public float cd { get { return mGrowthRecord.cd; } }
    public string consumeSPText { get { return spCost.ToString(); } }

    // 伤害修正
    public virtual float damageFactor
    {
      get
      {
        switch (type)
        {
          case Type.ActiveSkill:
          case Type.AsstSkill:
          case Type.BufSkill: return character.attr.GetFloatAttr(Attr.InstantSkillDamageFactor);
          case Type.Swipe: return character.attr.GetFloatAttr(Attr.SwipeSkillDamageFactor);
          case Type.QTE: return character.attr.GetFloatAttr(Attr.QTEDamageFactor);
          default: return 1f;
        }
      }
    }

    // 速度修正
    public virtual float speedFactor
    {
      get
      {
        switch (type)
        {
          case Type.ActiveSkill:
          case Type.AsstSkill:
          case Type.BufSkill: return character.attr.GetFloatAttr(Attr.InstantSkillSpeedFactor);
          case Type.Swipe: return character.attr.GetFloatAttr(Attr.SwipeSkillSpeedFactor);
          case Type.QTE: return character.attr.GetFloatAttr(Attr.QTESpeedFactor);
          default: return 1f;
        }
      }
    }

    // 命中事件
    public virtual CharacterEvents.Event hitEvent
    {
      get
      {
        switch (type)
        {
          case Type.ActiveSkill:
          case Type.AsstSkill:
          case Type.BufSkill: return CharacterEvents.Event.OnInstantSkillHit;
          case Type.QTE: return CharacterEvents.Event.OnQteHit;
          default: return CharacterEvents.Event.OnAttackHit;
        }
      }
    }

    // 结束事件
    public virtual CharacterEvents.Event endEvent
    {
      get
      {
        switch (type)
        {
          case Type.ActiveSkill:
          case Type.AsstSkill:
          case Type.BufSkill: return CharacterEvents.Event.OnInstantSkillEnd;
          case Type.QTE: return CharacterEvents.Event.OnQteEnd;
          default: return CharacterEvents.Event.OnAttackEnd;
        }
      }
    }

    public virtual CharacterEvents.Event castEvent
    {
      get
      {
        switch (type)
        {
          case Type.ActiveSkill:
          case Type.AsstSkill:
          case Type.BufSkill: return CharacterEvents.Event.OnInstantSkillCast;
          case Type.QTE: return CharacterEvents.Event.OnQteCast;
          default: return CharacterEvents.Event.None;
        }
      }
    }

    /// <summary>The motion this skill plays for its type.</summary>
    public virtual MotionType motionType
    {
      get
      {
        switch (type)
        {
          case Type.Swipe: return MotionType.Swipe;
          case Type.QTE: return MotionType.QTE;
          case Type.Combo: return MotionType.Combo;
          case Type.ChargeAttack: return MotionType.ChargeAttack;
          case Type.Attack: return MotionType.Combo;
          default: return MotionType.Skill;
        }
      }
    }

    public bool enoughSp
    {
      get { return null == character || character.status.sp >= spCost; }
    }

    public bool cdOk
    {
      get { return BattleUpdater.time - mCastTime >= cd; }
    }

    /// <summary>
    /// 0 right after a cast, 1 once the cooldown has passed.
    /// </summary>
    public float cdProgress
    {
      get { return cd <= 0f ? 1f : Mathf.Clamp01((BattleUpdater.time - mCastTime) / cd); }
    }

    internal void Setup(SkillSystem skillSystem, Character character, Type type, table.BattleSkillRecord record, table.BattleSkillGrowthRecord growth)
    {
      this.skillSystem = skillSystem;
      this.character = character;
      this.type = type;
      this.mRecord = record;
      this.mGrowthRecord = growth;
      this.enabled = true;
    }

    /// <summary>
    /// Builds the motion node from the growth record and lets the controller cast the skill.
    /// </summary>
    public virtual void Init()
    {
      CreateNodeFromTable(motionType, mGrowthRecord.motion_id);
      // Skill motions are cast by key (PlayerController) or by the AI; the other kinds answer
      // the controller's motion input.
      if (motionType != MotionType.Skill)
      {
        this.character.controller.Subscribe(motionType, ControllerCastDefault);
      }
    }

    private void ControllerCastDefault()
    {
      Cast();
    }

    public virtual bool Cast(TargetObject target = null, bool force = false)
    {
      if (!force && !enoughSp)
      {
        this.character.indicator.InsufficientSP();
        return false;
      }
      if (ActivateMotion(target, force))
      {
        if (CharacterEvents.Event.None != castEvent)
        {
          this.character.events.Fire(castEvent, target, this.level);
        }
        return true;
      }
      return false;
    }

    public void ResetCD()
    {
      mCastTime = float.MinValue;
    }

    /// <summary>
    /// Pays the skill's SP; MotionNode calls this when the node starts.
    /// </summary>
    public void ConsumeSp()
    {
      if (spCost > 0)
      {
        this.character.status.DecSp(spCost);
      }
    }

    /// <summary>
    /// Raised by DamageSystem for each hit that dealt damage: the skill's own hit event and, for
    /// every kind, OnAttackHit, whose listeners (statistics, evaluation) read p[1] as the damage.
    /// </summary>
    public void FireOnHitEvent(TargetObject target, float damage)
    {
      this.character.events.Fire(hitEvent, target, this.level, (int)damage);
      if (CharacterEvents.Event.OnAttackHit != hitEvent)
      {
        this.character.events.Fire(CharacterEvents.Event.OnAttackHit, target, this.level, (int)damage);
      }
    }

    public void FireOnEndEvent()
    {
      this.character.events.Fire(endEvent, null, this.level);
    }

    /// <summary>
    /// The effects of hit index (0 is the first hit of the motion).
    /// </summary>
    public IEnumerator<EffectEntry> EffectIterator(int index)
    {
      var effects = mGrowthRecord.effects;
      for (int i = 0; i < effects.Count; ++i)
      {
        var e = effects[i];
        if (e.index == index)
        {
          yield return new EffectEntry { elock = e.elock, eid = e.eid, count = Math.Max(1, e.count) };
        }
      }
    }

    protected MotionNode CreateNodeFromTable(MotionType motionType, int motionId)
    {
      var node = this.character.motion.InitializeMotion(motionType, motionId);
      if (null == node)
      {
        Debug.LogError(string.Format("character({0}) skill({1}.{2}): motion({3}) doesn't exist", this.character.tableId, id, level, motionId));
        return null;
      }
      node.skill = this;
      this.motionNode = node;
      this.mMotionIndex = node.index;
      return node;
    }

    /// <summary>
    /// Starts the skill's motion toward target. Without force the skill must be enabled, off
    /// cooldown and allowed by the motion transition; force plays it at once.
    /// </summary>
    protected bool ActivateMotion(TargetObject target, bool force)
    {
      if (null == motionNode || (!force && (!enabled || !cdOk)))
      {
        return false;
      }

      motionNode.target = target;
      bool started = force
        ? this.character.motion.DirectTransit(mMotionIndex, speedFactor)
        : this.character.motion.TransitionRequest(mMotionIndex, speedFactor);
      if (started)
      {
        mCastTime = BattleUpdater.time;
      }
      return started;
    }
  }
}
