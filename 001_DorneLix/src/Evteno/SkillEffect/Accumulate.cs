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

		/// <summary>
		/// Null when the record has no custom data, so the values below would then throw.
		/// </summary>
		public Data data { get { return (Data)customData; } }
		public Attr attr { get { return AOAttr.ToAttr(data.attr); } }
		public int value { get { return data.val; } }
		public float scale { get { return data.scale; } }
		public int max { get { return data.max; } }
	}
}
