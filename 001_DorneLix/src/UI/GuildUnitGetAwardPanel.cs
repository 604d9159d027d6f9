/*
 * Shows a coin amount taken from the expedition map's award unit value and lets the player claim
 * it. OnVisible records the current guild id; a claim click sends the request only if the player
 * is still in a guild with that same id, and otherwise shows a notice and hides the panel.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using proto;
using DorneLix.Util;
namespace DorneLix.UI
{
	internal sealed class GuildUnitGetAwardPanel : Panel
	{
		public GameObject obj_close_btn;
		public GameObject obj_award_btn;
		public UILabel lb_guild_coin;

		private ulong guild_guid = 0;

		protected override void OnEventSetup ()
		{
			UIEventListener.Get (obj_close_btn).onClick = delegate (GameObject go) 
			{
				Show = false;
			};
			UIEventListener.Get (obj_award_btn).onClick += OnAwardClick;
		}

		protected override void OnVisible ()
		{
			base.OnVisible ();

			guild_guid = GuildManager.Instance.GuildGuid();
			int guild_coin = UIManager.Instance.GetPanel<GuildExpeditionPanel>(null).MsgGuildExpeditionMap.award_unit_value;
			// Scaled by 13 in the same way as the unit panel, so an award_unit_value of 2 shows
			// 26.
			lb_guild_coin.text = (guild_coin * 13).ToString();

		}

		private void OnAwardClick(GameObject go)
		{
			// Checking against the id captured in OnVisible blocks a claim if the player has left
			// or changed guild while the panel was open.
			if (GuildManager.Instance.IsHaveGuild(false) && guild_guid == GuildManager.Instance.GuildGuid())
            {
                NetworkManager.Instance.SendMessage(new MSG_CS_GuildGetUnitAward(), true);
			}
			else
			{
                UIManager.Instance.Notice(StringTable.getValue("D_GUILD_TIPS27"));
				Show = false;
			}
		}

		public void Open()
		{
			Show = true;
		}
		
	}
}
