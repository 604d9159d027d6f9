using UnityEngine;
using proto;

namespace DorneLix.UI
{
	/// <summary>
	/// Shown when a battle is lost; ShowVictory opens it with the battle's end message. The
	/// confirm button leaves the battle for the main scene.
	/// </summary>
	public class StageFailPanel : Panel
	{
		public GameObject obj_confirm_button;

		protected override void OnEventSetup()
		{
			UIEventListener.Get(obj_confirm_button).onClick = (go) => { Close(); };
		}

		public void Open(MSG_SC_EndBattle message)
		{
			Show = true;
		}

		private void Close()
		{
			Show = false;
			if (GlobalVars.Instance.sceneState == eSceneState.kBattle)
			{
				BattleSceneManager.Instance.EndBattle();
				MainRoot.Instance.GoToScene(eSceneState.kMain);
			}
		}
	}
}
