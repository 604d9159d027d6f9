/*
 * Tracks current HP and SP against the Health and Mana attributes, which act as maxima. Both share
 * one four-slot ObscuredArray, where each status owns a slot for its current value and a slot for
 * the value before the last change. Setting a value clamps it to the current maximum and passes
 * its integer percentage to threshold watchers (Ev). A watcher fires its callbacks when the
 * percentage moves into the target relation to its threshold. Init sets starting values and
 * subscribes to AOAttr, so changes to the maximum also move the current value.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno
{

public class AOStatus : EvtenoObject
{
	public class Value
	{
		public Value(AOAttr attr, Attr attrKey, ObscuredArray array, Status status)
		{
			mAttr = attr;
			mAttrKey = attrKey;
			mArray = array;
			// Each status owns two adjacent slots starting at 2·status: current value, then value
			// before the last change.
			mIndex = (int)status * 2;
		}

		public int value
		{
			get { return rawValue; }
			set
			{
				valueBeforeLastChange = rawValue;
				// Clamped to 0..current max. With max 500, setting 650 stores 500 and setting -20
				// stores 0.
				rawValue = Mathf.Clamp(value, 0, mAttr.GetAttr(mAttrKey));
				
				// The percentage is truncated; 333 of 1000 reports 33.
				int p = (int)(normalized * 100f);
				for(int i = 0; i < mEvs.Count; i++)
				{
					mEvs[i].OnValueChanged(p);
				}
			}
		}

		public float normalized
		{
			get { return (float)value / (float)mAttr.GetAttr(mAttrKey); }
		}

		public float normalizedBeforeLastChange
		{
			get { return (float)valueBeforeLastChange / (float)mAttr.GetAttr(mAttrKey); }
		}

		public void Init(int initVal)
		{
			int max = mAttr.GetAttr(mAttrKey);
			// A negative value, or one at or above max, starts the status full: with max 800,
			// Init(-1) gives 800 and Init(300) gives 300. Watchers are not notified.
			if(initVal >= 0 && initVal < max)
			{
				max = initVal;
			}

			rawValue = max;
			valueBeforeLastChange = max;
		}

		public void Clear()
		{
			mEvs.Clear();
		}

		public void Subscribe(StatusEvent statusEvent, int percentage, OnStatusEventD onEvent, int triggerCount)
		{
			// Subscribers with the same event and percentage share one Ev; callbacks run in
			// subscription order.
			Ev ev = mEvs.Find(v => v.targetEvent == statusEvent && v.percentage == percentage);
			if(null == ev)
			{
				ev = new Ev(statusEvent, percentage);
				mEvs.Add(ev);
			}

			ev.events.AddLast(new Callback(onEvent, triggerCount));
		}

		public void Unsubscribe(StatusEvent statusEvent, int percentage, OnStatusEventD onEvent)
		{
			Ev ev = mEvs.Find(v => v.targetEvent == statusEvent && v.percentage == percentage);
			if(null != ev)
			{
				// Only the first matching callback is removed.
				for(LinkedListNode<Callback> evNode = ev.events.First; evNode != null; evNode = evNode.Next)
				{
					if(evNode.Value.Equals(onEvent))
					{
						ev.events.Remove(evNode);
						break;
					}
				}
			}
		}

		private int rawValue
		{
			get { return mArray[mIndex]; }
			set { mArray[mIndex] = value; }
		}

		private int valueBeforeLastChange
		{
			get { return mArray[mIndex + 1]; }
			set { mArray[mIndex + 1] = value; }
		}

		private int mIndex;
		private ObscuredArray mArray;
		private Attr mAttrKey;
		private AOAttr mAttr;

		private List<Ev> mEvs = new List<Ev>();
	}

	private class Ev
	{
		public int percentage;
		public StatusEvent targetEvent;
		public StatusEvent lastEvent;
		public LinkedList<Callback> events = new LinkedList<Callback>();

		public Ev(StatusEvent statusEvent, int percentage)
		{
			this.percentage = percentage;
			targetEvent = statusEvent;
			// The threshold compared with itself gives Equal, so an Equal watcher does not fire
			// until the value leaves the threshold and returns.
			lastEvent = Event(percentage);
		}

		public void OnValueChanged(int percentage)
		{
			StatusEvent current = Event(percentage);
			// Fires only on entering the target relation. With threshold 30 and target Less, 40→25
			// fires, 25→20 does not, 20→35 re-arms it, and 35→28 fires again.
			if(current == targetEvent && current != lastEvent)
			{
				for(LinkedListNode<Callback> evNode = events.First; evNode != null;)
				{
					// The next node is captured before the callback runs, so removing an expired
					// node keeps the walk intact.
					LinkedListNode<Callback> nextEvNode = evNode.Next;

					OnStatusEventD evD = (OnStatusEventD)evNode.Value.Invoke();
					evD();

					// Nodes whose Callback reports expired after the call are dropped.
					if(evNode.Value.expired)
					{
						events.Remove(evNode);
					}

					evNode = nextEvNode;
				}
			}

			lastEvent = current;
		}

		private StatusEvent Event(int percentage)
		{
			if(percentage > this.percentage)
			{
				return StatusEvent.Greater;
			}
			else if(percentage < this.percentage)
			{
				return StatusEvent.Less;
			}
			
			return StatusEvent.Equal;
		}
	}
	
	public delegate void OnStatusEventD();
	
	public ObscuredArray raw
	{
		get { return mBase; }
	}

	public Value[] values
	{
		get { return mValues; }
	}
	
	public int hp
	{
		get { return values[(int)Status.HP].value; }
		set { values[(int)Status.HP].value = value; }
	}
	
	public int sp
	{
		get { return values[(int)Status.SP].value; }
		set { values[(int)Status.SP].value = value; }
	}
	
	Value[] mValues = new Value[2];
	
	private ObscuredArray mBase = new ObscuredArray(4);
	
	// Use this for initialization
	protected override void AOAwake()
	{
		mValues[(int)Status.HP] = new Value(attr, Attr.Health, mBase, Status.HP);
		mValues[(int)Status.SP] = new Value(attr, Attr.Mana, mBase, Status.SP);
	}

	void Update()
	{
		mBase.Update();
	}

	void OnDespawned()
	{
		for(int i = 0; i < mValues.Length; i++)
		{
			mValues[i].Clear();
		}
		
		mBase.Clear();
	}

	public void Init(int initHP = -1, int initSP = -1)
	{
		mValues[(int)Status.HP].Init(initHP);
		// Each Init call adds another watcher; AOAttr drops them all on despawn.
		attr.AddAttrWatcher(Attr.Health, delegate(Attr a, int c, int cv)
		{
			OnAttrChanged(Status.HP, cv);
		});
		
		mValues[(int)Status.SP].Init(initSP);
		attr.AddAttrWatcher(Attr.Mana, delegate(Attr a, int c, int cv)
		{
			OnAttrChanged(Status.SP, cv);
		});
	}

	private void OnAttrChanged(Status status, int changedValue)
	{
		Value val = mValues[(int)status];
		
		if(changedValue > 0)
		{
			// When the maximum rises, the current value rises by the same amount, except for HP at
			// 0, which stays 0. With max 1000→1200 and hp 700, hp becomes 900.
			if((int)status == (int)Status.HP && val.value <= 0)
			{
				//dead
			}
			else
			{
				int v = val.value + changedValue;
				// On int overflow the sum wraps below the old value, so int.MaxValue is requested
				// and the setter clamps it to the maximum.
				if(v < val.value)
				{
					val.value = int.MaxValue;
				}
				else
				{
					val.value = v;
				}
			}
		}
		else if(changedValue < 0)
		{
			if(val.value > 0)
			{
				// When the maximum drops, HP never goes below 1 and SP never below 0. With hp 100
				// and delta -300, hp becomes 1; a value already at 0 is left alone.
				int min = (int)status == (int)Status.HP ? 1 : 0;
				val.value = Mathf.Max(val.value + changedValue, min);
			}
		}
	}
}
}
