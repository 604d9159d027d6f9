namespace DorneLix
{
	/// <summary>
	/// Ids of the GameEvents the message handlers fire when the server has changed the hero slots,
	/// sent the item list, or refreshed the line-up score. They sit in a block of their own so they
	/// never meet another GameEvent id.
	/// </summary>
	public enum ConstDefine
	{
		kHeroSlotChanged_Event = 30001,
		kInitItemInfo_Event = 30002,
		kFreshScoreSuccessEvent = 30003,
	}

	/// <summary>
	/// Activity pages by their table.ActivityIDDefine id, the key ActivityNormalPanel.GetPage takes.
	/// </summary>
	public enum E_ACTIVITY_TYPE
	{
		EAT_ACHIEVEMENT = table.ActivityIDDefine.ACTIVITY_ID_ACHIEVEMENT,
	}

	/// <summary>
	/// Activity pages by their table.ActivityIDDefine id, the key ActivityNormalPanel.GetPage takes.
	/// </summary>
	public enum activity_type
	{
		kKingOrder = table.ActivityIDDefine.ACTIVITY_ID_KING_ORDER,
	}

	/// <summary>
	/// Activity pages by their table.ActivityIDDefine id, the key ActivityNormalPanel.GetPage takes.
	/// </summary>
	public enum activity_tab
	{
		TRAINING_MANUAL = table.ActivityIDDefine.ACTIVITY_ID_TRAINNING,
	}
}

namespace DorneLix.UI
{
	/// <summary>
	/// Activity pages by their table.ActivityIDDefine id, the key ActivityNormalPanel.GetPage takes.
	/// </summary>
	public enum EActivityType
	{
		AT_MONTH_CARD = table.ActivityIDDefine.ACTIVITY_ID_MONTH_CARD,
	}
}
