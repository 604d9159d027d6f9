using UnityEngine;
using System.Collections.Generic;
using System.Text;

namespace DorneLix.Evteno.RW
{
	/// <summary>
	/// Base of a ranged weapon's triggers: components that decide when the shot does something and
	/// hand what they hit to onTrigger. Its processors (explode, spawn new, process target) come
	/// from the ranged_weapon_processor row named by the trigger's table entry.
	/// </summary>
	public abstract class Trigger : MonoBehaviour
	{
		public delegate void OnTriggerD(TargetObject target);

		public RangedWeapon rangedWeapon;
		public List<Processor> processors = new List<Processor>();
		public OnTriggerD onTrigger;

		protected int mProcessorId = -1;

		public Transform cachedTransform
		{
			get { return rangedWeapon.cachedTransform; }
		}

		public virtual void InitData(table.RangedWeaponStruct.Trigger data)
		{
			mProcessorId = data.processor_id;
		}

		/// <summary>
		/// Builds the processors anew; their subscriptions to onTrigger are made again in their
		/// Init, so the old ones are dropped here.
		/// </summary>
		public void InitProcessorData()
		{
			processors.Clear();
			onTrigger = null;

			var record = TableManager.Instance.ranged_weapon_processor_.GetRecord(mProcessorId);
			if (null == record)
			{
				return;
			}
			for (int i = 0; i < record.processor.Count; ++i)
			{
				var data = record.processor[i];
				Processor p = Processor.Create(data.type);
				if (null == p)
				{
					Debug.LogError(string.Format("ranged_weapon_processor({0}): unknown processor {1}", mProcessorId, data.type));
					continue;
				}
				p.rangedWeapon = rangedWeapon;
				p.trigger = this;
				p.InitData(data.processor_params);
				processors.Add(p);
			}
		}

		public abstract void Init();
		public abstract void Export(StringBuilder sb);

		public virtual void CFixedUpdate()
		{
		}
	}
}
