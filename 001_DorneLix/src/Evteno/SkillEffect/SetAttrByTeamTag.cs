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

		public Data data { get { return (Data)customData; } }
		public Attr attr { get { return AOAttr.ToAttr(data.attr); } }
	}
}
