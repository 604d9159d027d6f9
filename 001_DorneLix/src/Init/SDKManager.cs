using UnityEngine;

/// <summary>
/// The platform SDK of this build. There is no channel SDK, store or sign-in service behind it:
/// the account type is the game's own (ELMERO: a guest account on the first login, then the
/// register panel's or the saved one), initialisation succeeds at once, a channel login succeeds
/// with no channel account (loginRes.isChannel false, so the game's own account login goes on)
/// and every payment comes back unpaid.
/// </summary>
public class SDKManager : BaseSDKManager
{
	private static SDKManager instance;

	/// <summary>
	/// Created on first use, on its own object that survives scene loads.
	/// </summary>
	public static SDKManager Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject("SDKManager");
				Object.DontDestroyOnLoad(go);
				instance = go.AddComponent<SDKManager>();
			}
			return instance;
		}
	}

	private void Awake()
	{
		if (instance == null)
		{
			instance = this;
		}
	}

	public override void Init()
	{
		Debug.Log("SDKManager.Init: no channel sdk");
		loginRes.isChannel = false;
		if (m_onInitDelegate != null)
		{
			m_onInitDelegate(true);
		}
	}

	public override proto.AccountType GetAccountType()
	{
		return proto.AccountType.ELMERO;
	}

	public override void ChannelLogin(OnLoginNotifyDel onNotify)
	{
		Debug.Log("SDKManager.ChannelLogin: no channel sdk, own account login");
		loginRes.isChannel = false;
		if (onNotify != null)
		{
			onNotify(true, "no channel account");
		}
	}

	/// <summary>
	/// Starts buying count of product_id; pay_del hears the result. No store is reachable, so the
	/// purchase always fails unpaid with an empty receipt.
	/// </summary>
	public void LaunchPay(OnPayNotifyDel pay_del, string count, string product_id, bool subscription)
	{
		Debug.Log(string.Format("SDKManager.LaunchPay: product={0} count={1}: no store, unpaid", product_id, count));
		m_onPayNotifyDelegate = pay_del;
		payResUnknown = false;
		if (pay_del != null)
		{
			pay_del(false, string.Empty);
		}
	}
}
