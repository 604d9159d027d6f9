/*
 * Effect carrying a single float from its custom data, exposed as value through the cast
 * customData.
 */
using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	public class Taunt : EffectBase
	{		
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public float val;
			
			public void PostDeserialize(){}
		}
		
		public Data data { get { return (Data)customData; } }
		public float value { get { return data.val; } }
	}
}
