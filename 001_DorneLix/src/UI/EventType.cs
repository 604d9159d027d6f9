namespace DorneLix.UI
{
	/// <summary>
	/// GameEvent ids the panels subscribe to: the line-up and combat-power changes MainPanel
	/// refreshes its power label and line-up dot on, and the team-info refresh TeamDetailPanel
	/// listens for. They sit in a block of their own so they never meet another GameEvent id
	/// (the original numbers are not known).
	/// </summary>
	public enum EventType
	{
		COMBAT_DELTA_POWER = 31001,
		LINEUP_ADD_CAPTAIN,
		LINEUP_REMOVE_CAPTAIN,
		LINEUP_ROTATE_IN,
		LINEUP_ROTATE_OUT,
		LINEUP_ROTATE_ALL_UPDATE,
		LINEUP_NEED_TO_WEAR_EQUIP,
		UpdateTeamInfo,
	}
}
