using System.Collections;

namespace DorneLix.Evteno.BattleGameplayNS
{
	/// <summary>
	/// One per-battle rule setting read from the battle's gameplay file: Initialize runs before the
	/// battle starts, Update every frame, Destroy when the battle ends.
	/// </summary>
	public interface IBattleGameplay
	{
		IEnumerator Initialize();
		void Update();
		void Destroy();
	}
}
