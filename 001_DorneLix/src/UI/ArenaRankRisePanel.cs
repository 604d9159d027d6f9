/*
 * Celebrates a rank rise: it plays sound 10005 and closes itself after 3 seconds or on click.
 * Closing also starts StageVictoryPanel's rank-number animation if that panel is visible.
 */
using UnityEngine;

namespace DorneLix.UI
{
	sealed internal class ArenaRankRisePanel : Panel
	{
		public GameObject obj_close;

		protected override void OnEventSetup()
		{
			UIEventListener.Get(obj_close).onClick = delegate
			{
				Close();
			};
		}

		public void Open()
		{
			Show = true;

			UISound.Play(10005);
			StartCoroutine(DelayClose());
		}

		System.Collections.IEnumerator DelayClose()
		{
			// WaitForSeconds uses scaled time, so a changed timeScale stretches or shortens this
			// delay.
			yield return new WaitForSeconds(3f);
			Close();
		}

		public void Close()
		{
			if (UIManager.Instance.IsPanelVisible<StageVictoryPanel>())
			{
				StageVictoryPanel panel = UIManager.Instance.GetPanel<StageVictoryPanel>();
				panel.StartCoroutine(panel.PlayRankNumAnim(false));
			}
			Show = false;
		}
	}
}//;
