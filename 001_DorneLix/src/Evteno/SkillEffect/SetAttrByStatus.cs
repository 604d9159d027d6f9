using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Modifies attribute attr by val and scale while the receiver has status flag status.
	/// </summary>
	public class SetAttrByStatus : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public string attr;
			public string status;
			public int val;
			public float scale;

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }
		public Attr attr { get { return AOAttr.ToAttr(data.attr); } }
		public CharacterStatus.Flag status { get { return CharacterStatus.ToFlag(data.status); } }
	}
}
