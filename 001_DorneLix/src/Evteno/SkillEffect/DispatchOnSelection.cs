using System;
using System.Collections.Generic;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Sends effects to every target the selector picks around the receiver.
	/// </summary>
	public class DispatchOnSelection : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public int selector = -1;
			public List<int> effects = new List<int>();

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }
	}
}
