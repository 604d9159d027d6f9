using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Cancels the next count hits and answers each with effect.
	/// </summary>
	public class Counter : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public int count = 1;
			public int effect = -1;

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }
	}
}
