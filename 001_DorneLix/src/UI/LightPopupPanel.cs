namespace DorneLix.UI {
using System.Collections;
using UnityEngine;

/// <summary>
/// A light pop-up: one line of text that shows for stayDuration seconds and hides itself, with no
/// buttons (UIManager.LightPopupWindow).
/// </summary>
public class LightPopupPanel : Panel {
	private const string textArea = "background/text_area";

	private UILabel m_textArea;

	public float stayDuration = 2f;

	protected override void OnEventSetup() {
		m_textArea = Widget<UILabel>(textArea);
	}

	public void ShowLightPopup(string text) {
		if (null != m_textArea)
			m_textArea.text = text;
		Show = true;
		// A popup shown again while still up starts its stay anew.
		StopAllCoroutines();
		StartCoroutine(HideLater());
	}

	private IEnumerator HideLater() {
		yield return new WaitForSeconds(stayDuration);
		Show = false;
	}
}
}
