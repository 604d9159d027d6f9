namespace DorneLix.UI.Battle
{
	/// <summary>
	/// The battle's panel for waiting on the other players, loaded ahead with the battle UI when
	/// a gameplay lists it in PreloadPanels.
	/// </summary>
	public class WaitSyncPanel : Panel
	{
		protected override void OnEventSetup()
		{
		}
	}
}
