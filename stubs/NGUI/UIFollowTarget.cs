// Stand-in for NGUI (the widget library the UI is built on): UIFollowTarget, which keeps a UI object over
// a 3D object: the target's point, seen by the game camera, is placed at the same spot of the UI camera.
using UnityEngine;

public class UIFollowTarget : MonoBehaviour
{
	/// <summary>The 3D object to follow.</summary>
	public Transform target;

	/// <summary>Follow every frame by itself; when off, the code calls UpdatePosition.</summary>
	public bool useUnityMessage = true;

	Vector2 mScreenOffset = Vector2.zero;
	Vector3 mWorldOffset = Vector3.zero;

	/// <summary>Follows the target, moved by a world offset before projecting and a UI offset after it. A null offset
	/// keeps the one set before.</summary>
	public void SetTarget(Transform target, Vector2? screenOffset = null, Vector3? worldOffset = null)
	{
		this.target = target;
		if (screenOffset.HasValue) mScreenOffset = screenOffset.Value;
		if (worldOffset.HasValue) mWorldOffset = worldOffset.Value;
		if (target != null) UpdatePosition();
	}

	protected virtual void LateUpdate()
	{
		if (useUnityMessage) UpdatePosition();
	}

	/// <summary>Moves the object to where the target shows on screen.</summary>
	public void UpdatePosition()
	{
		if (target == null) return;
		// The target is seen by the camera drawing its layer, the UI by UICamera's main camera.
		Camera gc = NGUITools.FindCameraForLayer(target.gameObject.layer);
		if (gc == null) gc = Camera.main;
		Camera uc = UICamera.mainCamera;
		if (gc == null || uc == null) return;

		Vector3 pos = gc.WorldToViewportPoint(target.position + mWorldOffset);
		pos = uc.ViewportToWorldPoint(pos);
		Transform t = transform;
		if (t.parent != null) pos = t.parent.InverseTransformPoint(pos);
		pos.x += mScreenOffset.x;
		pos.y += mScreenOffset.y;
		pos.z = 0f;
		t.localPosition = pos;
	}
}
