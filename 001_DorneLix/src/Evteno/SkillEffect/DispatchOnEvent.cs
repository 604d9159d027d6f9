using System;
using System.Collections.Generic;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Sends effects when the receiver raises character event ev.
	/// </summary>
	public class DispatchOnEvent : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public string ev;
			public List<int> effects = new List<int>();

			public void PostDeserialize(){}
		}
	}
}
