// Stand-in for NGUI (the widget library the UI is built on): UIRoot, the top of the UI that scales it
// to a virtual screen height. Draws nothing.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
	public enum Scaling
	{
		Flexible,
		Constrained,
		ConstrainedOnMobiles,
	}

	public Scaling scalingStyle = Scaling.Flexible;
	public int manualWidth = 1280;
	public int manualHeight = 720;

	/// <summary>The virtual height of the screen: the manual height, raised when the screen is narrower than the manual
	/// size so the manual width still fits.</summary>
	public int activeHeight
	{
		get
		{
			int sw = Mathf.Max(2, Screen.width);
			int sh = Mathf.Max(2, Screen.height);
			if (scalingStyle == Scaling.Flexible) return sh;
			float screenAspect = sw / (float)sh;
			float manualAspect = manualWidth / (float)manualHeight;
			if (screenAspect < manualAspect) return Mathf.RoundToInt(manualWidth / (float)sw * sh);
			return manualHeight;
		}
	}

	/// <summary>Virtual pixels per screen pixel.</summary>
	public float pixelSizeAdjustment
	{
		get { return activeHeight / (float)Mathf.Max(2, Screen.height); }
	}

	protected virtual void Start()
	{
		UpdateScale();
	}

	protected virtual void Update()
	{
		UpdateScale();
	}

	/// <summary>Scales the root so the virtual screen height spans two world units, as the UI camera sees it.</summary>
	public void UpdateScale()
	{
		float s = 2f / activeHeight;
		Vector3 ls = transform.localScale;
		if (ls.x != s || ls.y != s || ls.z != s) transform.localScale = new Vector3(s, s, s);
	}
}
