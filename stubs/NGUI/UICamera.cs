// Stand-in for NGUI (the widget library the UI is built on): UICamera, which turns touches into events
// sent to the touched object (OnPress, OnClick, OnSelect, OnDragStart, OnDrag, OnDragOver, OnDragEnd,
// OnDrop). There is no screen here: a test or the start program touches an object by calling Press, Drag,
// Release or Click with it, and the events follow as a finger would cause them.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	/// <summary>One touch: where it is and which objects it pressed, drags and is over.</summary>
	public class MouseOrTouch
	{
		public Vector2 pos;
		public Vector2 delta;
		public Vector2 totalDelta;
		public GameObject last;
		public GameObject current;
		public GameObject pressed;
		public GameObject dragged;
		public bool dragStarted = false;
	}

	/// <summary>Every enabled UI camera, the first being the main one.</summary>
	public static List<UICamera> list = new List<UICamera>();

	/// <summary>The touch being handled now.</summary>
	public static MouseOrTouch currentTouch = null;

	/// <summary>The camera of the touch being handled now.</summary>
	public static Camera currentCamera = null;

	/// <summary>The object under the touch.</summary>
	public static GameObject hoveredObject;

	/// <summary>Where the last touch hit its object.</summary>
	public static RaycastHit lastHit;

	static GameObject mSelected;

	public bool debug = false;

	public Camera cachedCamera { get { return GetComponent<Camera>(); } }

	/// <summary>The camera of the first enabled UI camera.</summary>
	public static Camera mainCamera
	{
		get
		{
			for (int i = 0; i < list.Count; ++i)
				if (list[i] != null && list[i].enabled) return list[i].cachedCamera;
			return null;
		}
	}

	/// <summary>The object last pressed (it got OnSelect(true)).</summary>
	public static GameObject selectedObject
	{
		get { return mSelected; }
		set
		{
			if (mSelected == value) return;
			GameObject old = mSelected;
			mSelected = value;
			if (old != null) Notify(old, "OnSelect", false);
			if (value != null) Notify(value, "OnSelect", true);
		}
	}

	protected virtual void OnEnable()
	{
		if (!list.Contains(this)) list.Add(this);
	}

	protected virtual void OnDisable()
	{
		list.Remove(this);
	}

	/// <summary>Sends the named message (with the argument when the method takes one) to an active object.</summary>
	public static void Notify(GameObject go, string funcName, object obj)
	{
		if (NGUITools.GetActive(go)) go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
	}

	static void Begin(GameObject go)
	{
		currentCamera = mainCamera;
		hoveredObject = go;
		lastHit = new RaycastHit();
		if (go != null) lastHit.point = go.transform.position;
	}

	/// <summary>Whether a touch can hit the object: it is active and its collider, if it has one, is on.</summary>
	public static bool IsTouchable(GameObject go)
	{
		if (!NGUITools.GetActive(go)) return false;
		Collider col = go.GetComponent<Collider>();
		return col == null || col.enabled;
	}

	/// <summary>A finger goes down on the object: it is selected and gets OnPress(true). An object the touch cannot
	/// hit (inactive, or its collider off) gets nothing, and the touch lands on no object.</summary>
	public static void Press(GameObject go)
	{
		if (!IsTouchable(go)) go = null;
		Begin(go);
		MouseOrTouch touch = new MouseOrTouch();
		touch.pressed = go;
		touch.current = go;
		touch.last = go;
		if (go != null && currentCamera != null) touch.pos = currentCamera.WorldToScreenPoint(go.transform.position);
		currentTouch = touch;
		selectedObject = go;
		Notify(go, "OnPress", true);
	}

	/// <summary>The pressed finger moves by delta pixels, over <paramref name="over"/> when given: the pressed object gets
	/// OnDragStart the first time, then OnDrag; a newly hovered object gets OnDragOver.</summary>
	public static void Drag(Vector2 delta, GameObject over = null)
	{
		MouseOrTouch touch = currentTouch;
		if (touch == null || touch.pressed == null) return;
		currentCamera = mainCamera;
		if (!touch.dragStarted)
		{
			touch.dragStarted = true;
			touch.dragged = touch.pressed;
			Notify(touch.dragged, "OnDragStart", null);
		}
		touch = currentTouch;   // a drag start may hand the touch to a clone
		touch.delta = delta;
		touch.totalDelta += delta;
		touch.pos += delta;
		if (over != null && over != touch.current)
		{
			touch.current = over;
			hoveredObject = over;
			lastHit.point = over.transform.position;
			Notify(over, "OnDragOver", touch.dragged);
		}
		Notify(touch.dragged, "OnDrag", delta);
	}

	/// <summary>The finger lifts: OnPress(false) to the pressed object, then OnDrop and OnDragEnd after a drag, or OnClick
	/// when it did not move.</summary>
	public static void Release()
	{
		MouseOrTouch touch = currentTouch;
		if (touch == null) return;
		currentCamera = mainCamera;
		Notify(touch.pressed, "OnPress", false);
		if (touch.dragStarted)
		{
			if (touch.current != null && touch.current != touch.dragged) Notify(touch.current, "OnDrop", touch.dragged);
			Notify(touch.dragged, "OnDragEnd", null);
		}
		else if (touch.pressed != null)
		{
			Notify(touch.pressed, "OnClick", null);
		}
		currentTouch = null;
	}

	/// <summary>A tap on the object: Press then Release.</summary>
	public static void Click(GameObject go)
	{
		Press(go);
		Release();
	}
}
