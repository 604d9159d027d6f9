using UnityEngine;

/// <summary>
/// A scroll view that moves its content both ways: a drag moves it with the pointer on both
/// axes, the scroll wheel moves it up and down.
/// </summary>
public class UIScrollViewTwoDirection : MonoBehaviour
{
    public float dragFactor = 1f;
    public float scrollWheelFactor = 0.25f;

    private bool mPressed;
    private Vector3 mLastPos;

    public void Press(bool pressed)
    {
        mPressed = pressed;
        mLastPos = Input.mousePosition;
    }

    public void Drag()
    {
        if (!mPressed)
        {
            return;
        }
        Vector3 pos = Input.mousePosition;
        Vector3 delta = pos - mLastPos;
        mLastPos = pos;
        transform.localPosition = transform.localPosition + new Vector3(delta.x, delta.y, 0f) * dragFactor;
    }

    public void Scroll(float delta)
    {
        transform.localPosition = transform.localPosition + new Vector3(0f, delta * scrollWheelFactor * 100f, 0f);
    }
}
