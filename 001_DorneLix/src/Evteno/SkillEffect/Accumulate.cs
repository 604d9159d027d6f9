using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Adds val and scale to attribute attr each time it triggers, up to max times.
	/// </summary>
	public class Accumulate : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public string attr;
			public int val;
			public float scale;
			public int max = 1;

			public void PostDeserialize(){}
		}
	}
}
