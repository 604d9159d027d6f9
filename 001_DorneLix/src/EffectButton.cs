/*
 * Marks this button as on when it is clicked (showing the kuang highlight) and reports its
 * button_index to whoever subscribed to onEffectButtonClick.
 */
using UnityEngine;

public class EffectButton : MonoBehaviour {

    public GameObject kuang;

    public delegate void OnEffectButtonClick(int index);

    public OnEffectButtonClick onEffectButtonClick;

    /// <summary>
    /// Setting the property also shows or hides kuang, so assign IsOn rather than m_isOn to keep
    /// the highlight in step with the state.
    /// </summary>
    public bool IsOn
    {
        get {
            return m_isOn;
        }
        set {
            m_isOn = value;
            kuang.SetActive(m_isOn);
        }
    }
    private bool m_isOn = false;

    public int button_index = 0;

	private float lastPressButtonTime = 0.0f;
	public void OnClick()
	{
		// Time.unscaledTime is used, so the 0.01 second gap check still works while Time.timeScale
		// is zero.
		float realRemainTime = Time.unscaledTime-lastPressButtonTime;
		if (realRemainTime > 0.01f) {
			IsOn = true;
			if (onEffectButtonClick != null) {
				onEffectButtonClick (button_index);
			}
		}
	}
}
