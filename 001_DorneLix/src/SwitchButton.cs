/*
 * A toggle that slides its knob widget to one side of its own widget for on and to the other for
 * off. The knob only moves when IsOn is set, and OnClick ignores a press within 10 ms of the last
 * accepted one.
 */
using UnityEngine;

public class SwitchButton : MonoBehaviour
{
    public GameObject button;

    private bool m_isOn = true;

    public bool IsOn
    {
        get
        {
            return m_isOn;
        }
        set
        {
            m_isOn = value;
            // The knob's offset from the centre, inset by 2. Example: widget width 100 and knob 40
            // give (100-40)/2-2 = 28, so on is x=28 and off is x=-28.
            int startPoint = (gameObject.GetComponent<UIWidget>().width - button.GetComponent<UIWidget>().width) / 2 - 2;
            if (!m_isOn)
            {
                startPoint = -startPoint;
            }
            button.transform.localPosition = new Vector3(startPoint, button.transform.localPosition.y, button.transform.localPosition.z);
        }
    }

    private float lastPressTime = 0f;

    public void OnClick()
    {
        float timePress = Time.unscaledTime;
        if (timePress - lastPressTime >= 0.010f)
        {
            lastPressTime = timePress;
            IsOn = !IsOn;
        }
    }
}
