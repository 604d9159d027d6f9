/*
 * Plus and minus buttons step a number shown in a label, clamped between limit.x and limit.y, and
 * keep changing it smoothly while a button is held.
 */
namespace DorneLix.UI {
using System;
using UnityEngine;
public class NumberSelector : MonoBehaviour {
	public GameObject plusBtn;
	public GameObject minusBtn;
	public UILabel numberLabel;
	private float number;
	private float sign;
	private bool pressing;
	private float delay;
	public float changeSpeed = 5f;
	public float changeDelay = 0.4f;
	public Vector2 limit = new Vector2(0, 10);
	public UIEventListener.VoidDelegate SelectedValueChanged { get; set; }

	public int SelectValue
	{
		get
		{
			return int.Parse(numberLabel.text);
		}
		set
		{
			Number = value;
		}
	}

	/// <summary>
	/// Reading parses the label again. Writing clamps the value, keeps the fraction in the float
	/// field and shows only the truncated int, so small per-frame changes add up.
	/// </summary>
	private float Number
	{
		get
		{
			number = Convert.ToSingle(numberLabel.text);
			return number;
		}
		set
		{
			number = Mathf.Clamp(value, limit.x, limit.y);
			numberLabel.text = ((int)number).ToString();
		}
	}

	void Awake() {
		UIEventListener.Get(plusBtn).onPress = OnPress;
		UIEventListener.Get(minusBtn).onPress = OnPress;
		number = Convert.ToSingle(numberLabel.text);
	}

	/// <summary>
	/// A press steps the number once by one in the button's direction. A release stops the change
	/// and calls SelectedValueChanged.
	/// </summary>
	void OnPress(GameObject go, bool state) {
		sign = 0f;
		pressing = state;
		delay = 0f;
		if(state) {
			sign = go == plusBtn ? 1f : -1f;
			Number = number + sign;
		}
        else
        {
            SelectedValueChanged(gameObject);
        }
	}

	void Update() {
		if(pressing) {
			delay += Time.deltaTime;
			if (delay < changeDelay)
				return;
			// After changeDelay seconds of holding, the number changes by changeSpeed per second.
			// Example: at 5 per second and 60 fps, each frame adds about 0.083, so the label goes
			// up by one about every 12 frames.
			Number = number + sign * changeSpeed * Time.deltaTime;
		}
	}
}
}
