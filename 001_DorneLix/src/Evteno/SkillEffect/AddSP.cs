using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Restores skill points: val flat plus f times the maximum.
	/// </summary>
	public class AddSP : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public int val;
			public float f;

			public void PostDeserialize(){}
		}
	}
}
