/*
 * Swaps a character's effect according to how much of its block budget remains. InitFromTable
 * turns each table entry's range into a running cumulative threshold, and Update applies the
 * effect of the first threshold at or above the remaining ratio. End either hands the active
 * effect over to a following Charge or ChargeMove node, or removes it and adds the break effect
 * when blocked damage exceeded the total.
 */
using System.Collections.Generic;
using table;
using UnityEngine;

namespace DorneLix.Evteno.Motion
{
	public sealed class BlockingEffect : MotionNode.Component
	{
		public class Data
		{
			public float range;
			public int fx;
			public Data() {}
			public Data(float range, int fx)
			{
				this.range = range;
				this.fx = fx;
			}
		}

		public int breakFx;

		public List<Data> data = new List<Data>();

		int index = -1;
		int vfx = -1;

		public override void InitFromTable(int tableID)
		{
			breakFx = -1;
			data.Clear();
			var record = TableManager.Instance.motion_blocking_effect_.GetRecord(tableID);
			if (null == record)
			{
				Debug.LogError(string.Format("motion_block_effect record {0} is not found", tableID));
				return;
			}
			
			breakFx = record.break_fx;
			float rangeSum = 0f;
			for (int i = 0; i < record.data.Count; i++)
			{
				var d = record.data[i];
				// The ranges accumulate, so entries 0.3, 0.3 and 0.4 become thresholds 0.3, 0.6
				// and 1.0.
				data.Add(new Data(rangeSum += d.range, d.fx));
			}
		}

		public override void Update()
		{
			float damageBlocked = character.damage.damageBlocked;
			float blockTotalDamage = character.damage.blockTotalDamage;
			// This is the share of the budget left: a total of 100 with 40 blocked gives 0.6,
			// which selects the first threshold not below 0.6.
			float remainRatio = (blockTotalDamage - damageBlocked) / blockTotalDamage;
			for (int i = 0; i < data.Count; ++i)
			{
				if (remainRatio <= data[i].range)
				{
					UseEffect(i);
					break;
				}
			}
		}

		public override void End(MotionNode next)
		{
			if (null == next || (next.motionType != MotionType.Charge && next.motionType != MotionType.ChargeMove))
			{
				RemoveEffect();
				if (character.damage.damageBlocked > character.damage.blockTotalDamage)
					character.effects.Add(breakFx, 1f);
			}
			else
			{
				var blockComp = next.GetNodeComponent<BlockingEffect>();
				if (blockComp == this)
					return;
				// The running effect id moves to the next node's component, and this one's fields
				// are reset below, so the effect is not removed when this node ends.
				blockComp.index = index;
				blockComp.vfx = vfx;
			}
			index = -1;
			vfx = -1;
		}

		void UseEffect(int useIndex)
		{
			// The effect is swapped only when the chosen entry changes, so calling this every
			// frame does not re-add the same effect.
			if (useIndex != index)
			{
				RemoveEffect();
				vfx = character.effects.Add(data[useIndex].fx, 1f);
				index = useIndex;
			}
		}

		void RemoveEffect()
		{
			if (vfx != -1)
			{
				character.effects.Remove(vfx);
				vfx = -1;
			}
		}
	}
}
