// Stand-in for NGUI (the widget library the UI is built on): UICenterOnChild, which moves its scroll
// view, frame by frame, until a chosen child sits in the middle of the clip region.
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);

	/// <summary>How fast the scroll view closes the distance (per second).</summary>
	public float springStrength = 8f;

	/// <summary>Called with the child being centred.</summary>
	public OnCenterCallback onCenter;

	UIScrollView mScrollView;
	GameObject mCenteredObject;
	bool mMoving = false;
	Vector3 mTarget;

	UIScrollView scrollView
	{
		get
		{
			if (mScrollView == null) mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
			return mScrollView;
		}
	}

	protected virtual void Start()
	{
		if (scrollView != null) scrollView.onDragFinished += Recenter;
	}

	/// <summary>Centres the active child nearest to the middle of the clip region.</summary>
	public void Recenter()
	{
		UIScrollView sv = scrollView;
		if (sv == null || sv.panel == null) return;
		Vector3 center = ClipCenterWorld(sv.panel);
		Transform closest = null;
		float min = float.MaxValue;
		Transform trans = transform;
		for (int i = 0; i < trans.childCount; ++i)
		{
			Transform t = trans.GetChild(i);
			if (!t.gameObject.activeInHierarchy) continue;
			float sqr = (t.position - center).sqrMagnitude;
			if (sqr < min) { min = sqr; closest = t; }
		}
		if (closest != null) CenterOn(closest);
	}

	/// <summary>Starts moving the scroll view so the target ends in the middle of the clip region.</summary>
	public void CenterOn(Transform target)
	{
		UIScrollView sv = scrollView;
		if (target == null || sv == null || sv.panel == null) return;
		Transform panelTrans = sv.panel.cachedTransform;
		Vector3 cp = panelTrans.InverseTransformPoint(target.position);
		Vector3 cc = panelTrans.InverseTransformPoint(ClipCenterWorld(sv.panel));
		Vector3 offset = cp - cc;
		if (!sv.canMoveHorizontally) offset.x = 0f;
		if (!sv.canMoveVertically) offset.y = 0f;
		offset.z = 0f;
		sv.currentMomentum = Vector3.zero;
		mTarget = panelTrans.localPosition - offset;
		mMoving = true;
		mCenteredObject = target.gameObject;
		if (onCenter != null) onCenter(mCenteredObject);
	}

	static Vector3 ClipCenterWorld(UIPanel panel)
	{
		Vector4 c = panel.finalClipRegion;
		return panel.cachedTransform.TransformPoint(new Vector3(c.x, c.y, 0f));
	}

	protected virtual void Update()
	{
		if (!mMoving) return;
		UIScrollView sv = scrollView;
		if (sv == null) { mMoving = false; return; }
		Transform t = sv.transform;
		Vector3 pos = t.localPosition;
		Vector3 next = Vector3.Lerp(pos, mTarget, Mathf.Clamp01(springStrength * RealTime.deltaTime));
		if ((next - mTarget).sqrMagnitude < 0.01f)
		{
			next = mTarget;
			mMoving = false;
		}
		sv.MoveRelative(next - pos);
	}
}
