using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Modifies attribute attr by val and scale on team members tagged tag.
	/// </summary>
	public class SetAttrByTeamTag : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public string tag;
			public string attr;
			public int val;
			public float scale;

			public void PostDeserialize(){}
		}

		/// <summary>
		/// Null when the record has no custom data, so the values below would then throw.
		/// </summary>
		public Data data { get { return (Data)customData; } }
		public string tag { get { return data.tag; } }
		public Attr attr { get { return AOAttr.ToAttr(data.attr); } }
		public int value { get { return data.val; } }
		public float scale { get { return data.scale; } }
	}
}
