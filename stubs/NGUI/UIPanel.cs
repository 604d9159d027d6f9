// Stand-in for NGUI (the widget library the UI is built on): UIPanel, the container that orders and clips
// the widgets below it. Keeps depth, alpha, clip region and render queue; answers which widgets fall
// inside its clip region. Draws nothing.
using UnityEngine;

public class UIPanel : UIRect
{
	public enum RenderQueue
	{
		Automatic,
		StartAt,
		Explicit,
	}

	public delegate void OnClippingMoved(UIPanel panel);

	/// <summary>Called when the clip region moves (a scroll view moved its content).</summary>
	public OnClippingMoved onClipMove;

	public RenderQueue renderQueue = RenderQueue.Automatic;
	public int startingRenderQueue = 3000;

	[SerializeField] protected float mAlpha = 1f;
	[SerializeField] protected int mDepth = 0;
	[SerializeField] protected UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
	[SerializeField] protected Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
	[SerializeField] protected Vector2 mClipSoftness = new Vector2(4f, 4f);
	[SerializeField] protected Vector2 mClipOffset = Vector2.zero;

	public override float alpha
	{
		get { return mAlpha; }
		set { mAlpha = Mathf.Clamp01(value); }
	}

	public int depth
	{
		get { return mDepth; }
		set { mDepth = value; }
	}

	public UIDrawCall.Clipping clipping
	{
		get { return mClipping; }
		set { mClipping = value; }
	}

	/// <summary>The clip rectangle as set: centre (x, y) and size (z, w), in the panel's space.</summary>
	public Vector4 baseClipRegion
	{
		get { return mClipRange; }
		set { mClipRange = value; }
	}

	/// <summary>How far the clip rectangle has been moved (scroll views move it against the content).</summary>
	public Vector2 clipOffset
	{
		get { return mClipOffset; }
		set
		{
			if (mClipOffset == value) return;
			mClipOffset = value;
			if (onClipMove != null) onClipMove(this);
		}
	}

	public Vector2 clipSoftness
	{
		get { return mClipSoftness; }
		set { mClipSoftness = value; }
	}

	/// <summary>The clip rectangle in effect: the base region moved by the clip offset.</summary>
	public Vector4 finalClipRegion
	{
		get
		{
			Vector4 r = mClipRange;
			r.x += mClipOffset.x;
			r.y += mClipOffset.y;
			return r;
		}
	}

	/// <summary>The panel above this one.</summary>
	public UIPanel parentPanel
	{
		get
		{
			Transform p = cachedTransform.parent;
			return p != null ? NGUITools.FindInParents<UIPanel>(p.gameObject) : null;
		}
	}

	public bool hasClipping { get { return mClipping != UIDrawCall.Clipping.None && mClipping != UIDrawCall.Clipping.ConstrainButDontClip; } }

	/// <summary>Whether the widget's rectangle overlaps the clip region (always, without clipping).</summary>
	public bool IsVisible(UIWidget w)
	{
		return IsVisible(w, false);
	}

	/// <summary>Whether the widget lies inside the clip region: wholly when <paramref name="entirely"/> is set, else at least partly.</summary>
	public bool IsVisible(UIWidget w, bool entirely)
	{
		if (w == null || !hasClipping) return true;
		Vector3[] corners = w.worldCorners;
		Vector4 r = finalClipRegion;
		float left = r.x - r.z * 0.5f, right = r.x + r.z * 0.5f;
		float bottom = r.y - r.w * 0.5f, top = r.y + r.w * 0.5f;
		float minX = float.MaxValue, maxX = float.MinValue, minY = float.MaxValue, maxY = float.MinValue;
		for (int i = 0; i < 4; ++i)
		{
			Vector3 c = cachedTransform.InverseTransformPoint(corners[i]);
			minX = Mathf.Min(minX, c.x); maxX = Mathf.Max(maxX, c.x);
			minY = Mathf.Min(minY, c.y); maxY = Mathf.Max(maxY, c.y);
		}
		if (entirely) return minX >= left && maxX <= right && minY >= bottom && maxY <= top;
		return maxX >= left && minX <= right && maxY >= bottom && minY <= top;
	}

	/// <summary>Whether a world position falls inside the clip region.</summary>
	public bool IsVisible(Vector3 worldPos)
	{
		if (!hasClipping) return true;
		Vector3 c = cachedTransform.InverseTransformPoint(worldPos);
		Vector4 r = finalClipRegion;
		return Mathf.Abs(c.x - r.x) <= r.z * 0.5f && Mathf.Abs(c.y - r.y) <= r.w * 0.5f;
	}

	protected override UIRect parentRect { get { return parentPanel; } }
}
