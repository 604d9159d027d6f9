using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Takes health directly, not through the damage rules: val flat plus f times the maximum health.
	/// </summary>
	public class DecHP : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public int val;
			public float f;

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }

		// The health taken on the receiver c.
		public int Amount(Character c)
		{
			return data.val + (int)(data.f * c.attr.GetAttr(Attr.Health));
		}
	}
}
