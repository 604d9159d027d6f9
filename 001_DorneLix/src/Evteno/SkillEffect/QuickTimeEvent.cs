using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Opens a quick-time window of time seconds in which skill can be cast.
	/// </summary>
	public class QuickTimeEvent : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public float time;
			public int skill = -1;

			public void PostDeserialize(){}
		}
	}
}
