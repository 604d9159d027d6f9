// Stand-in for NGUI (the widget library the UI is built on): UIDragDropItem, an object the finger can
// drag (or drag a copy of) and drop on another object. Follows the touch events UICamera sends: press,
// drag start, drag, drag end.
using System.Collections;
using UnityEngine;

public class UIDragDropItem : MonoBehaviour
{
	public enum Restriction
	{
		None,
		Horizontal,
		Vertical,
		PressAndHold,
	}

	/// <summary>What a drag must look like to pick the item up.</summary>
	public Restriction restriction = Restriction.None;

	/// <summary>Drag a copy and leave the item in place; the copy is destroyed when dropped.</summary>
	public bool cloneOnDrag = false;

	/// <summary>Seconds to hold before a press-and-hold drag starts.</summary>
	public float pressAndHoldDelay = 1f;

	public bool interactable = true;

	protected Transform mTrans;
	protected Transform mParent;
	protected Collider mCollider;
	protected Collider2D mCollider2D;
	protected UIButton mButton;
	protected UIRoot mRoot;
	protected UIGrid mGrid;
	protected UITable mTable;
	protected float mDragStartTime = 0f;
	protected UIDragScrollView mDragScrollView = null;
	protected bool mPressed = false;
	protected bool mDragging = false;
	protected UICamera.MouseOrTouch mTouch;

	protected virtual void Start()
	{
		mTrans = transform;
		mCollider = GetComponent<Collider>();
		mCollider2D = GetComponent<Collider2D>();
		mButton = GetComponent<UIButton>();
		mDragScrollView = GetComponent<UIDragScrollView>();
	}

	protected virtual void OnPress(bool isPressed)
	{
		if (!interactable) return;
		if (isPressed)
		{
			if (!mPressed)
			{
				mTouch = UICamera.currentTouch;
				mDragStartTime = RealTime.time + pressAndHoldDelay;
				mPressed = true;
			}
		}
		else if (mPressed && mTouch == UICamera.currentTouch)
		{
			mPressed = false;
		}
	}

	/// <summary>A press held long enough starts a press-and-hold drag.</summary>
	protected virtual void Update()
	{
		if (restriction == Restriction.PressAndHold && mPressed && !mDragging && mDragStartTime < RealTime.time)
			StartDragging();
	}

	/// <summary>The finger started moving: the drag starts unless the restriction forbids this direction.</summary>
	protected virtual void OnDragStart()
	{
		if (!interactable || !enabled || mTouch != UICamera.currentTouch) return;
		if (restriction != Restriction.None && mTouch != null)
		{
			Vector2 d = mTouch.totalDelta;
			if (restriction == Restriction.Horizontal && Mathf.Abs(d.x) < Mathf.Abs(d.y)) return;
			if (restriction == Restriction.Vertical && Mathf.Abs(d.x) > Mathf.Abs(d.y)) return;
			if (restriction == Restriction.PressAndHold) return;
		}
		StartDragging();
	}

	/// <summary>Picks the item up, or a copy of it when cloneOnDrag is set (the touch then belongs to the copy).</summary>
	protected virtual void StartDragging()
	{
		if (!interactable || mDragging) return;
		if (cloneOnDrag)
		{
			mPressed = false;
			GameObject clone = NGUITools.AddChild(transform.parent.gameObject, gameObject);
			clone.transform.localPosition = transform.localPosition;
			clone.transform.localRotation = transform.localRotation;
			clone.transform.localScale = transform.localScale;

			if (mTouch != null && mTouch.pressed == gameObject)
			{
				mTouch.current = clone;
				mTouch.pressed = clone;
				mTouch.dragged = clone;
				mTouch.last = clone;
			}

			UIDragDropItem item = clone.GetComponent<UIDragDropItem>();
			item.mTouch = mTouch;
			item.mPressed = true;
			item.mDragging = true;
			item.Start();
			item.OnDragDropStart();

			if (UICamera.currentTouch == null) UICamera.currentTouch = mTouch;
			mTouch = null;

			UICamera.Notify(gameObject, "OnPress", false);
			UICamera.Notify(gameObject, "OnHover", false);
		}
		else
		{
			mDragging = true;
			OnDragDropStart();
		}
	}

	protected virtual void OnDrag(Vector2 delta)
	{
		if (!interactable) return;
		if (!mDragging || !enabled || mTouch != UICamera.currentTouch) return;
		OnDragDropMove(delta * (mRoot != null ? mRoot.pixelSizeAdjustment : 1f));
	}

	protected virtual void OnDragEnd()
	{
		if (!interactable) return;
		if (!enabled || mTouch != UICamera.currentTouch) return;
		if (mDragging)
		{
			mDragging = false;
			OnDragDropRelease(UICamera.hoveredObject);
		}
	}

	/// <summary>The item leaves its place: input on it is switched off and it moves under the drag-and-drop root.</summary>
	protected virtual void OnDragDropStart()
	{
		if (mDragScrollView != null) mDragScrollView.enabled = false;

		if (mButton != null) mButton.isEnabled = false;
		else if (mCollider != null) mCollider.enabled = false;
		else if (mCollider2D != null) mCollider2D.enabled = false;

		mParent = mTrans.parent;
		mRoot = NGUITools.FindInParents<UIRoot>(mParent);
		mGrid = NGUITools.FindInParents<UIGrid>(mParent);
		mTable = NGUITools.FindInParents<UITable>(mParent);

		if (UIDragDropRoot.root != null) mTrans.parent = UIDragDropRoot.root;

		Vector3 pos = mTrans.localPosition;
		pos.z = 0f;
		mTrans.localPosition = pos;

		NGUITools.MarkParentAsChanged(gameObject);

		if (mTable != null) mTable.repositionNow = true;
		if (mGrid != null) mGrid.repositionNow = true;
	}

	/// <summary>The item follows the finger.</summary>
	protected virtual void OnDragDropMove(Vector2 delta)
	{
		mTrans.localPosition += new Vector3(delta.x, delta.y, 0f);
	}

	/// <summary>The item is dropped on the surface: it goes into the container found there (or back to its parent) and
	/// the grid or table lays out again; a dragged copy is destroyed.</summary>
	protected virtual void OnDragDropRelease(GameObject surface)
	{
		if (!cloneOnDrag)
		{
			if (mButton != null) mButton.isEnabled = true;
			else if (mCollider != null) mCollider.enabled = true;
			else if (mCollider2D != null) mCollider2D.enabled = true;

			UIDragDropContainer container = surface ? NGUITools.FindInParents<UIDragDropContainer>(surface) : null;
			if (container != null)
			{
				mTrans.parent = (container.reparentTarget != null) ? container.reparentTarget : container.transform;
				Vector3 lp = mTrans.localPosition;
				lp.z = 0f;
				mTrans.localPosition = lp;
			}
			else
			{
				mTrans.parent = mParent;
			}

			mParent = mTrans.parent;
			mGrid = NGUITools.FindInParents<UIGrid>(mParent);
			mTable = NGUITools.FindInParents<UITable>(mParent);

			if (mDragScrollView != null) StartCoroutine(EnableDragScrollView());

			NGUITools.MarkParentAsChanged(gameObject);

			if (mTable != null) mTable.repositionNow = true;
			if (mGrid != null) mGrid.repositionNow = true;

			OnDragDropEnd();
		}
		else
		{
			NGUITools.Destroy(gameObject);
		}
	}

	/// <summary>Called when a drop has been dealt with; subclasses add what follows a drop.</summary>
	protected virtual void OnDragDropEnd() { }

	/// <summary>Turns the scroll-view dragging back on at the end of the frame, after the drop's own touch events.</summary>
	protected IEnumerator EnableDragScrollView()
	{
		yield return new WaitForEndOfFrame();
		if (mDragScrollView != null) mDragScrollView.enabled = true;
	}
}
