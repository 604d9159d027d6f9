namespace DorneLix.Evteno
{
	/// <summary>
	/// Bits of MainRoot.updateStateFlag (one byte, so values stay below 8) that the battle marks.
	/// </summary>
	public enum EBattleManagerStateUpdateFlag : uint
	{
		Input = 1,
	}
}
