/*
 * Shows a hero frame for each teammate, meaning a battle player in the local player's camp other
 * than the local player. mFrames follows battlePlayers index by index. Update re-initialises a
 * frame whenever that teammate's current hero changes.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.UI.Battle
{
	public class TeammatePane : MonoBehaviour
	{
		public UIGrid teammateGrid;
		public BattleCounters counters;

		List<BattleHeroFrame> mFrames = new List<BattleHeroFrame>();

		#region logic

		BattlefieldManager battlefield
		{
			get { return BattlefieldManager.Instance; }
		}

		public void Init(GameObject heroFramePrefab)
		{
			// Frames are built once; after that the list is non-empty because every battle player
			// adds an entry.
			if (mFrames.Count > 0)
				return;

			/* create frames as teammate slots */
			var player = battlefield.player.mine;
			for (int i = 0, c = battlefield.player.battlePlayers.Count; i < c; ++i)
			{
				var p = battlefield.player.battlePlayers[i];
				if (player != p && player.camp == p.camp)
				{
					var go = (GameObject)GameObject.Instantiate(heroFramePrefab);
					go.name = p.playerName;

					go.transform.parent = teammateGrid.transform;
					go.transform.Reset();
					go.SetActive(true);

					var frame = go.GetComponent<BattleHeroFrame>();
					var c1 = p.hero;
					var cfg = p.heroConfigs[p.heroIndex];
					frame.Init(c1, cfg, true, true);

					mFrames.Add(frame);
				}
				else
				{
					// The local player and players in other camps get null entries so mFrames
					// indices keep matching battlePlayers.
					mFrames.Add(null);
				}
			}

			teammateGrid.repositionNow = true;
			teammateGrid.Reposition();

			counters.AdjustPos();
		}

		#endregion

		#region monobehaviour

		void Update()
		{
			for (int i = 0, c = mFrames.Count; i < c; ++i)
			{
				var frame = mFrames[i];
				if (null != frame)
				{
					var p = battlefield.player.battlePlayers[i];
					// Compares by reference, so a teammate's hero switch rebuilds the frame with
					// the new hero and its config.
					if (frame.hero != p.hero)
					{
						var c1 = p.hero;
						var cfg = p.heroConfigs[p.heroIndex];
						frame.Init(c1, cfg, true, true);
					}
				}
			}
		}

		#endregion
	}
}
