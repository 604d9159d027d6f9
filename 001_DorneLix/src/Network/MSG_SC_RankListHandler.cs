/*
 * Hands a ranking list reply to every ranking-related panel that can use it. The RankingPanel is
 * fetched without a visibility check, so whenever it exists it is made visible and filled. The
 * award preview, the guild rank page and the guild wars state page are updated only when already
 * visible, and the last one only for rank_id 14.
 */
namespace DorneLix.Network
{
	using proto;
	using UnityEngine;
	using DorneLix;
	using DorneLix.UI;
			[MessageHandler(typeof(MSG_SC_RankList))]

            public sealed class MSG_SC_RankListHandler
            {
                public static int Execute(MSG_SC_RankList message)
                {
					var panel = UIManager.Instance.GetPanel<RankingPanel>();
					if (panel != null)
					{
						panel.Show = true;
						panel.FreshData(message);
                    }

					if (UIManager.Instance.IsPanelVisible<RankAwardPreviewPanel>())
					{
                        UIManager.Instance.GetPanel<RankAwardPreviewPanel>().HandlerRankMsg(message);
                    }

                    if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
                    {
                        UIManager.Instance.GetPanel<MyGuildPanel>().rankPage.HandlerRankingMessage(message);
                    }

                    // 公会战排行
                    if (message.rank_id == 14 && UIManager.Instance.IsPanelVisible<GuildWarsMainPanel>())
                    {
                        UIManager.Instance.GetPanel<GuildWarsMainPanel>().statePage.HandlerRankingMessage(message);
                    }

                    return 0;
                }
            }
	}
