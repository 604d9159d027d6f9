/*
 * Shows a text notice on a background that is put back at the world origin with full opacity. It
 * then replays alpha and position tweens on that background, each delayed by stayDuration seconds.
 */
namespace DorneLix.UI {
using System.Collections.Generic;
using UnityEngine;

public class NoticePanel : Panel {
	///================================
	/// const
	///================================
	private const string background = "background";
	private const string textArea = "background/text_area";
	
	///================================
	/// propertiy
	///================================
	private UITexture m_background;
	private UILabel m_textArea;
		
	private List<UITweener> m_bgAnims = new List<UITweener>();
	
	///================================
	/// public
	///================================
	public float stayDuration;
	
	///================================
	/// method
	///================================
	protected override void OnEventSetup() {
		// Both tweens are read from the background child, so OnEventSetup must have run before
		// Open uses these references.
		m_bgAnims.Add(Widget<TweenAlpha >(background));
		m_bgAnims.Add(Widget<TweenPosition >(background));
		m_background = Widget<UITexture >(background);
		m_textArea = Widget<UILabel >(textArea);
	}

	public void Open(string text) {
		Show = true;
		m_textArea.text = text;
		m_background.transform.position = Vector3.zero;
		m_background.alpha = 1f;
		// ResetToBeginning before PlayForward restarts the tweens on every Open, even if an
		// earlier notice is still animating.
		m_bgAnims.ForEach(t => {
			t.delay = stayDuration;
			t.ResetToBeginning();
			t.PlayForward();
		});
	}
	
	public void Close() {
	}
}
}
