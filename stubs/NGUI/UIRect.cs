// Stand-in for NGUI (the widget library the UI is built on): UIRect, the base of widgets and panels.
// Keeps alpha and the cached transform; draws nothing.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	protected Transform mTrans;

	public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }

	/// <summary>Alpha of this rectangle alone.</summary>
	public abstract float alpha { get; set; }

	/// <summary>Alpha multiplied by the alpha of every rectangle above it.</summary>
	public virtual float finalAlpha
	{
		get
		{
			UIRect p = parentRect;
			return p != null ? alpha * p.finalAlpha : alpha;
		}
	}

	/// <summary>The nearest widget or panel above this one, whose alpha this one's multiplies (a panel's is its parent panel).</summary>
	protected virtual UIRect parentRect
	{
		get
		{
			Transform t = cachedTransform.parent;
			return t != null ? NGUITools.FindInParents<UIRect>(t.gameObject) : null;
		}
	}

	/// <summary>Runs every frame, and when the code wants the rectangle brought up to date at once.</summary>
	public void Update()
	{
		UpdateAnchors();
	}

	/// <summary>NGUI recomputes anchored edges here; the stand-in has no anchors to follow, so it only marks the rectangle changed.</summary>
	public virtual void UpdateAnchors()
	{
		ParentHasChanged();
	}

	/// <summary>Forgets cached parents so they are looked up again.</summary>
	public virtual void ParentHasChanged()
	{
		mTrans = null;
	}
}
