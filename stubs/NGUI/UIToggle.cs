// Stand-in for NGUI (the widget library the UI is built on): UIToggle, a check box or, with a group
// number, one of a set of radio buttons. Keeps its state and its group; a click turns it over and runs
// its onChange delegates.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
	/// <summary>Every enabled toggle (groups are looked up here).</summary>
	public static List<UIToggle> list = new List<UIToggle>();

	/// <summary>The toggle whose onChange is running.</summary>
	public static UIToggle current;

	/// <summary>Toggles with the same non-zero group are exclusive: turning one on turns the others off.</summary>
	public int group = 0;

	public List<EventDelegate> onChange = new List<EventDelegate>();

	bool mIsActive = false;
	bool mToggleStarted = false;
	/// <summary>The state set before Start, applied (with its onChange) at Start.</summary>
	bool startsActive = false;

	public bool value
	{
		get { return mToggleStarted ? mIsActive : startsActive; }
		set
		{
			if (!mToggleStarted) startsActive = value;
			// A toggle of a group stays on until another of the group is turned on.
			else if (group == 0 || value || !mIsActive) Set(value);
		}
	}

	protected virtual void OnEnable() { if (!list.Contains(this)) list.Add(this); }

	protected virtual void OnDisable() { list.Remove(this); }

	protected virtual void Start()
	{
		if (mToggleStarted) return;
		mIsActive = !startsActive;
		mToggleStarted = true;
		Set(startsActive);
	}

	protected virtual void OnClick()
	{
		if (enabled) value = !value;
	}

	void Set(bool state)
	{
		if (!mToggleStarted)
		{
			mIsActive = state;
			startsActive = state;
			return;
		}
		if (mIsActive == state) return;

		// Turning one toggle of a group on turns the others off.
		if (group != 0 && state)
		{
			for (int i = 0; i < list.Count; )
			{
				UIToggle cb = list[i];
				if (cb != this && cb != null && cb.group == group) cb.Set(false);
				if (list.Count <= i || list[i] == cb) ++i;
			}
		}

		mIsActive = state;
		if (current == null)
		{
			current = this;
			try { EventDelegate.Execute(onChange); }
			finally { current = null; }
		}
	}
}
