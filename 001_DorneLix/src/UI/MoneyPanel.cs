/*
 * Shows the player's energy, gold and diamond totals and opens the matching purchase flow when
 * each one is clicked. It listens for a panel-changed event and keeps a stack of the shown panels
 * whose types are in availablePanels. It stays visible only while that stack is non-empty and
 * takes the depth of the panel shown most recently. While visible it also listens for a user-info
 * event so the labels refresh, and it stops listening when hidden.
 */
namespace DorneLix.UI {
using System.Collections.Generic;
using DorneLix.Evteno;
using System;
using UnityEngine;

public class MoneyPanel : Panel
{
	private const int EVENT_PANEL_CHANGED = 1999;
	private const int USERINFO_CHANGED = 2005;

	public GameObject energy;
	public UILabel energyLabel;
	public GameObject gold;
	public UILabel goldLabel;
	public GameObject diamond;
	public UILabel diamondLabel;
	
	private List<Panel> mPanelQueue = new List<Panel>();
	
	/// <summary>
	/// Only these exact types count, because Array.IndexOf compares the Type objects, so subclasses
	/// are ignored.
	/// </summary>
	private static Type[] availablePanels = {
		typeof(MainPanel),
		typeof(NewHeroStrengthenPanel),
		typeof(ExploreMapPanel),
		typeof(BagSalePanel),
		typeof(ArenaPanel),
		typeof(SinglePvePanel),
		typeof(SinglePveDetailPanel),
		typeof(TeamCreatePanel)
	};

	protected override void OnEventSetup() {
		PanelObj.renderQueue = UIPanel.RenderQueue.Automatic;

		UIEventListener.Get(energy).onClick = OnEnergyClicked;
		UIEventListener.Get(gold).onClick = OnGoldClicked;
		UIEventListener.Get(diamond).onClick = OnDiamondClicked;
		//listen to "OnPanelShow", then decide show money panel or not
		GameEvent.Subscribe(EVENT_PANEL_CHANGED, OnPanelShow);
	}

	protected override void OnDestroy()
	{
		GameEvent.Unsubscribe(EVENT_PANEL_CHANGED, OnPanelShow);
		base.OnDestroy();
	}
	
	protected override void OnVisible() {
		UpdateContent();
		GameEvent.Subscribe(USERINFO_CHANGED, UpdateContent);
	}

	protected override void OnInvisible() {
		GameEvent.Unsubscribe(USERINFO_CHANGED, UpdateContent);
	}
	
	/// <summary>
	/// Expects the panel in p[0] and a shown flag in p[1]. A panel is removed before it is
	/// re-added, so showing it again moves it to the top without a duplicate. Example: show
	/// MainPanel, then show ArenaPanel, and the depth becomes ArenaPanel's; hide ArenaPanel and the
	/// depth falls back to MainPanel's.
	/// </summary>
	private void OnPanelShow(int e, params object[] p)
	{
		Panel panel = (Panel)p[0];
		bool show = (bool)p[1];
		
		// Runs before the type filter, so entries that compare equal to null are purged even for
		// events about other panels.
		PanelCheck();
		
		if (null == panel || Array.IndexOf(availablePanels, panel.GetType()) < 0)
			return;
		int index = mPanelQueue.IndexOf(panel);
		if(index >= 0) {
			mPanelQueue.RemoveAt(index);
		}
		if(show) {
			mPanelQueue.Add(panel);
		}
		bool flag = mPanelQueue.Count > 0;
		Show = flag;
		if(flag) {
			Depth = mPanelQueue[mPanelQueue.Count - 1].Depth;
		}
	}
	
	private void PanelCheck() {
		for (int index = mPanelQueue.Count - 1; index >= 0; index--) {
			if(null == mPanelQueue[index]) {
				mPanelQueue.RemoveAt(index);
			}
		}
		Show = mPanelQueue.Count > 0;
	}
	
	private void UpdateContent(int e, params object[] p){
		UpdateContent();
	}
	
	/// <summary>
	/// Energy is written as current over maximum only when a level record exists for the user's
	/// level. Gold and diamond are written whenever user info is present.
	/// </summary>
	private void UpdateContent()
	{
		proto.MSG_SC_UserInfo userInfo = UserManager.Instance.DynamicInfo;
		if(null != userInfo) {
			table.UserLevelRecord record = TableManager.Instance.user_level_.GetRecord(userInfo.level);
			if(null != record) {
				energyLabel.text = UICommon.FormatClipValueString(userInfo.energy) + "/" + UICommon.FormatClipValueString(record.max_energey);
			}
			goldLabel.text = UICommon.FormatClipValueString(userInfo.gold);
			diamondLabel.text = UICommon.FormatClipValueString(userInfo.diamond);
		}
	}


	
	private void OnEnergyClicked(GameObject go)
	{
		ItemManager.Instance.EneryBuyQuick();
	}

	/// <summary>
	/// Cached in a static field on the first gold click and reused on every later click.
	/// </summary>
	private static UIManager.OnGetPanelFinish openMixingIntoPanel = null;
	private void OnGoldClicked(GameObject go)
	{
		UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MixingIntoPanel>(openMixingIntoPanel ?? (openMixingIntoPanel = p => ((MixingIntoPanel)p).Open()), false, false));
	}

	private void OnDiamondClicked(GameObject go)
	{
		UserManager.Instance.OpenChangePanel();
	}

}
}
