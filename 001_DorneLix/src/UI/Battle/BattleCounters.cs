/*
 * Shows one counter label for each of the game events 1100–1103 and keeps those labels on the side
 * that matches the panel layout. The first time an event id arrives, a new widget is taken from
 * `BattleTips`, initialised with the event's caption and maximum, and cached by id in `mLabels`.
 * Each later event with that id only updates the label's current value. Layout event 2008 stores
 * the new habit and re-pivots every cached label.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Evteno;
namespace DorneLix.UI.Battle
{		
	public class BattleCounters : MonoBehaviour
	{				
		public float offset;
		public UIGrid teammateGrid;
		
		private BattleTips mTips;
		private BattlePanelLayout.Habit mHabit = BattlePanelLayout.Habit.Right;
		private Dictionary<int, CountLabel> mLabels = new Dictionary<int, CountLabel>();		
		
		[UnityEngine.ContextMenu("AdjustPos")]
		public void AdjustPos()
		{
			int count = teammateGrid.transform.childCount;
			Vector3 scale = teammateGrid.transform.localScale;
			float scaleX = scale.x;
			float cellHeight = teammateGrid.cellHeight;
			float gridY = teammateGrid.transform.localPosition.y;
			Vector3 thisPos = transform.localPosition;
			// The grid's x scale is also used for its vertical spacing. Example: 3 children,
			// cellHeight 100, scale.x 1 and offset 10 give y = gridY - (2.5 * 100 + 10) = gridY -
			// 260.
			thisPos.y = gridY - ((count - 0.5f) * cellHeight * scaleX + offset);
			transform.localPosition = thisPos;
		}		
		void Awake()
		{
			mTips = this.GetComponent<BattleTips>();
			// Each subscription here is matched by an unsubscribe in `OnDestroy`, so a destroyed
			// instance no longer receives events.
			GameEvent.Subscribe(1100, this.EventHandler);
			GameEvent.Subscribe(1101, this.EventHandler);
			GameEvent.Subscribe(1102, this.EventHandler);
			GameEvent.Subscribe(1103, this.EventHandler);
			GameEvent.Subscribe(2008, OnBattlePanelLayoutChanged);
		}
		
		void OnDestroy()
		{
			GameEvent.Unsubscribe(1100, this.EventHandler);
			GameEvent.Unsubscribe(1101, this.EventHandler);
			GameEvent.Unsubscribe(1102, this.EventHandler);
			GameEvent.Unsubscribe(1103, this.EventHandler);
			GameEvent.Unsubscribe(2008, OnBattlePanelLayoutChanged);
		}
		
		private void OnBattlePanelLayoutChanged(int e, object[] p)
		{
			// `p[0]` must be a boxed int, or the cast throws.
			BattlePanelLayout.Habit habit = (BattlePanelLayout.Habit)((int)p[0]);
			this.mHabit = habit;
			foreach (KeyValuePair<int, CountLabel> kv in mLabels) {
				CountLabel label = kv.Value;
				SetPivot(label);
			}
		}
		private void SetPivot(CountLabel counter)
		{
			UILabel label = counter.GetComponent<UILabel>();
			// With the Right habit the text grows rightward from a left pivot, and with Left it
			// grows leftward. Resetting x to 0 puts the pivot on the parent's origin in either
			// case.
			label.pivot = (mHabit == BattlePanelLayout.Habit.Right) ? UIWidget.Pivot.Left : UIWidget.Pivot.Right;
			Vector3 pos = counter.transform.localPosition;
			pos.x = 0;
			counter.transform.localPosition = pos;
		}
		private void EventHandler(int e, object[] p)
		{
			string caption = (string)p[0];
			int maxCounter = (int)p[1];
			int counter = (int)p[2];
			CountLabel label;
			// On first sight of an id only the caption (`p[0]`) and maximum (`p[1]`) are used.
			// `p[2]` is applied from the second event with that id onward.
			if (!mLabels.TryGetValue(e, out label)) 
			{								
				UIWidget widget = mTips.Add();
				label = widget.GetComponent<CountLabel>();
				label.Init(caption, maxCounter);
				this.SetPivot(label);
				mLabels.Add(e, label);
			} 
			else 
			{
				label.current = counter;
			}
		}
	}
}
