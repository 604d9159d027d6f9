/*
 * A charged attack skill. Init builds its motion node, then picks the charge time from the growth
 * parameters using the skill system's charge level. It registers itself with the charge timer and,
 * when the charge level is above this skill's level, creates the next level's skill. Input for the
 * charge motion arrives at ControllerCast. When the timer's level equals this skill's level it
 * casts; when the timer level is zero it cancels a running charge motion. Cast needs enough SP and
 * shows an indicator otherwise.
 */
namespace DorneLix.Evteno
{
  using System;
  using UnityEngine;
  using DorneLix.Evteno.Motion;

  public class ChargeAttackSkill : Skill
  {
    // 蓄力时间
    public float chargeTime { get; private set; }
    // 伤害修正
    public override float damageFactor { get { return this.character.attr.GetFloatAttr(Attr.ChargeAttackDamageFactor); } }
    // 速度修正
    public override float speedFactor  { get { return this.character.attr.GetFloatAttr(Attr.ChargeAttackSpeedFactor);  } }
    // 命中事件
    public override CharacterEvents.Event hitEvent { get { return CharacterEvents.Event.OnChargeAttackHit; } }
    // 结束事件
    public override CharacterEvents.Event endEvent { get { return CharacterEvents.Event.OnChargeAttackEnd; } }

    public override void Init()
    {
      CreateNodeFromTable(MotionType.ChargeAttack, mGrowthRecord.motion_id);
      // 设置蓄力时间
      var param = Mathf.Clamp(this.skillSystem.chargeLevel - 1, 0, mGrowthRecord.parameters.Count - 1);
      this.chargeTime = Convert.ToSingle(mGrowthRecord.parameters[param]);
      // 把自身加入充能计时器中
      this.skillSystem.chargeTimer.Add(this);

      // 构造下一级的技能
      if (this.skillSystem.chargeLevel > mGrowthRecord.level && this.skillSystem.Create(mRecord.id, mGrowthRecord.level + 1, this.character) == null)
      {
        // A failed creation is only logged; Init still goes on to subscribe.
        Debug.LogError(string.Format("character({0}) doesn't obtain a charge skill of level {1}", this.character.tableId, mGrowthRecord.level + 1));
      }

      // 订阅控制事件
      this.character.controller.Subscribe(MotionType.ChargeAttack, ControllerCast);
    }

    public override bool Cast(TargetObject target = null, bool force = false)
    {
      if (this.enoughSp)
      {
        if (ActivateMotion(target, force))
        {
          // The level is stored as an attribute before the cast event is fired.
          this.character.attr.SetBaseAttr(Attr.CastingChargeLevel, this.level);
          this.character.events.Fire(CharacterEvents.Event.OnChargeAttackCast, target, this.level);

          return true;
        }
      }
      else
      {
        // Without enough SP, no motion starts and the player only gets the insufficient-SP
        // indicator.
        this.character.indicator.InsufficientSP();
      }
      return false;
    }

    private void ControllerCast()
    {
      // 如果达到充能动作的等级则主动施放
      if (this.level == this.skillSystem.chargeTimer.level)
      {
        // Every level's instance subscribes, so only the one whose level matches the timer
        // actually casts.
        this.Cast();
      }
      // 如果充能等级归零则停止充能动作
      else if (this.skillSystem.chargeTimer.level == 0)
      {
        var node = this.character.motion.currentNode;
        if (null != node)
        {
          // Only Charge and ChargeMove motions are cancelled; any other running motion is left
          // alone.
          if (node.motionType == MotionType.Charge || node.motionType == MotionType.ChargeMove)
          {
            this.character.motion.CancelMotion();
          }
        }
      }
    }
  }
}
