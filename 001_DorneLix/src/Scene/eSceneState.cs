namespace DorneLix
{
	/// <summary>
	/// The scene the game is in. kInitGame (0, the value before any scene is loaded) has no scene
	/// of its own; MainRoot keeps one SceneBase per state from Begin up to, not including, Num.
	/// </summary>
	public enum eSceneState
	{
		kInitGame = 0,
		Begin = kInitGame,
		kStart,
		kMain,
		kInterAct,
		kBattle,
		kNum,
		Num = kNum,
	}
}
