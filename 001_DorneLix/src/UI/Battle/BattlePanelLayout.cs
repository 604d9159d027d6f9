/*
 * Mirrors groups of HUD widgets horizontally from a saved two-entry list: index 0 for the upper
 * part, index 1 for the lower. Reading `data` repairs the list to Right, Right whenever it does
 * not hold exactly two entries. `Set` negates the x of each transform in a group when the group's
 * habit changes, then fires event 2008 with the new habit for listeners such as `BattleCounters`.
 * The first apply waits until the end of the first frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Evteno;
using disk_data;
namespace DorneLix.UI.Battle
{	
	public class BattlePanelLayout : MonoBehaviour
	{
		public enum Part
		{
			Up,
			Down,
		}
		public enum Habit
		{
		    Left,
		    Right,
		}
		[Serializable]
		public class WidgetGroup
		{		
			public Transform[] mirroredTransforms;
			[NonSerialized]
			public Habit habit = Habit.Right;
		}				
		public WidgetGroup[] widgetGroups;
		
		public static disk_data.ShareGlobal data 
		{
			get {			 
			    disk_data.ShareGlobal data = ShareGlobal.disk_share_global_;
				List<int> layout = data.battle_panel_layout;
				if (layout.Count != 2) 
				{
					layout.Clear();
					layout.Add((int)Habit.Right);
					layout.Add((int)Habit.Right);
				}
				return data;
			}
		}
		
		public static Habit Get(Part part)
		{		    
			List<int> layout = data.battle_panel_layout;
			// The `Part` value is the list index: `Up` is 0 and `Down` is 1.
			return (Habit)layout[((int)part)];
		}
		
		public static void ReloadLayout()
		{
			BattlePanel battlePanel = UIManager.Instance.GetPanel<BattlePanel>();
			if (null != battlePanel) {
				battlePanel.layout.UpdateLayout();
			}
		}
		
		private void Set(Part part, Habit habit)
		{
			WidgetGroup group = this.widgetGroups[(int)part];
			if (habit != group.habit) {
				group.habit = habit;									
				for (int i = 0, len = group.mirroredTransforms.Length; i < len; i ++) 
				{
					Transform mirroredTransform = group.mirroredTransforms[i];
					Vector3 localPos = mirroredTransform.localPosition;
					// Mirroring is its own inverse: x 120 becomes -120, and a second flip restores
					// 120. The `habit` check prevents a double flip.
					localPos.x = -localPos.x;					
					mirroredTransform.localPosition = localPos;
				}				
				GameEvent.Fire(2008, habit);
			}			
		}
		
		void Start()
		{
			StartCoroutine(InitLayout());
		}
		
		private IEnumerator InitLayout()
		{
			// The saved layout is applied only after the first frame has finished.
			yield return new WaitForEndOfFrame();
			UpdateLayout();
		}
		
		private void UpdateLayout()
		{
			List<int> layout = data.battle_panel_layout;
			Set(Part.Up, (Habit)layout[0]);
			Set(Part.Down, (Habit)layout[1]);
		}
	}
}
