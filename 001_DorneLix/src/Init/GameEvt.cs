using DorneLix.Evteno;

namespace DorneLix.Init
{
	/// <summary>
	/// The GameEvent ids InitGamePanel listens to during start-up; each is the id the start-up
	/// code fires for that purpose (status and log lines, progress, version text, slow-network
	/// warning, popup, closing the panel).
	/// </summary>
	public static class GameEvt
	{
		public const int INIT_STATUS = (int)GameEvent.EventCatagory.InitGame;
		public const int INIT_PROGRESS = (int)GameEvent.EventCatagory.InitGameProgress;
		public const int INIT_GAME_VERSION = (int)GameEvent.EventCatagory.InitGameVersion;
		public const int INIT_WARN = (int)GameEvent.EventCatagory.InitGameTimeout;
		public const int INIT_POPUP = GameEvent.PopupEvent;
		public const int CLOSE_INIT_PANEL = (int)GameEvent.EventCatagory.CloseInitPanel;
	}
}
