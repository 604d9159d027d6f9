// Stand-in for NGUI (the widget library the UI is built on): UIButtonColor, the part of a button that
// knows its widget's normal colour and whether it takes touches. Draws nothing.
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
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

	protected virtual void OnInit()
	{
		mInitDone = true;
		UIWidget w = GetComponent<UIWidget>();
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
		}
	}
}
