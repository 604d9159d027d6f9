namespace DorneLix.Network
{
	/// <summary>
	/// Each handler is bound to its server-to-client message type by the attribute and exposes a
	/// static Execute; every Execute in this namespace returns 0 on all of its paths.
	/// </summary>
	[MessageHandlerAttribute(typeof(proto.MSG_SC_MonthCardGetAward))]
	public sealed class MSG_SC_MonthCardGetAwardHandler
	{
		public static int Execute(proto.MSG_SC_MonthCardGetAward message)
		{
            // Refresh happens only when the claim succeeded and the activity panel is already
            // visible; a failed claim or a hidden panel leaves the UI untouched.
            if (message.ret == proto.ErrorCode.ERR_SUCCESS &&
              DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.ActivityNormalPanel>())
            {
                // The tabs are refreshed before the month card page is looked up, so they update
                // even when that page does not exist.
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.ActivityNormalPanel>().RefreshTab();

                // Pages are keyed by the activity type cast to int; a null result means no month
                // card page was created, and the handler stops after the tab refresh.
                UnityEngine.GameObject go = DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.ActivityNormalPanel>().GetPage((int)DorneLix.UI.EActivityType.AT_MONTH_CARD);
                if (go == null)
                {
                    return 0;
                }

                // If the page object lacks the month card component, only the tabs have been
                // refreshed.
                DorneLix.UI.ActivityMonthCardPage page = go.GetComponent<DorneLix.UI.ActivityMonthCardPage>();
                if (page != null)
                {
                    page.OnRefresh();
                }
            }
            
			return 0;
		}
	}

	[MessageHandlerAttribute(typeof(proto.MSG_SC_NoticeSynInfo))]
	public sealed class MSG_SC_NoticeSynInfoHandler
	{
		public static int Execute(proto.MSG_SC_NoticeSynInfo message)
		{
            // The whole sync message goes to the notice manager, which does all reading of its
            // fields.
            NoticeManager.Instance.Update(message);
			return 0;
		}
	}

    [MessageHandlerAttribute(typeof(proto.MSG_SC_OtherUserInfo))]
    public sealed class MSG_SC_OtherUserInfoHandler
    {
        public static int Execute(proto.MSG_SC_OtherUserInfo message)
        {
            // Reading another player's profile is left entirely to OtherUserManager.
            OtherUserManager.Instance.parse(message);
            return 0;
        }
    }

    [MessageHandlerAttribute(typeof(proto.MSG_SC_OtherUserViewAchieveInfo))]
    public sealed class MSG_SC_OtherUserViewAchieveInfoHandler
    {
        public static int Execute(proto.MSG_SC_OtherUserViewAchieveInfo message)
        {
            // The panel is fetched in a coroutine run on the UI manager, so the callback and its
            // refresh with the viewed guid and achievement points run after Execute has already
            // returned 0.
            DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.AchievementWorshipPanel>((p) =>
            {
                DorneLix.UI.AchievementWorshipPanel panel = p as DorneLix.UI.AchievementWorshipPanel;
                panel.RefreshAchievementWorship(message.guid, message.achieve_points);

            }));

            return 0;
        }
    }

    [MessageHandlerAttribute(typeof(proto.MSG_SC_OtherUserViewEquipItemInfo))]
    public sealed class MSG_SC_OtherUserViewEquipItemInfoHandler
    {
        public static int Execute(proto.MSG_SC_OtherUserViewEquipItemInfo message)
        {
            if (message.ret == proto.ErrorCode.ERR_SUCCESS)
            {
                // The table record for the item id and the server-sent equip info are combined
                // into an adapter before the panel load, so the callback only has to open the
                // panel in Other mode with it.
                table.EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(message.equip_item_id);
                EquipItemAdapter equip = new EquipItemAdapter(message.equip_info, record);
                DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.EquipDetailPanel>((p) =>
                {
                    DorneLix.UI.EquipDetailPanel panel = p as DorneLix.UI.EquipDetailPanel;
                    panel.Open(DorneLix.UI.EquipDetailPanelOpenType.Other, equip);
                }));
            }
            return 0;
        }
    }
    [MessageHandlerAttribute(typeof(proto.MSG_SC_OtherUserViewHeroInfo))]
    public sealed class MSG_SC_OtherUserViewHeroInfoHandler
    {
        public static int Execute(proto.MSG_SC_OtherUserViewHeroInfo message)
        {
            if (message.ret == proto.ErrorCode.ERR_SUCCESS)
            {
            }
            return 0;
        }
    }
    [MessageHandlerAttribute(typeof(proto.MSG_SC_PitInfo))]
    public sealed class MSG_SC_PitInfoHandler
    {
        public static int Execute(proto.MSG_SC_PitInfo message)
        {
            // Only messages flagged full are passed to the colosseum manager; others are not
            // applied here.
            if (message.full)
            {
                ColosseumManager.Instance.UpdateInfo(message);
            }
            return 0;
        }
    }

    [MessageHandlerAttribute(typeof(proto.MSG_SC_PitPatrol))]
    public sealed class MSG_SC_PitPatrolHandler
    {
        public static int Execute(proto.MSG_SC_PitPatrol message)
        {
            // Each patrol entry is logged as id|state| followed by one group per award; for id 3,
            // state 1 and one award with id 10, num 2, source 0, score 5, type 1 the line reads
            // "3|1|10-2-0-5-1|".
            foreach (var info in message.infos)
            {
                string str = string.Empty;
                str += info.id;
                str += "|";
                str += info.state;
                str += "|";
                foreach (var item in info.award)
                {
                    str += string.Format("{0}-{1}-{2}-{3}-{4}|",
                        item.id, item.num, item.source, item.score, item.type);
                }
                UnityEngine.Debug.LogWarning("pit result ***** : " + str);
            }

            DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.ColosseumPatrolPanel>((p) =>
            {
                var panel = p as DorneLix.UI.ColosseumPatrolPanel;
                // The cast result goes through Unity's object bool conversion, which is false for
                // null, so a load that yields no ColosseumPatrolPanel opens nothing.
                if (panel)
                {
                    panel.Open(message);
                }
            }));

            return 0;
        }
    }
}
