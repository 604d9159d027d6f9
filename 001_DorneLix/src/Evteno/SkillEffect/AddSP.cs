using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Restores skill points: val flat plus f times the maximum.
	/// </summary>
	public class AddSP : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public int val;
			public float f;

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }

		// The skill points restored on the receiver c.
		public int Amount(Character c)
		{
			return data.val + (int)(data.f * c.attr.GetAttr(Attr.Mana));
		}
	}
}
