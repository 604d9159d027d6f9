using System;
using System.Collections.Generic;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Makes the receiver ignore effects of the listed types.
	/// </summary>
	public class Immune : EffectBase, AcceptFilter.IFilter
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public List<string> types = new List<string>();

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }

		// As a filter on the receiver, turns away the listed effect types.
		public bool Test(EffectBase e)
		{
			return !data.types.Contains(e.GetType().Name);
		}
	}
}
