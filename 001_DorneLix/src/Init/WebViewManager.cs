using UnityEngine;

/// <summary>
/// Shows a web page (url) over an area of the UI. This build has no web view: Open and Close
/// keep the state and log the page.
/// </summary>
public class WebViewManager : MonoBehaviour
{
	public static WebViewManager Instance { get; private set; }

	public string url = string.Empty;
	public bool isOpen { get; private set; }

	/// <summary>
	/// Adds the manager to the managers object.
	/// </summary>
	public static void Init(GameObject managers)
	{
		if (Instance == null)
		{
			Instance = managers.AddComponent<WebViewManager>();
		}
	}

	private void OnDestroy()
	{
		if (Instance == this)
		{
			Instance = null;
		}
	}

	/// <summary>
	/// Opens url over area (the whole screen when null).
	/// </summary>
	public void Open(Component area)
	{
		isOpen = true;
		Debug.Log("WebViewManager.Open " + url + (area != null ? " in " + area.name : string.Empty));
	}

	public void Close()
	{
		isOpen = false;
	}

	public void CleanCache(bool cookies)
	{
		Debug.Log("WebViewManager.CleanCache cookies=" + cookies);
	}
}
