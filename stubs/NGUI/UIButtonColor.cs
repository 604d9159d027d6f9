// Stand-in for NGUI (the widget library the UI is built on): UIButtonColor, which tints a widget by the
// button's state. Keeps the colours; draws nothing.
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
	/// <summary>The object whose widget is tinted (this one when unset).</summary>
	public GameObject tweenTarget;
	public Color pressed = new Color(0.72f, 0.72f, 0.72f, 1f);
	public Color disabledColor = Color.grey;

	protected Color mDefaultColor;
	protected bool mInitDone = false;

	/// <summary>The widget's colour in the normal state (read from the widget the first time).</summary>
	public Color defaultColor
	{
		get
		{
			if (!mInitDone) OnInit();
			return mDefaultColor;
		}
		set
		{
			if (!mInitDone) OnInit();
			mDefaultColor = value;
		}
	}

	protected UIWidget targetWidget
	{
		get
		{
			GameObject go = tweenTarget != null ? tweenTarget : gameObject;
			return go.GetComponent<UIWidget>();
		}
	}

	protected virtual void OnInit()
	{
		mInitDone = true;
		UIWidget w = targetWidget;
		mDefaultColor = w != null ? w.color : Color.white;
	}

	/// <summary>Whether the button takes touches: enabled, with its collider on.</summary>
	public virtual bool isEnabled
	{
		get
		{
			if (!enabled) return false;
			Collider col = GetComponent<Collider>();
			return col == null || col.enabled;
		}
		set
		{
			Collider col = GetComponent<Collider>();
			if (col != null) col.enabled = value;
			else enabled = value;
			SetColor(value ? defaultColor : disabledColor);
		}
	}

	protected void SetColor(Color c)
	{
		UIWidget w = targetWidget;
		if (w != null) w.color = c;
	}

	protected virtual void OnPress(bool isPressed)
	{
		if (!isEnabled) return;
		SetColor(isPressed ? pressed : defaultColor);
	}
}
