namespace DorneLix.Evteno
{
	/// <summary>
	/// Gives the heroes of one battle player their controllers and sync ownership.
	/// </summary>
	public interface IControllerInitializer
	{
		void Init(BattlePlayer player);
	}
}
