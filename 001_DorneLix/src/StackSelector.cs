/*
 * Steps an integer shown in a label with plus and minus buttons, clamped to limit. A press changes
 * it by one at once. Holding the button past changeDelay seconds then changes it continuously at
 * changeSpeed units per second.
 */
using UnityEngine;


public class StackSelector : MonoBehaviour {

    public GameObject plusBtn;
    public GameObject minusBtn;
    public UILabel numberLabel;
    public float changeSpeed = 5f;
    public float changeDelay = 0.4f;
    public Vector2 limit = new Vector2(0, 10);

    float number;
    float sign;
    bool pressing;
    float delay;

    float Number
    {
        get
        {
            number = System.Convert.ToSingle(numberLabel.text);
            return number;
        }
        set
        {
            number = Mathf.Clamp(value, limit.x, limit.y);
            numberLabel.text = ((int)number).ToString();
        }
    }

    void Awake ()
    {
        UIEventListener.Get(plusBtn).onPress = OnPress;
        UIEventListener.Get(minusBtn).onPress = OnPress;
        number = System.Convert.ToSingle(numberLabel.text);
    }

    void OnPress(GameObject go, bool state)
    {
        sign = 0;
        pressing = state;
        delay = 0;
        if (state)
        {
            sign = (go == plusBtn) ? 1 : -1;
            Number = number + sign;
        }
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (pressing)
        {
            if ((delay += Time.deltaTime) < changeDelay)
                return;
            // Adds to the float field, not to the label, so fractions build up: at changeSpeed 5
            // and 0.02 s frames each frame adds 0.1, and the shown integer moves every ten frames.
            Number = number + sign * changeSpeed * Time.deltaTime;
        }
	}
}
