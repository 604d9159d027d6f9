using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Raises combo damage by f while it lasts.
	/// </summary>
	public class ComboBonus : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public float f;

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }
		public float factor { get { return data.f; } }
	}
}
