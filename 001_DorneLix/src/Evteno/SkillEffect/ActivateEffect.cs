using System;
using System.Collections.Generic;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Sends effects to the receiver when it starts.
	/// </summary>
	public class ActivateEffect : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public List<int> effects = new List<int>();

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }
		public List<int> effects { get { return data.effects; } }
	}
}
