using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Absorbs incoming damage up to an amount: val flat plus f times the receiver's maximum health.
	/// </summary>
	public class AbsorbDamage : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public int val;
			public float f;

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }

		// The damage the shield can absorb on the receiver c.
		public int Amount(Character c)
		{
			return data.val + (int)(data.f * c.attr.GetAttr(Attr.Health));
		}
	}
}
