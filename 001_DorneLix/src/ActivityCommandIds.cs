namespace DorneLix
{
	/// <summary>
	/// Command ids of the arena (pit) activity, as they come back in ActivityCommand.cmd_id. The
	/// server's numbers are not known: the client sends its challenge (gate, phase, stage) as
	/// command 0 (SlotColosseumCheckPointItem), so joining is 0 and the info push follows it.
	/// </summary>
	public enum ActivityAdapterPitCmd
	{
		AAP_CMD_JOIN_PIT = 0,
		AAP_CMD_INFO_UPDATE = 1,
	}

	/// <summary>
	/// Command ids of the single-player PVE activity. The server's number is not known: the client
	/// sends its challenge as command 0 (SinglePveDetailPanel), and the reply comes back under it.
	/// </summary>
	public enum ActivityAdapterSinglePveCmd
	{
		AAS_CMD_CHALLANGE = 0,
	}

	/// <summary>
	/// Command ids of the lucky barrel activity's replies. The server's number is not known:
	/// ACT_REWARD answers the barrel pick, which ActivityLuckyBarrelPage sends second
	/// (BarrelCmd.CMD_RANDOM) with the picked barrel as its first parameter.
	/// </summary>
	public enum ActivityCommandType
	{
		ACT_REWARD = 1,
	}
}
