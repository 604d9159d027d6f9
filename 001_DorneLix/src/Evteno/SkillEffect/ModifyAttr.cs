using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Modifies attribute attr by val and scale while it lasts.
	/// </summary>
	public class ModifyAttr : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public string attr;
			public int val;
			public float scale;

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }
		public Attr attr { get { return AOAttr.ToAttr(data.attr); } }
		public int value { get { return data.val; } }
		public float scale { get { return data.scale; } }
	}
}
