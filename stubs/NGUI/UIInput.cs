// Stand-in for NGUI (the widget library the UI is built on): UIInput, a text box. Keeps its value, shows
// it on its label, runs its onChange delegates when it changes, and tells the code when it gains or
// loses the focus (UICamera's OnSelect).
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public delegate void DelOnInputActive(GameObject go);
	public delegate void DelOnInputHide(GameObject go);

	/// <summary>The input whose onChange is running.</summary>
	public static UIInput current;

	/// <summary>The input that has the focus.</summary>
	public static UIInput selection;

	/// <summary>The label that shows the text.</summary>
	public UILabel label;

	/// <summary>Text colour while the input has the focus.</summary>
	public Color activeTextColor = Color.white;

	public List<EventDelegate> onChange = new List<EventDelegate>();

	/// <summary>Called when the input gains the focus.</summary>
	public DelOnInputActive onInputActive;

	/// <summary>Called when the input loses the focus.</summary>
	public DelOnInputHide onInputHide;

	protected string mValue = "";
	protected string mDefaultText;
	protected Color mDefaultColor = Color.white;
	protected bool mInitDone;

	public string value
	{
		get { return mValue; }
		set
		{
			Init();
			if (value == null) value = "";
			if (mValue == value) return;
			mValue = value;
			UpdateLabel();
			if (current == null)
			{
				current = this;
				try { EventDelegate.Execute(onChange); }
				finally { current = null; }
			}
		}
	}

	public bool isSelected
	{
		get { return selection == this; }
		set { UICamera.selectedObject = value ? gameObject : (selection == this ? null : UICamera.selectedObject); }
	}

	/// <summary>Remembers the label's own text as the hint shown while the input is empty.</summary>
	protected void Init()
	{
		if (mInitDone || label == null) return;
		mInitDone = true;
		mDefaultText = label.text;
		mDefaultColor = label.color;
	}

	// As NGUI's own, the label is left as it is: a value set before shows already, and the
	// code may have written the label after it (a password's stars).
	protected virtual void Start()
	{
		Init();
	}

	/// <summary>Shows the value on the label (the hint text while empty and not focused).</summary>
	public void UpdateLabel()
	{
		if (label == null) return;
		Init();
		if (string.IsNullOrEmpty(mValue) && !isSelected)
		{
			label.text = mDefaultText;
			label.color = mDefaultColor;
		}
		else
		{
			label.text = mValue;
			label.color = isSelected ? activeTextColor : mDefaultColor;
		}
	}

	protected virtual void OnSelect(bool isSelected)
	{
		if (isSelected)
		{
			selection = this;
			UpdateLabel();
			if (onInputActive != null) onInputActive(gameObject);
		}
		else if (selection == this)
		{
			selection = null;
			UpdateLabel();
			if (onInputHide != null) onInputHide(gameObject);
		}
	}
}
