using UnityEngine;


namespace DorneLix.Evteno {
[RequireComponent(typeof(AOAttr))]
public class CharacterAttr : CharacterComponent {
  public table.HeroClass heroClass { get { return aoAttr.klass; } }
  public table.Sex sex { get; private set; }
  public proto.Faction faction { get; private set; }
  public string headIcon { get; private set; }
  public string headFrame { get; private set; }
  public string classIcon { get; private set; }
  public int level { get { return aoAttr.level; } }
  public AOAttr aoAttr { get; private set; }
  public proto.ElementType elementType { get { return aoAttr.elementType; } }

  public string elementIcon {
    get {
      var t = (int)elementType;
      // Only element types 0 to 3 have an icon; any other value, including a negative cast, yields
      // null rather than indexing past element_icons.
      return t < 0 || t >= 4? null : Atlas.Sprite.element_icons[t];
    }
  }

  public bool rangedClass {
    get {
      // HINT: Not sure for other characters, let's think only two reserved
      // heroes.
      return heroClass == table.HeroClass.Blaster ||
        heroClass == table.HeroClass.Ranger;
    }
  }

  public override void Awake()
  {
    // The effect itself keys its modifier, so each instance is taken off on its own end.
    if(null != character)
      character.targetObject.Handler<SkillEffect.ModifyAttr>().Setup(
          e => GetComponent<AOAttr>().AddModifier(e, e.attr, e.value, e.scale), null,
          e => GetComponent<AOAttr>().RemoveModifier(e, e.attr));
    // The combo damage factor is its scale (1 base), so the bonus adds to the scale.
    if(null != character)
      character.targetObject.Handler<SkillEffect.ComboBonus>().Setup(
          e => GetComponent<AOAttr>().AddModifier(e, Attr.ComboAttackDamageFactor, 0, e.factor), null,
          e => GetComponent<AOAttr>().RemoveModifier(e, Attr.ComboAttackDamageFactor));
    // f times the attack, as it is at each hit, adds to the flat element damage.
    if(null != character)
      character.targetObject.Handler<SkillEffect.AtkToEle>().Setup(
          e => GetComponent<AOAttr>().AddModifier(e, Attr.AttackToElementDamage, v => v + e.data.f * GetAttr(Attr.Attack)), null,
          e => GetComponent<AOAttr>().RemoveModifier(e, Attr.AttackToElementDamage));
    // The modifier counts only while the status flag is on.
    if(null != character)
      character.targetObject.Handler<SkillEffect.SetAttrByStatus>().Setup(
          e => GetComponent<AOAttr>().AddModifier(e, e.attr,
              v => character.status.GetFlag(e.status) ? (v + e.data.val) * (1f + e.data.scale) : v), null,
          e => GetComponent<AOAttr>().RemoveModifier(e, e.attr));
    // The members of the receiver's camp with the tag get the modifier while it lasts.
    if(null != character)
      character.targetObject.Handler<SkillEffect.SetAttrByTeamTag>().Setup(
          e => TeamTagged(e.data.tag, a => a.AddModifier(e, e.attr, e.data.val, e.data.scale)), null,
          e => TeamTagged(e.data.tag, a => a.RemoveModifier(e, e.attr)));
  }

  private void TeamTagged(string tag, System.Action<AOAttr> action)
  {
    foreach(TargetObject t in TargetObjectSystem.Instance.objects.ToArray())
      if(t.camp == character.targetObject.camp && t.CompareTag(tag) && null != t.aoAttr)
        action(t.aoAttr);
  }

  public override void CAwake()
  {
    // AOAttr is required on the same object, so it is looked up once and kept across respawns.
    if(null == aoAttr)
      aoAttr = GetComponent<AOAttr>();
    sex = ccfg.sex;
    faction = ccfg.faction;
    headIcon = ccfg.headIcon;
    headFrame = ccfg.headFrame;
    classIcon = ccfg.classIcon;
    // Class, level and element are read back from aoAttr after this call, so those properties are
    // only meaningful once CAwake has run.
    aoAttr.Init(ccfg.baseAttr, ccfg.baseScale, ccfg.level,
        ccfg.heroClass, ccfg.elementType);
    // Checks the configured base value, not the scaled result, so a zero here is reported even if
    // modifiers would raise it later.
    if (ccfg.baseAttr[(int)Attr.HP] == 0)
      Debug.LogError(string.Format("{0}.{1}: HP is zero, character will die immediately after spawned", character.tableId, character.name));
  }

  /// <summary>
  /// Sex, faction and headFrame are left as they were; CAwake overwrites them on the next spawn.
  /// </summary>
  public override void COnDespawned()
  {
    headIcon = null;
    classIcon = null;
  }

  public int GetAttr(Attr attr)
  {
    return aoAttr.GetAttr(attr);
  }

  public float GetFloatAttr(Attr attr)
  {
    return aoAttr.GetFloatAttr(attr);
  }

  public int GetBaseAttr(Attr attr)
  {
    return aoAttr.GetBaseAttr(attr);
  }

  public void SetBaseAttr(Attr attr, int value)
  {
    aoAttr.SetBaseAttr(attr, value);
  }

  public void AddModifier(object obj, Attr attr, int val, float scale)
  {
    aoAttr.AddModifier(obj, attr, val, scale);
  }

  public void AddModifier(object obj, Attr attr, DynamicValue.ModifierD func)
  {
    aoAttr.AddModifier(obj, attr, func);
  }

  public void RemoveModifier(object obj, Attr attr)
  {
    aoAttr.RemoveModifier(obj, attr);
  }

  public void AddAttrWatcher(Attr key, AOAttr.OnAttrChangedD func)
  {
    aoAttr.AddAttrWatcher(key, func);
  }
}

} // namespace DorneLix.Evteno
