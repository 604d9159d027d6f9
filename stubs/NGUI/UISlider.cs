// Stand-in for NGUI (the widget library the UI is built on): UISlider, a progress bar the finger can
// drag along its foreground.
using UnityEngine;

public class UISlider : UIProgressBar
{
	/// <summary>Dragging moves the value by the dragged distance over the bar's length.</summary>
	protected virtual void OnDrag(Vector2 delta)
	{
		UIWidget bar = backgroundWidget != null ? backgroundWidget : foregroundWidget;
		if (bar == null || bar.width <= 0) return;
		value = value + delta.x / bar.width;
	}
}
