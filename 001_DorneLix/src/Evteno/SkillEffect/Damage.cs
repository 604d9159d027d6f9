using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	using ElementType = proto.ElementType;

	/// <summary>
	/// A hit, resolved by the receiver's DamageSystem through AODmgCalc. Without custom data the
	/// hit uses the defaults of Data: plain physical damage that can crit and backstab.
	/// </summary>
	public class Damage : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public float f = 1f;                        // damage multiplier
			public ElementType ele = ElementType.ET_NONE; // element of the wound
			public float ele_f = 1f;                    // element damage factor
			public int ele_dmg;                         // flat element damage
			public float sp;                            // SP the attacker gains, times its ManaRegen
			public bool crt = true;                     // may crit
			public bool bs = true;                      // may backstab
			public bool stiff;                          // may stagger the receiver
			public float revise = 1f;                   // skill damage revise rate

			public void PostDeserialize(){}
		}

		private static readonly Data sDefault = new Data();

		public Data data { get { return (Data)customData ?? sDefault; } }

		public float damageMultiplier { get { return data.f; } }
		public ElementType eleFlag { get { return data.ele; } }
		public float eleFactor { get { return data.ele_f; } }
		public int eleDamage { get { return data.ele_dmg; } }
		public float gainSpFactor { get { return data.sp; } }
		public bool criticalGate { get { return data.crt; } }
		public bool backstabGate { get { return data.bs; } }
		public bool causeStiff { get { return data.stiff; } }
		public float skillDamageReviseRate { get { return data.revise; } }
	}
}
