/*
 * Fills one guild info card from three kinds of source data: the player's own guild message, a
 * ranking entry or a guild detail. Each ShowData overload maps its source onto the same labels.
 * Member capacity comes from the guild_level table and shows as count/0 when the level has no
 * record. Start hooks the notice-change button, which opens the bulletin panel only if the
 * enclosing MyGuildPanel allows declaration changes.
 */
using UnityEngine;
using proto;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class MyGuildSameInformation : MonoBehaviour
    {
		#region FIELDS
		public UISprite icon;
		
		public UILabel guildNmae;
		
		public UILabel guildId;
		
		public UILabel heroNum;
		
		public UILabel rankNum;
		
		public UILabel leaderName;
		
		public UILabel powerNum;
		
		public UILabel guildLevel;
		
		public UILabel notice;
		
		public GameObject changeNotice;
		
		#endregion

		#region METHODS
		// Use this for initialization
		void Start()
		{
			if (changeNotice != null || changeNotice.activeSelf)
			{
				UIEventListener.Get(changeNotice).onClick += OnModifyNoticeClick;
			}
		}
		
		/// <summary>
		/// Rank and combat power come straight from the own-guild message.
		/// </summary>
		public void ShowData(MSG_SC_MyGuildInfo _message)
		{
			icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)_message.sign);
			guildNmae.text = _message.name;
			guildId.text = _message.guild_id.ToString();
			GuildLevelRecord levelTable = TableManager.Instance.guild_level_.GetRecord(_message.level);
			int maxMember = 0;
			if (levelTable != null)
			{
				maxMember = levelTable.max_member;
			}
			// Example: 12 members at a level whose max_member is 30 shows "12/30".
			heroNum.text = _message.member_count + "/" + maxMember;
			rankNum.text = _message.rank.ToString();
			leaderName.text = _message.president_name;
			powerNum.text = _message.combat_power.ToString();
			guildLevel.text = string.Format("Lv:{0}", _message.level);
			ShowDeclaration(_message.declaration);
		}
		
		/// <summary>
		/// Can also be called alone to update only the notice label.
		/// </summary>
		public void ShowDeclaration(string declaration)
		{
			notice.text = declaration;
		}

		/// <summary>
		/// The bulletin panel is fetched asynchronously; the callback checks it exists before
		/// opening it in declaration mode.
		/// </summary>
		void OnModifyNoticeClick(GameObject go)
		{
			MyGuildPanel myGuildPanel = gameObject.GetComponentInParent<MyGuildPanel>();
			if (myGuildPanel != null && myGuildPanel.AuthToDo(GuildAuthType.GAT_MODIFY_DECLARATION, true))
			{
				StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildChangeBulletinPanel>(p =>
				               {
					GuildChangeBulletinPanel panel = (GuildChangeBulletinPanel)p;
					
					if (panel)
					{
						panel.Open(ChangeGuidNoticeType.ChangeDeclaration);
					}
				}, false));
			}
		}

		/// <summary>
		/// Rank comes from RankData rather than guid_info, and powerNum shows the ranking score,
		/// not combat power.
		/// </summary>
		public void ShowData(RankData rankData)
		{
			icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)rankData.info.guid_info.sign);
			guildNmae.text = rankData.info.guid_info.name;
			guildId.text = rankData.info.guid_info.guild_id.ToString();
			GuildLevelRecord levelTable = TableManager.Instance.guild_level_.GetRecord(rankData.info.guid_info.level);
			int maxMember = 0;
			if (levelTable != null)
			{
				maxMember = levelTable.max_member;
			}
			heroNum.text = rankData.info.guid_info.member_count + "/" + maxMember;
			rankNum.text = rankData.rank.ToString();
			leaderName.text = rankData.info.guid_info.chief_name;
			powerNum.text = rankData.info.score.ToString();
			guildLevel.text = string.Format("Lv:{0}", rankData.info.guid_info.level);
			ShowDeclaration(rankData.info.guid_info.declaration);
		}
		
		/// <summary>
		/// powerNum is left untouched here, so it keeps whatever an earlier ShowData wrote.
		/// </summary>
		public void ShowData(GuildDetail guildDetail)
		{
			icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)guildDetail.sign);
			guildNmae.text = guildDetail.name;
			guildId.text = guildDetail.guild_id.ToString();
			GuildLevelRecord levelTable = TableManager.Instance.guild_level_.GetRecord(guildDetail.level);
			int maxMember = 0;
			if (levelTable != null)
			{
				maxMember = levelTable.max_member;
			}
			heroNum.text = guildDetail.member_count + "/" + maxMember;
			rankNum.text = guildDetail.rank.ToString();
			leaderName.text = guildDetail.chief_name;
			guildLevel.text = string.Format("Lv:{0}", guildDetail.level);
			ShowDeclaration(guildDetail.declaration);
		}
		#endregion
    }
}
