// Stand-in for NGUI (the widget library the UI is built on): UIScrollView, a clipped panel whose content
// the finger drags. Moving the content shifts the object and moves the panel's clip region back by the
// same amount; after a drag the content coasts on its momentum and springs back inside the clip region,
// frame by frame.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
	public enum Movement
	{
		Horizontal,
		Vertical,
		Unrestricted,
	}

	public delegate void OnDragNotification();

	public Movement movement = Movement.Horizontal;
	/// <summary>Keep the content inside the clip region when it is let go.</summary>
	public bool restrictWithinPanel = true;
	/// <summary>Where the content sits when the position is reset.</summary>
	public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
	/// <summary>How fast a spring-back closes the distance (per second).</summary>
	public float springStrength = 13f;
	/// <summary>Fraction of the momentum left after a second of coasting.</summary>
	public float momentumDamping = 0.01f;
	/// <summary>Share of the view one unit of Scroll moves the content.</summary>
	public float scrollWheelFactor = 0.25f;

	public OnDragNotification onDragStarted;
	public OnDragNotification onDragFinished;
	public OnDragNotification onStoppedMoving;

	/// <summary>The movement per second the content coasts with after a drag.</summary>
	public Vector3 currentMomentum = Vector3.zero;

	protected UIPanel mPanel;
	protected bool mPressed = false;
	protected bool mDragStarted = false;
	protected bool mCalculatedBounds = false;
	protected Bounds mBounds;
	protected bool mSpringing = false;
	protected Vector3 mSpringTarget;
	protected bool mMoving = false;

	public UIPanel panel
	{
		get
		{
			if (mPanel == null) mPanel = GetComponent<UIPanel>();
			return mPanel;
		}
	}

	public bool isDragging { get { return mPressed && mDragStarted; } }

	/// <summary>Bounds of the content in the scroll view's own space (measured once per drag while a finger drags, else
	/// on every read).</summary>
	public virtual Bounds bounds
	{
		get
		{
			if (!mCalculatedBounds || !mPressed)
			{
				mCalculatedBounds = true;
				mBounds = NGUIMath.CalculateRelativeWidgetBounds(transform, transform);
			}
			return mBounds;
		}
	}

	public bool canMoveHorizontally { get { return movement == Movement.Horizontal || movement == Movement.Unrestricted; } }

	public bool canMoveVertically { get { return movement == Movement.Vertical || movement == Movement.Unrestricted; } }

	/// <summary>Forgets the measured content bounds (content changed); the next read measures again.</summary>
	public void InvalidateBounds()
	{
		mCalculatedBounds = false;
	}

	/// <summary>There are no scroll bars here; recalculating only measures the content again.</summary>
	public virtual void UpdateScrollbars(bool recalculateBounds)
	{
		if (recalculateBounds) InvalidateBounds();
	}

	/// <summary>The clip area's rectangle (min and max corners) in the scroll view's space, soft edges taken off.</summary>
	protected void GetClipArea(out Vector2 min, out Vector2 max)
	{
		Vector4 c = panel.finalClipRegion;
		Vector2 soft = panel.clipping == UIDrawCall.Clipping.SoftClip ? panel.clipSoftness : Vector2.zero;
		min = new Vector2(c.x - c.z * 0.5f + soft.x, c.y - c.w * 0.5f + soft.y);
		max = new Vector2(c.x + c.z * 0.5f - soft.x, c.y + c.w * 0.5f - soft.y);
	}

	/// <summary>The move that brings the content back inside the clip area: a content smaller than the area keeps to
	/// its pivot side, a larger one may not leave a gap at either edge.</summary>
	public Vector3 CalculateConstrainOffset()
	{
		if (panel == null) return Vector3.zero;
		Bounds b = bounds;
		Vector2 min, max;
		GetClipArea(out min, out max);
		Vector2 pv = NGUIMath.GetPivotOffset(contentPivot);
		return new Vector3(Constrain(b.min.x, b.max.x, min.x, max.x, pv.x), Constrain(b.min.y, b.max.y, min.y, max.y, pv.y), 0f);
	}

	static float Constrain(float cMin, float cMax, float aMin, float aMax, float pivot)
	{
		if (cMax - cMin <= aMax - aMin)
		{
			// Content fits: align it to its pivot side of the area.
			return Mathf.Lerp(aMin - cMin, aMax - cMax, pivot);
		}
		if (cMin > aMin) return aMin - cMin;
		if (cMax < aMax) return aMax - cMax;
		return 0f;
	}

	public bool RestrictWithinBounds(bool instant)
	{
		return RestrictWithinBounds(instant, true, true);
	}

	/// <summary>Moves the content back inside the clip area on the allowed axes, at once or by springing over the next
	/// frames. False when it was inside already.</summary>
	public bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical)
	{
		if (panel == null) return false;
		Vector3 constraint = CalculateConstrainOffset();
		if (!horizontal || !canMoveHorizontally) constraint.x = 0f;
		if (!vertical || !canMoveVertically) constraint.y = 0f;
		if (constraint.sqrMagnitude < 0.1f) return false;
		currentMomentum = Vector3.zero;
		if (instant)
		{
			mSpringing = false;
			MoveRelative(constraint);
		}
		else
		{
			mSpringing = true;
			mSpringTarget = transform.localPosition + constraint;
			mMoving = true;
		}
		return true;
	}

	/// <summary>Moves the content so the clip area shows the given fraction of it: x 0 left to 1 right, y 0 top to 1 bottom.</summary>
	public virtual void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		if (panel == null) return;
		mSpringing = false;
		Bounds b = bounds;
		if (b.min.x == b.max.x || b.min.y == b.max.y) return;
		Vector4 c = panel.finalClipRegion;
		Vector2 min, max;
		GetClipArea(out min, out max);
		float hw = (max.x - min.x) * 0.5f, hh = (max.y - min.y) * 0.5f;
		float cx = Mathf.Lerp(b.min.x + hw, b.max.x - hw, x);
		float cy = Mathf.Lerp(b.max.y - hh, b.min.y + hh, y);
		Vector3 rel = Vector3.zero;
		if (canMoveHorizontally) rel.x = c.x - cx;
		if (canMoveVertically) rel.y = c.y - cy;
		MoveRelative(rel);
	}

	/// <summary>Puts the content back at its pivot side (top-left by default).</summary>
	public virtual void ResetPosition()
	{
		InvalidateBounds();
		currentMomentum = Vector3.zero;
		Vector2 pv = NGUIMath.GetPivotOffset(contentPivot);
		SetDragAmount(pv.x, 1f - pv.y, false);
	}

	/// <summary>Moves the content by the given amount in the scroll view's parent space; the clip region moves back so it
	/// stays over the same place.</summary>
	public virtual void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
		if (panel != null)
		{
			Vector2 co = panel.clipOffset;
			co.x -= relative.x;
			co.y -= relative.y;
			panel.clipOffset = co;
		}
	}

	/// <summary>Moves the content by a world-space amount.</summary>
	public void MoveAbsolute(Vector3 absolute)
	{
		Vector3 a = transform.InverseTransformPoint(absolute);
		Vector3 b = transform.InverseTransformPoint(Vector3.zero);
		MoveRelative(a - b);
	}

	/// <summary>Scrolls as a mouse wheel would: each unit moves the content by scrollWheelFactor of the view along its
	/// movement, a positive amount showing what lies further right (or further up); the content stays inside the clip
	/// region.</summary>
	public void Scroll(float delta)
	{
		if (!enabled || panel == null || scrollWheelFactor == 0f) return;
		mSpringing = false;
		currentMomentum = Vector3.zero;
		Vector4 c = panel.finalClipRegion;
		Vector3 offset = Vector3.zero;
		if (canMoveHorizontally) offset.x = -delta * scrollWheelFactor * c.z;
		else if (canMoveVertically) offset.y = -delta * scrollWheelFactor * c.w;
		MoveRelative(offset);
		if (restrictWithinPanel) RestrictWithinBounds(true);
		mMoving = true;
		CheckStopped();
	}

	/// <summary>The finger goes down on (or lifts from) the content.</summary>
	public void Press(bool pressed)
	{
		if (pressed)
		{
			mPressed = true;
			mDragStarted = false;
			mSpringing = false;
			currentMomentum = Vector3.zero;
			InvalidateBounds();
			return;
		}
		bool wasDragging = mPressed && mDragStarted;
		mPressed = false;
		mDragStarted = false;
		mMoving = true;
		if (restrictWithinPanel) RestrictWithinBounds(false);
		if (wasDragging && onDragFinished != null) onDragFinished();
		CheckStopped();
	}

	/// <summary>The pressed finger moved by UICamera.currentTouch.delta: the content follows on the allowed axes.</summary>
	public void Drag()
	{
		if (!mPressed || UICamera.currentTouch == null) return;
		if (!mDragStarted)
		{
			mDragStarted = true;
			if (onDragStarted != null) onDragStarted();
		}
		UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
		float adjust = root != null ? root.pixelSizeAdjustment : 1f;
		Vector2 d = UICamera.currentTouch.delta * adjust;
		Vector3 offset = new Vector3(canMoveHorizontally ? d.x : 0f, canMoveVertically ? d.y : 0f, 0f);
		MoveRelative(offset);
		float dt = Mathf.Max(RealTime.deltaTime, 1f / 60f);
		currentMomentum = offset / dt;
		mMoving = true;
	}

	protected virtual void LateUpdate()
	{
		if (!mMoving || mPressed) return;
		float delta = RealTime.deltaTime;
		if (delta <= 0f) return;

		if (mSpringing)
		{
			Vector3 pos = transform.localPosition;
			Vector3 next = Vector3.Lerp(pos, mSpringTarget, Mathf.Clamp01(springStrength * delta));
			if ((next - mSpringTarget).sqrMagnitude < 0.01f) next = mSpringTarget;
			MoveRelative(next - pos);
			if (next == mSpringTarget) mSpringing = false;
		}
		else if (currentMomentum.sqrMagnitude > 0.01f)
		{
			MoveRelative(currentMomentum * delta);
			currentMomentum *= Mathf.Pow(momentumDamping, delta);
			if (currentMomentum.sqrMagnitude <= 0.01f) currentMomentum = Vector3.zero;
			if (restrictWithinPanel && CalculateConstrainOffset().sqrMagnitude > 0.1f) RestrictWithinBounds(false);
		}
		CheckStopped();
	}

	void CheckStopped()
	{
		if (!mMoving || mPressed || mSpringing || currentMomentum != Vector3.zero) return;
		mMoving = false;
		if (onStoppedMoving != null) onStoppedMoving();
	}
}
