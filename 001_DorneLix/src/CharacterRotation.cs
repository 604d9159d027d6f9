/*
 * Each frame, this turns the object it sits on about its local down axis by the horizontal mouse
 * delta. The turn happens only while input is active for the control type set on the
 * `CharacterScenesActive` singleton. A scene instance of that singleton must exist, or the field
 * access throws.
 */
using UnityEngine;
using DorneLix.UI;

public class CharacterRotation : MonoBehaviour {

    void Update()
    {
        Rotation();
    }

	public void Rotation()
    {
		float horizontal = Input.GetAxis("Mouse X");
		// Because the axis is `Vector3.down`, a positive mouse delta turns the object the negative
		// way about its up axis.
		RotationState(horizontal,Vector3.down);
	}

    void RotationState(float value , Vector3 axis)
    {
		if( CharacterScenesActive.instance.m_type == CharacterScenesActive.ControlType.Mouse)
		{
            if (Input.GetMouseButton(0))
            {
                // The step scales with frame time. For example, delta 2, deltaTime 0.02 and speed
                // 100 give a 4 degree turn this frame.
                this.gameObject.transform.Rotate(axis * Time.deltaTime * value * CharacterScenesActive.instance.RotationSpeed);
            }
        }
        else if( CharacterScenesActive.instance.m_type == CharacterScenesActive.ControlType.Touch)
        {
            if (Input.touchCount > 0)
            {
                // Touch mode checks only that the first touch is moving; the amount still comes
                // from the "Mouse X" axis.
                if (Input.GetTouch(0).phase == TouchPhase.Moved)
                {
                    this.gameObject.transform.Rotate(axis * Time.deltaTime * value * CharacterScenesActive.instance.RotationSpeed);
                }
            }
        }
    }
}
