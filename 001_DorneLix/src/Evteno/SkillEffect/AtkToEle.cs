using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Turns f times the caster's attack into element damage.
	/// </summary>
	public class AtkToEle : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public float f;

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }
	}
}
