namespace DorneLix
{
	/// <summary>
	/// Size of the desert island: 15 progress points (five stages of three, see DesertIslandPanel);
	/// a progress of MaxIndex means every point is cleared (GetGoldItem checks progress 15).
	/// </summary>
	public enum DesertTableConfig
	{
		MaxIndex = 15,
	}
}
