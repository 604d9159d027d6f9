/*
 * Builds a tab strip with a sliding highlight, the apron, that tweens to sit under the selected
 * tab. The "Execute" context menu resizes the tab and separator grids to tabNum, either by cloning
 * the first child or by destroying the last, then resizes the background. Awake caches the cell
 * width and registers a click handler on every tab. Init sets the starting tab and the selection
 * callback. Clicks go through OnSelected, which ignores input while the apron tween is still
 * playing.
 */
using UnityEngine;
using System;

namespace DorneLix.UI {
[ExecuteInEditMode]
public class ApronTabs : MonoBehaviour
{

	[UnityEngine.Range(2, 10)]
		public int tabNum = 2;
		[SerializeField]
		public UIGrid tabGrid;
		[SerializeField]
		public UIGrid sepGrid;
		[SerializeField]
		public TweenPosition apronTweener;
		[SerializeField]
		public UIWidget background;

		private int mWidth;

		private int mApronPos;

		private Action<int> mOnSelected;

		[ContextMenu("Execute")]
		void Execute()
		{
			tabNum = Mathf.Clamp(tabNum, 2, 10);
			var tabCount = tabGrid.transform.childCount;
			if (tabCount < 2)
			{
				throw new Exception("tabCount == 2");
			}
			if (sepGrid.transform.childCount != tabCount-1)
			{
				throw new Exception("sepGrid.transform.childCount != tabCount - 1");
			}

			// Runs only when tabNum exceeds the current count. With 3 tabs and tabNum 5, it adds
			// "tab_3" and "tab_4" plus two separators; the next loop runs only when there are too
			// many tabs.
			for (var i = 0; i < tabNum-tabCount; i++)
			{
				Append(tabGrid.transform, "tab_"+tabGrid.transform.childCount);
				Append(sepGrid.transform, "line");
			}

			for (var i = 0; i < tabCount-tabNum; i++)
			{
				RemoveLast(tabGrid.transform);
				RemoveLast(sepGrid.transform);
			}

			tabGrid.Reposition();
			sepGrid.Reposition();

			// mWidth is filled in Awake, which runs in the editor as well because of
			// ExecuteInEditMode.
			background.width = tabNum*mWidth;

			UpdateApronPosition(0, true);
			RegisterCallbacks();
		}

		void Append(Transform xform, string n)
		{
			var go = GameObject.Instantiate(xform.GetChild(0).gameObject) as GameObject;
			go.name = n;
			go.transform.parent = xform;
			go.transform.Reset();
		}

		void RemoveLast(Transform xform)
		{
			var child = xform.GetChild(xform.childCount-1);
			GameObject.DestroyImmediate(child.gameObject);
		}

		void Awake()
		{
			mWidth = (int)tabGrid.cellWidth;
			mApronPos = 0;

			UpdateApronPosition(0, true);
			RegisterCallbacks();
		}

		void RegisterCallbacks()
		{
			// register gameobject pressed
			for (var i = 0; i < tabGrid.transform.childCount; i++)
			{
				var go = tabGrid.transform.GetChild(i).gameObject;
				var index = i; // callback needs local index
				UIEventListener.Get(go).onClick = (g) => OnSelected(index);
			}
		}

		void OnSelected(int pos)
		{
			if (apronTweener.isActiveAndEnabled) // apron is moving ~
				return;

			var count = tabGrid.transform.childCount;
			pos = Mathf.Clamp(pos, 0, count);
			if (pos != mApronPos)
			{
				if (mOnSelected != null)
				{
					mOnSelected(pos);
				}
				UpdateApronPosition(pos, false);
			}
		}

		int Offset(int pos)
		{
			var count = tabGrid.transform.childCount;
			// Centres the tab positions around zero. With 4 tabs 100 wide, pos 0 gives
			// (0-4+1)*100/2 = -150 and pos 3 gives 150. The division is integer division.
			return (2*pos-count+1)*mWidth/2;
		}

		void UpdateApronPosition(int pos, bool immediate)
		{
			// When not immediate, the apron tweens from the offset of the previous tab to the new
			// one. When immediate, it snaps straight to the new offset. In both cases mApronPos is
			// then updated.
			var toPos = new Vector3(Offset(mApronPos), 0, 0);
			var fromPos = new Vector3(Offset(pos), 0, 0);

			apronTweener.ResetToBeginning();
			apronTweener.enabled = false;
			if (!immediate)
			{
				apronTweener.transform.localPosition = toPos;
				apronTweener.from = toPos;
				apronTweener.to = fromPos;
				apronTweener.PlayForward();
			}
			else
			{
				apronTweener.transform.localPosition = fromPos;
			}

			mApronPos = pos;
		}

		public void Init(int initialTab, Action<int> onSelected)
		{
			mOnSelected = onSelected;
			// Clamped to a valid tab index, so with 5 tabs the value stays in 0..4. The callback
			// fires at once with the clamped tab.
			initialTab = Mathf.Clamp(initialTab, 0, tabGrid.transform.childCount-1);
			UpdateApronPosition(initialTab, true);
			if (mOnSelected != null)
			{
				mOnSelected(initialTab);
			}
		}
	}
}
