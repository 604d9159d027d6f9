namespace DorneLix.Evteno
{
	/// <summary>
	/// GameEvent ids between the battle scene and its UI.
	/// </summary>
	public enum EventParamDefine
	{
		/// <summary>Argument: seconds left of the start count-down.</summary>
		RAISE_COUNT_DOWN = 3101,
		/// <summary>The battle UI has entered the scene.</summary>
		UI_BATTLESCENE_ENTER = 3102,
	}
}
