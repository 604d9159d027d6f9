/*
 * A combo skill whose levels form a chain. Init builds the motion node and, while the combo level
 * is above this level, creates the next level's skill and gives its motion index to the Combo node
 * component. The last link gets -1 and its node is marked FinalCombo. Only the level 1 skill
 * listens to the controller, and a pending QTE in time takes priority over the normal combo cast.
 */
namespace DorneLix.Evteno
{
  using System;
  using UnityEngine;
  using DorneLix.Evteno.Motion;

  public class ComboSkill : Skill
  {
    // 伤害修正
    public override float damageFactor { get { return this.character.attr.GetFloatAttr(Attr.ComboAttackDamageFactor); } }
    // 速度修正
    public override float speedFactor  { get { return this.character.attr.GetFloatAttr(Attr.ComboAttackSpeedFactor);  } }
    // 命中事件
    public override CharacterEvents.Event hitEvent { get { return CharacterEvents.Event.OnComboHit; } }
    // 结束事件
    public override CharacterEvents.Event endEvent { get { return CharacterEvents.Event.OnComboEnd; } }

    public override void Init()
    {
      var node = CreateNodeFromTable(MotionType.Combo, mGrowthRecord.motion_id);

      var motionIndex = -1;
      // 构造下一级的技能
      if (this.skillSystem.comboLevel > mGrowthRecord.level)
      {
        // The cast assumes Create returns a ComboSkill for this id; the next skill's mMotionIndex
        // is read straight after creation.
        var next = (ComboSkill)this.skillSystem.Create(mRecord.id, mGrowthRecord.level + 1, this.character);
        if (null != next)
        {
          motionIndex = next.mMotionIndex;
        }
        else
        {
          Debug.LogError(string.Format("character({0}) doesn't obtain a combo skill of level {1}", this.character.tableId, mGrowthRecord.level + 1));
        }
      }

      node.AcquireNodeComponent<Motion.Combo>().Init(motionIndex);

      // -1 means either no further level is wanted or creating it failed, and in both cases this
      // node ends the combo.
      if (motionIndex == -1)
      {
        node.motionType = MotionType.FinalCombo;
      }

      // Only level 1 subscribes, so one controller Combo input reaches this instance alone.
      if(mGrowthRecord.level == 1)
      {
        // 订阅控制事件
        this.character.controller.Subscribe(MotionType.Combo, ControllerCast);
      }
    }

    public override bool Cast(TargetObject target = null, bool force = false)
    {
      // 出招就刷新cd
      this.skillSystem.comboTimestamp = BattleUpdater.time;
      // comboTimestamp was refreshed before activation, so it changes even when the motion fails
      // to start.
      var succ = ActivateMotion(target, force);
      if (succ)
      {
        this.character.events.Fire(CharacterEvents.Event.OnComboCast, target, this.level);
      }
      return succ;
    }

    private void ControllerCast()
    {
      // A flagged QTE whose timeout has passed falls through to a normal Cast, and its flag stays
      // set.
      if ( this.character.action.qte && BattleUpdater.time < this.character.action.qteTimeout)
      {
        // The flag is cleared before casting, so one QTE is used at most once; with no QTE skill
        // present the input is still used up and no combo is cast.
        this.character.action.qte = false;
        var qte = this.skillSystem.GetSkill(Skill.Type.QTE);
        if(null != qte)
        {
          qte.Cast();
        }
        return;
      }
      this.Cast();
    }
  }
}
