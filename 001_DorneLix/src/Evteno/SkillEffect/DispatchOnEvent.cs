using System;
using System.Collections.Generic;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Sends effects when the receiver raises character event ev.
	/// </summary>
	public class DispatchOnEvent : EffectBase
	{
		[EffectSerializer.Serializable]
		public class Data : EffectBase.ICustomData
		{
			public string ev;
			public List<int> effects = new List<int>();

			public void PostDeserialize(){}
		}

		public Data data { get { return (Data)customData; } }

		// The receiver's event: its effects go to the receiver, with this effect's context.
		public void OnEvent(TargetObject targetObject, int[] p)
		{
			if (null != runner) TargetObject.Dispatch(this, data.effects, runner.targetObject);
		}
	}
}
