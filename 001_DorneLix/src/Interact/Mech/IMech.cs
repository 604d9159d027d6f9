namespace DorneLix.Interact.Mech
{
	/// <summary>
	/// One synchronised part of a Mechanism. The master samples it into the outgoing
	/// proto.Mechanism; a non-master is set from each received sample (Sync) and moved towards the
	/// next one in between (Simulate).
	/// </summary>
	public interface IMech
	{
		void MasterFlagChanged(bool master);
		void Sample(proto.Mechanism sync);
		void Update(float deltaTime);
		void Sync(proto.Mechanism sync);
		void Simulate(proto.Mechanism next, float deltaTime);
	}

	/// <summary>
	/// Index of each mech in Mechanism's list, in the order Mechanism.Init adds them.
	/// </summary>
	public enum MechType
	{
		SyncAnimator = 0,
		SyncMovement = 1,
	}
}
