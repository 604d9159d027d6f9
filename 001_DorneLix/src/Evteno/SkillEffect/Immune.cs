using System;
using System.Collections.Generic;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Makes the receiver ignore effects of the listed types.
	/// </summary>
	public class Immune : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public List<string> types = new List<string>();

			public void PostDeserialize(){}
		}
	}
}
