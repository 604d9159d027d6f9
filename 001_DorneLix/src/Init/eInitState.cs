namespace DorneLix
{
	/// <summary>
	/// How far start-up has come (GlobalVars.initState): set to kUpdatingRes while UpdateRes runs
	/// and to kGotoLogin just before the start scene loads.
	/// </summary>
	public enum eInitState
	{
		kNone = 0,
		kUpdatingRes,
		kGotoLogin,
	}
}
