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

		public Data data { get { return (Data)customData; } }

		// The factor at distance d: near_f up to near, far_f from far on, linear between.
		public float Factor(float d)
		{
			if (d <= data.near || data.far <= data.near) return d <= data.near ? data.near_f : data.far_f;
			return Mathf.Lerp(data.near_f, data.far_f, (d - data.near) / (data.far - data.near));
		}
	}
}
