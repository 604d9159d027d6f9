/*
 * Gives an NGUI scroll view's normalized scroll position by placing the panel's clip center within
 * the range its content bounds allow.
 */
using UnityEngine;

public static class UIScrollViewExtension
{
	public static Vector2 GetDragAmount(this UIScrollView scroll)
	{
		Vector2 result = new Vector2(0f, 0f);
		UIPanel panel = scroll.GetComponent<UIPanel>();
		if (panel == null)
			return result;
		
		Bounds b = scroll.bounds;
		// Flat content yields (0,0).
		if (b.min.x == b.max.x || b.min.y == b.max.y)
			return result;
		
		Vector4 clip = panel.finalClipRegion;
		float hw = clip.z * 0.5f;
		float hh = clip.w * 0.5f;
		float ol = b.min.x + hw;
		float or = b.max.x - hw;
		float ob = b.min.y + hh;
		float ot = b.max.y - hh;
		if (panel.clipping == UIDrawCall.Clipping.SoftClip)
		{
			ol -= panel.clipSoftness.x;
			or += panel.clipSoftness.x;
			ob -= panel.clipSoftness.y;
			ot += panel.clipSoftness.y;
		}

	    // Example: bounds x -200..200 and clip width 100 centered at 0 give the range -150..150,
	    // so x is 0.5; y counts from the top.
	    result.x = (or - ol) > 0f ? (clip.x - ol) / (or - ol) : 0f;
	    result.y = (ot - ob) > 0f ? (ot - clip.y) / (ot - ob) : 0f;
		return result;
	}
}
