using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Heals the caster by f times the damage it deals.
	/// </summary>
	public class Leech : EffectBase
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
