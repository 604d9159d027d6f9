// Stand-in for NGUI (the widget library the UI is built on): UIDragScrollView, which passes presses and
// drags on its object to the scroll view above it.
using UnityEngine;

public class UIDragScrollView : MonoBehaviour
{
	public UIScrollView scrollView;

	UIScrollView activeScrollView
	{
		get
		{
			if (scrollView == null) scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
			return scrollView;
		}
	}

	protected virtual void OnPress(bool pressed)
	{
		if (enabled && activeScrollView != null) activeScrollView.Press(pressed);
	}

	protected virtual void OnDrag(Vector2 delta)
	{
		if (enabled && activeScrollView != null) activeScrollView.Drag();
	}
}
