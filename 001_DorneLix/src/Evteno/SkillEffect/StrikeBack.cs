using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Returns f times the damage taken to the attacker, sending effect with it.
	/// </summary>
	public class StrikeBack : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public float f;
			public int effect = -1;

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }
	}
}
