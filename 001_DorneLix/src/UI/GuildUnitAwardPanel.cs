/*
 * Shows the guild's unit value out of 5 and a guild coin amount derived from it. Both are read
 * from the expedition panel's map message each time this panel becomes visible, and both buttons
 * only hide the panel.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using proto;
using DorneLix.Util;
namespace DorneLix.UI
{
	internal sealed class GuildUnitAwardPanel : Panel
	{
		public GameObject obj_close_btn;
		public GameObject obj_unit_btn;
		public UILabel lb_unit_value;
		public UILabel lb_guild_coin;

		protected override void OnEventSetup ()
		{
			UIEventListener.Get (obj_close_btn).onClick = delegate (GameObject go) 
            {
				Show = false;
			};
			UIEventListener.Get (obj_unit_btn).onClick = delegate (GameObject go) 
			{
				Show = false;
			};
		}

		protected override void OnVisible ()
		{
			base.OnVisible ();
			int unit_value = UIManager.Instance.GetPanel<GuildExpeditionPanel>(null).MsgGuildExpeditionMap.unit_value;
			lb_unit_value.text = unit_value + "/5";
			// For example, a unit_value of 3 shows "3/5" and 39.
			lb_guild_coin.text = (unit_value * 13).ToString();
		}
		
		public void Open()
		{
			Show = true;
		}

	}
}
