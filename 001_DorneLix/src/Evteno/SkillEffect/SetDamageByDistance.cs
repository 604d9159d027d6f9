using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Scales damage with the distance to the caster: factor near_f at near metres or closer, far_f at far metres or more, linear between.
	/// </summary>
	public class SetDamageByDistance : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public float near;
			public float far;
			public float near_f = 1f;
			public float far_f = 1f;

			public void PostDeserialize(){}
		}

		/// <summary>
		/// Null when the record has no custom data, so the values below would then throw.
		/// </summary>
		public Data data { get { return (Data)customData; } }
		public float near { get { return data.near; } }
		public float far { get { return data.far; } }
		public float nearFactor { get { return data.near_f; } }
		public float farFactor { get { return data.far_f; } }
	}
}
