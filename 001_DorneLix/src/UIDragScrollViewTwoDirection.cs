/*
 * Forwards NGUI press, drag and scroll events from this object to a two-direction scroll view,
 * searching the parents for one when none is assigned. mAutoFind marks a view that was found this
 * way, so it is looked up again on re-enable and after each release.
 */
using UnityEngine;

public class UIDragScrollViewTwoDirection : MonoBehaviour
{
	public UIScrollViewTwoDirection scrollView;

	[SerializeField][HideInInspector]private UIScrollViewTwoDirection draggablePanel;

	private Transform mTrans;
	private UIScrollViewTwoDirection mScroll;
	private bool mAutoFind = false;
	private bool mStarted = false;

	void OnEnable ()
	{
        mTrans = transform;

		// Moves a value left in the hidden draggablePanel field into scrollView, then clears the
		// old field.
		if (scrollView == null && draggablePanel != null)
		{
			scrollView = draggablePanel;
			draggablePanel = null;
		}
		
		if (mStarted && (mAutoFind || mScroll == null))
			FindScrollView();
	}

	void Start ()
	{
		mStarted = true;
		FindScrollView();
	}

	void FindScrollView ()
	{
		UIScrollViewTwoDirection sv = NGUITools.FindInParents<UIScrollViewTwoDirection>(mTrans);

		if (scrollView == null || (mAutoFind && sv != scrollView))
		{
			scrollView = sv;
			mAutoFind = true;
		}
		else if (scrollView == sv)
		{
			mAutoFind = true;
		}
		mScroll = scrollView;
	}


	void OnPress (bool pressed)
	{
		if (mAutoFind && mScroll != scrollView)
		{
			mScroll = scrollView;
			mAutoFind = false;
		}
		if (scrollView && enabled && NGUITools.GetActive(gameObject))
		{
			scrollView.Press(pressed);

			if (!pressed && mAutoFind)
			{
				scrollView = NGUITools.FindInParents<UIScrollViewTwoDirection>(mTrans);
				mScroll = scrollView;
			}
		}
	}


	void OnDrag (Vector2 delta)
	{
		// Events are forwarded only while a scroll view exists and this component is active.
		if (scrollView && NGUITools.GetActive(this))
			scrollView.Drag();
	}


	void OnScroll (float delta)
	{
		if (scrollView && NGUITools.GetActive(this))
			scrollView.Scroll(delta);
	}
}
