using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Sets status flag flag to val while it lasts.
	/// </summary>
	public class SetStatusFlag : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public string flag;
			public bool val = true;

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }
		public CharacterStatus.Flag flag { get { return CharacterStatus.ToFlag(data.flag); } }
		public bool value { get { return data.val; } }
	}
}
