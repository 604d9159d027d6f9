using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Brings a dead receiver back with hp and sp as shares of their maximum.
	/// </summary>
	public class Revive : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public float hp = 1f;
			public float sp = 0f;

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }

		// It has to outlast the receiver's death to bring it back.
		public override void Init()
		{
			clearWhenDead = false;
		}
	}
}
