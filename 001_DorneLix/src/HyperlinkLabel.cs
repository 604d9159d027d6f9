/*
 * Makes a UILabel clickable for embedded links. Awake ensures there is a trigger BoxCollider,
 * resizes it on label changes while autoResizeBoxCollider is set, and listens for clicks. A click
 * looks up the link under UICamera.lastHit.point and passes its URL to onClick, or publishes it
 * through HyperlinkSystem when no handler is assigned.
 */
using UnityEngine;

[RequireComponent(typeof(UILabel))]
public class HyperlinkLabel : MonoBehaviour
{
    public delegate void OnClick(string url);
    public HyperlinkLabel.OnClick onClick;

    private UILabel m_label;
    private BoxCollider m_collider;

    public bool autoResizeBoxCollider = true;

    void Awake()
    {
        m_collider = gameObject.GetComponent<BoxCollider>();
        if (null == m_collider)
        {
            m_collider = gameObject.AddComponent<BoxCollider>();
            m_collider.center = new Vector3(0, 0, 0);
        }
        m_collider.isTrigger = true;

        m_label = GetComponent<UILabel>();
		m_label.autoResizeBoxCollider = autoResizeBoxCollider;
		m_label.onChange += MoveCollider;
        UIEventListener.Get(gameObject).onClick += OnLabelClicked;
    }

    void OnLabelClicked(GameObject go)
    {
        // A null result means no link was hit, so the click is ignored.
        string url = m_label.GetUrlAtPosition(UICamera.lastHit.point);
        if (url != null)
        {
            if (onClick != null)
                onClick(url);
            else
                HyperlinkSystem.Instance.Publish(url);
        }
    }
	void MoveCollider() {
		if(autoResizeBoxCollider)
		m_label.ResizeCollider();
	}
}
