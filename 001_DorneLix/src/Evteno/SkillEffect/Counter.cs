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

		/// <summary>
		/// Null when the record has no custom data, so the values below would then throw.
		/// </summary>
		public Data data { get { return (Data)customData; } }
		public int count { get { return data.count; } }
		public int effect { get { return data.effect; } }
	}
}
