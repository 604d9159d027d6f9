/*
 * Effect whose custom data holds a factor, a distance in meters and a strike type. Its properties
 * read through the cast customData, so they throw NullReferenceException when customData is null.
 */
using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	public class StrikeIntoAir : EffectBase
	{
		public enum Type
		{
			Direct,
            AlongZAxis,
		}
		
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public float f;
			public float dist;	//距离，单位米
            public Type type;	//打飞类型
            public void PostDeserialize(){}
		}
		
		public Data data { get { return (Data)customData; } }
		public float factor { get { return data.f; } }
		public float distance { get { return data.dist; } }
		public Type type { get { return data.type;} }
	}
}
