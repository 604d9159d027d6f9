/*
 * Computes the damage one hit does to this object and turns the result into floating text.
 * CalculateDamage first rolls a critical, then physical damage: a base from the attacker's attack
 * against this object's defence, times several multipliers. It then computes element damage. The
 * parts are stored in crt, bs, bns, dmg, edmg and eleType, and AddDamageText later reads them to
 * build its flags. Attacker attributes are read through e.ctx and defender attributes through this
 * object's attr. Init sets the backstab angle, and OnDespawned resets everything.
 */
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.Evteno
{
using ElementType = proto.ElementType;

public class AODmgCalc : EvtenoObject
{
	/// <summary>
	/// eleType, bs, crt and bns are written only by CalculateDamage and its helpers, and read by
	/// AddDamageText.
	/// </summary>
	public ElementType eleType { get; private set; }
	public float bs { get; private set; }
	public float crt { get; private set; }
	public float bns { get; private set; }

	/// <summary>
	/// dmg and edmg are writable, so callers can adjust them before totalDamage or AddDamageText
	/// reads them.
	/// </summary>
	public float dmg { get; set; }
	public float edmg { get; set; }
	
	public float totalDamage
	{
		get { return dmg + edmg; }
	}

	/// <summary>
	/// Compared in degrees against Vector3.Angle, which is never below 0, so the default of 0
	/// disables backstab.
	/// </summary>
	private float mBackstabAngle;
	/// <summary>
	/// Found lazily by UIPosition.
	/// </summary>
	private UnityEngine.Camera mUiCamera;

	/// <summary>
	/// 初始化 背刺触发角度
	/// </summary>
	public void Init(float backstabAngle = 0f)
	{
		mBackstabAngle = backstabAngle;
	}
	
	void OnDespawned()
	{
		eleType = BasicElementType.NIL;
		bs = 0;
		crt = 0;
		bns = 0;
		dmg = 0;
		edmg = 0;

		mBackstabAngle = 0f;
		mUiCamera = null;
	}

	//--------------------------------------
	float PhysicalDamage(SkillEffect.Damage e, float crt)
	{
		// The multipliers are applied in sequence; a DecreaseDamageRate of 0.25 keeps 75% before
		// the skill, stage and wound factors.
		float damage = DamageBeforeDecreaseRevise(e, crt);

		// 最终伤害修正：物理伤害减免
		damage *= (1 - attr.GetFloatAttr(Attr.DecreaseDamageRate));
		damage *= e.skillDamageReviseRate;// 技能伤害修正
		damage *= e.ctx.GetFloatAttr(Attr.StageInflictDamageRate);
		damage *= attr.GetFloatAttr(Attr.StageAcceptDamageRate);
		damage *= attr.GetFloatAttr(Attr.WoundReviseRate);

		return damage;
	}

	/// <summary>
	/// 计算基础伤害
	/// </summary>
	float BaseDamage(SkillEffect.Damage e)
	{
		const float k = 0.5f;
		const float c = 3f;
		float atkr = Mathf.Clamp(e.ctx.GetFloatAttr(Attr.Attack), 0f, float.MaxValue);
		float defr = Mathf.Clamp(attr.GetFloatAttr(Attr.Defence), 0f, float.MaxValue);
		// Computes 0.5·atk²/(atk + 3·def). For attack 100 and defence 50: 0.5·10000/250 = 20.
		// Negative attributes are clamped to 0 first.
		return k * (atkr * atkr) / (atkr + c * defr);
	}

	/// <summary>
	/// 计算减免前伤害
	/// </summary>
	float DamageBeforeDecreaseRevise(SkillEffect.Damage e, float crt)
	{
		float damage = BaseDamage(e);

		//计算种族克制和职业修正，免得后边每段伤害都算一遍
		bs = BackstackRevise(e);
		float baseElemBonuse = ElementBonusRevise(e);
		float baseClassBonus = ClassBonusRevise(e);
		
		// Product of the element and class multipliers; AddDamageText compares it with 1 to choose
		// Normal, Bonus or Suppressed.
		bns = baseElemBonuse * baseClassBonus;
		float percentageBonus = PercentageRevise(e);

		// 伤害修正
		float reviseRate = crt + bs + percentageBonus;

		// 技能伤害系数
		float skillDamageFactor = 1f;
		// Without a skill the factor stays 1.
		if(null != e.ctx.skill)
		{
			skillDamageFactor = e.ctx.skill.damageFactor;
		}

		// 最终伤害计算
		return damage * e.damageMultiplier * skillDamageFactor * reviseRate * bns;
	}

	/// <summary>
	/// 计算暴击几率
	/// </summary>
	float CriticalRate(SkillEffect.Damage e)
	{
		// 攻方暴击
		float ctxBasicCrt = e.ctx.GetFloatAttr(Attr.BasicCrt);
		// 守方吐槽
		float basicTou = attr.GetFloatAttr(Attr.BasicTou);
		// 攻方暴击率修正
		float rrCtlAttack = e.ctx.GetFloatAttr(Attr.CriticalReviseRate);
		// 计算暴击几率
		float criRate = ctxBasicCrt - basicTou + rrCtlAttack;

		// 范围限制
		criRate = Mathf.Clamp(criRate, 0f, float.MaxValue);

		// A rate that ends up negative is clamped to 0. CriticalRevise compares the result against
		// SRand.value.
		return criRate;
	}

	/// <summary>
	/// 计算暴击等级系数
	/// </summary>
	float CriticalLevelFactor(int level)
	{
		float levelFactor1 = 4900;
		float levelFactor2 = 48300;

		// Linear in level: level 1 gives 48300 and level 2 gives 53200.
		return levelFactor1 * (level - 1) + levelFactor2;
	}

	/// <summary>
	/// 暴击计算
	/// </summary>
	float CriticalRevise(SkillEffect.Damage e)
	{
		// A critical is possible only when the hit's criticalGate is set. On success the result is
		// the attacker's CriticalFactor (default base 1), and otherwise 0, which adds nothing to
		// reviseRate.
		if(e.criticalGate)
		{
			float criRate = CriticalRate(e);

			if(SRand.value < criRate)
			{
				return e.ctx.GetFloatAttr(Attr.CriticalFactor);
			}
		}

		return 0f;
	}

	/// <summary>
	/// 计算背刺修正
	/// </summary>
	float BackstackRevise(SkillEffect.Damage e)
	{
		if(e.backstabGate)
		{
			//是否对玩家单位进行攻击 (背刺判定)
			if(e.ctx.CompareTag("Player") || e.ctx.CompareTag("Asst") || e.ctx.CompareTag("OtherPlayer"))
			{
				// The angle between the attacker's direction and this object's forward. Below
				// mBackstabAngle means both face roughly the same way, so the hit comes from
				// behind.
				float angle = Vector3.Angle(e.ctx.direction, cachedTransform.forward);

				//在自定的角度内则生效背刺
				if(angle < mBackstabAngle)
				{
					// Backstab applies only to attackers tagged Player, Asst or OtherPlayer.
					return e.ctx.GetFloatAttr(Attr.BackstabFactor);
				}
			}
		}

		return 0f;
	}

	/// <summary>
	/// 计算百分比修正
	/// </summary>
	float PercentageRevise(SkillEffect.Damage e)
	{
		return e.ctx.RealtimeFloatAttr(Attr.IncreaseDamageRate);
	}

	/// <summary>
	/// 计算种族克制修正
	/// </summary>
	float ElementBonusRevise(SkillEffect.Damage e)
	{
		// 如果攻击方是怪物，不存在属性克制
		if(e.ctx.CompareTag("Monster"))
		{
			// Monster attackers always get a neutral multiplier.
			return 1f;
		}
		
		// The chart key is offset per battle type. With battle type 2 and attacker element 3, the
		// key is 2·5 + 3 = 13. The column is the defender's element, and a missing row gives 1.
		int bgType = (int)BattlefieldManager.Instance.battleType * AOAttr.ElementCount;
		table.ElementVsChartRecord el = TableManager.Instance.element_vs_chart_.GetRecord(bgType + e.ctx.elementType);
		float baseElemBonus = 1f;
		if(null != el)
		{
			baseElemBonus = el.ele[(int)attr.elementType];
		}

		return baseElemBonus;
	}

	/// <summary>
	/// 计算职业克制修正
	/// </summary>
	float ClassBonusRevise(SkillEffect.Damage e)
	{
		if(e.ctx.CompareTag("Monster"))
		{
			return 1f;
		}
		
		int klass = e.ctx.klass;
		// The row is chosen by the attacker's class and the column by the defender's class. The
		// result is multiplied by the defender's ClassBonus attribute for the attacker's class. A
		// missing row returns 1 without that attribute.
		table.ClassVsChartRecord klassVs = TableManager.Instance.class_vs_chart_.GetRecord(klass);
		float baseClassBonus = 1f;
		if(null != klassVs)
		{
			baseClassBonus = klassVs.klass[(int)attr.klass] * attr.GetFloatAttr(AOAttr.ClassBonus(klass));
		}

		return baseClassBonus;
	}

	/// <summary>
	/// 计算元素伤害
	/// </summary>
	float ElementDamage(SkillEffect.Damage e, float crt, out ElementType eleFlag)
	{
		// 伤口的属性种类
		eleFlag = e.eleFlag;

		// 攻方元素修正
		float eleBase = 0f;
		// Element attack counts only when the wound's element matches the attacker's element or is
		// ELEMENT. The wound then takes the attacker's element.
		if((int)e.eleFlag == e.ctx.elementType || e.eleFlag == BasicElementType.ELEMENT)//ELEMENT与任意元素皆匹配
		{
			// 如果是同种属性的话，不只会继承攻击元素类型，元素伤害也会显著提高。
			eleFlag = (ElementType)e.ctx.elementType;
			eleBase = ElementBaseDamage(e);
		}

		// 元素克制计算
		table.ElementVsChartRecord record = TableManager.Instance.element_vs_chart_.GetRecord(e.ctx.elementType);
		// This chart row is looked up by attacker element alone, with no battle-type offset; a
		// missing row gives 1.
		float eleClassVs = null != record ? record.ele[(int)attr.elementType] : 1f;
		float elementIncrease = e.ctx.RealtimeFloatAttr(Attr.IncreaseElementDamageRate);
		float elementDamageRaw = (eleBase * e.eleFactor * elementIncrease + e.eleDamage) * eleClassVs;
		float decreaseElementDamageRate = 1f - attr.GetFloatAttr(Attr.DecreaseElementDamageRate);
		int attackToElementDamage = e.ctx.GetAttr(Attr.AttackToElementDamage);

		// Example: eleBase 50, eleFactor 1, increase 1, eleDamage 0, chart 1.2 gives 60. With no
		// reduction and a critical factor of 1 this becomes 60·1·2 = 120, plus
		// AttackToElementDamage.
		float eleDamage = elementDamageRaw * decreaseElementDamageRate * (1 + crt) + attackToElementDamage;

		return eleDamage;
	}
	
	/// <summary>
	/// 计算元素的基础伤害
	/// </summary>
	float ElementBaseDamage(SkillEffect.Damage e)
	{
		float k = 1f;
		Attr eleAtkAttr = AOAttr.EleAtk(e.ctx.elementType);
		int eleAtkValue = e.ctx.GetAttr(eleAtkAttr);

		return k * eleAtkValue;
	}

	//-------------------------------
	public void CalculateDamage(SkillEffect.Damage e, TargetObject target)
	{
		// 暴击修正
		crt = CriticalRevise(e);

		// 物理伤害计算(物理伤害包括暴击修正，不包括其它类型伤害修正)
		dmg = PhysicalDamage(e, crt);

		// 元素伤害计算
		ElementType refEleType;
		// The element reported by ElementDamage is kept for the colour flag in AddDamageText.
		edmg = ElementDamage(e, crt, out refEleType);
		eleType = refEleType;

		// When both parts fall below 1, the physical part is raised to 1, so every hit shows at
		// least 1. For example, dmg 0.3 and edmg 0 become dmg 1.
		if(dmg < 1f && edmg < 1f)
		{
			dmg = 1f;
		}

		// 从大于0到小于1的情况就当做1
		if(edmg < 1f && edmg > 0f)
		{
			edmg = 1f;
		}
	}

	public void AddDamageText(int camp, Vector3 direction, float lingerTime, FloatingText floatingText, bool exaggerate = false)
	{
		// Flag判断
		// 1. To Player or To Enemy
		FloatingText.Flag flag = lingerTime > 0 ? FloatingText.Flag.Debuff : FloatingText.Flag.Normal;
		// Decides whether the damaged camp is friendly to, or the same as, the local player's
		// camp.
		bool isToPlayer = Relation.Is(camp, BattlefieldManager.Instance.player.mine.camp, Relation.Type.FRIEND_OR_SELF);
		if(flag != FloatingText.Flag.Debuff)
		{
			if(isToPlayer)
			{
				flag |= FloatingText.Flag.ToPlayer;
			}
			else
			{
				flag |= FloatingText.Flag.ToEnemy;
			}

			// 2. Normal, Bonus or Suppressed
			if((flag & FloatingText.Flag.ToPlayer) == 0)
			{
				// Bonus flags are added only for hits on enemies. bns is compared exactly against
				// 1.
				if(bns == 1)
				{
					flag |= FloatingText.Flag.Normal;
				}
				else if(bns > 1)
				{
					flag |= FloatingText.Flag.Bonus;
				}
				else
				{
					flag |= FloatingText.Flag.Suppressed;
				}
			}
		}

		// TextFlag判断
		FloatingText.TextFlag textFlag = FloatingText.TextFlag.None;
		if(bs > 0f)
		{
			textFlag |= FloatingText.TextFlag.Backstab;
		}

		if(crt > 0f)
		{
			if((flag & FloatingText.Flag.ToPlayer) != 0)
			{
				textFlag |= FloatingText.TextFlag.CriticalToPlayer;
			}
			else
			{
				textFlag |= FloatingText.TextFlag.Critical;
			}
		}

		// Element NX
		FloatingText.Flag eleFlag = 0;
		if(eleType != BasicElementType.NIL && edmg > 0)
		{
			// Each element has its own bit, at position eleType + eleFlagShift.
			int eledmg = 1 << ((int)eleType + FloatingText.eleFlagShift);
			eleFlag = (FloatingText.Flag)eledmg;
		}

		// Direction
		Vector2 refDre = Vector2.zero;
		// A direction is computed only for instant hits (lingerTime 0) that have a nonzero
		// direction.
		if(direction != Vector3.zero && lingerTime == 0)
		{
			refDre = FindAttackDirection(direction);
		}


		if(null != floatingText)
		{
			// Shadows the property with the physical share. exaggerate scales both parts, and the
			// int casts truncate.
			float dmg = totalDamage - this.edmg;
			float edmg = this.edmg;
			if(exaggerate)
			{
				dmg *= floatingText.exaggerateRate;
				edmg *= floatingText.exaggerateRate;
			}

			floatingText.Add(flag, (int)dmg, eleFlag, (int)edmg, textFlag, refDre);
		}
	}
	
	private Vector2 FindAttackDirection(Vector3 direction)
	{
		// Projects this position and a point offset by -direction into UI space and returns the
		// unit vector between them. It returns zero when UIPosition has no cameras.
		Vector3 pDir = cachedTransform.position - direction;
		Vector2 playerPos = UIPosition(cachedTransform.position);
		Vector2 playerDirPos = UIPosition(pDir);
		Vector2 dir = (playerPos - playerDirPos).normalized;
		
		return dir;
	}
	
	private Vector2 UIPosition(Vector3 pos)
	{
		if(null == mUiCamera)
		{
			// Retried on every call while the UI camera is still null.
			mUiCamera = global::NGUITools.FindCameraForLayer((int)UI.Layer.UITexture);
		}

		if(UnityEngine.Camera.main == null || mUiCamera == null)
		{
			return Vector2.zero;
		}
		else
		{
			// Goes from world space to the main camera's viewport, then to world space of the UI
			// camera, keeping only x and y.
			pos = UnityEngine.Camera.main.WorldToViewportPoint(pos);
			pos = mUiCamera.ViewportToWorldPoint(pos);
			return new Vector2(pos.x, pos.y);
		}
	}
}
}
