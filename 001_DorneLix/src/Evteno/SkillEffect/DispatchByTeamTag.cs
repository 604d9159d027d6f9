using System;
using System.Collections.Generic;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Sends effects to the receiver's team members tagged tag.
	/// </summary>
	public class DispatchByTeamTag : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public string tag;
			public List<int> effects = new List<int>();

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }
	}
}
