using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Scales damage by f against receivers that have status flag flag.
	/// </summary>
	public class SetDamageByFlag : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public string flag;
			public float f = 1f;

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }
		public CharacterStatus.Flag flag { get { return CharacterStatus.ToFlag(data.flag); } }
	}
}
