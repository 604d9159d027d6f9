using UnityEngine;

/// <summary>
/// Reports player milestones (login, server chosen, role created, role level) to the ad
/// networks and loads banners. This build has no ad network: the calls are logged.
/// </summary>
public class ADManager
{
	private static ADManager instance;
	public static ADManager Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new ADManager();
			}
			return instance;
		}
	}

	public void OnLoadBanner(string id)
	{
		Debug.Log("ADManager.OnLoadBanner " + id);
	}

	public void OnLogin(object loginInfo)
	{
		Debug.Log("ADManager.OnLogin " + loginInfo);
	}

	public void OnSetServer(string serverName)
	{
		Debug.Log("ADManager.OnSetServer " + serverName);
	}

	public void OnCreateRole()
	{
		Debug.Log("ADManager.OnCreateRole");
	}

	public void OnSetRoleLevel(string level)
	{
		Debug.Log("ADManager.OnSetRoleLevel " + level);
	}
}
