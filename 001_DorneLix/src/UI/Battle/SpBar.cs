/*
 * Draws the current hero's SP as a row of blocks plus a number and flashes each block that goes
 * dark while the same hero spends SP. Block count and pairing with the flash tweens are fixed in
 * Awake, and Init turns on the per-frame refresh.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.UI.Battle
{
	public class SpBar : MonoBehaviour
	{
		/// <summary>
		/// Each block stands for 1000 SP; 2500 SP shows 2 blocks, clamped to the number of blocks
		/// in spGrid.
		/// </summary>
		const int SpUnit = 1000;

		public UILabel spNum;
		public UIGrid spGrid;
		public UIGrid flashGrid;

		int mTotalSp;
		int mLastSp;

		Evteno.Character mHero;
		List<GameObject> mSpBlocks = new List<GameObject>();
		List<TweenAlpha> mFlashes = new List<TweenAlpha>();

		#region logic

		BattlefieldManager battlefield
		{
			get { return BattlefieldManager.Instance; }
		}

		Evteno.BattlePlayer player
		{
			get { return battlefield.player.mine; }
		}

		bool mInitialized;

		public void Init()
		{
			mInitialized = true;

			mHero = null;
			// No block count equals -1, so the first UpdateBar always redraws, and clearing mHero
			// makes that redraw flash nothing.
			mLastSp = -1;
		}

		void UpdateBar()
		{
			var c = player.hero;

			bool sameCharacter = (mHero == c);
			mHero = c;

			int numSp = Mathf.Clamp(
				c.status.sp / SpUnit,
				0, mTotalSp);

			if (numSp != mLastSp)
			{
				mLastSp = numSp;
				spNum.text = numSp.ToString();

				for (int i = 0, c1 = mSpBlocks.Count; i < c1; ++i)
				{
					var go = mSpBlocks[i];
					bool active = i < numSp;

					// Blocks going dark only flash when the hero is unchanged, so a hero switch
					// changes the blocks without flashing.
					if (sameCharacter && go.activeSelf && !active)
					{
						mFlashes[i].ResetToBeginning();
						mFlashes[i].PlayForward();
					}

					go.SetActive(active);
				}
			}
		}

		#endregion

		#region MonoBehaviour

		void Awake()
		{
			mTotalSp = spGrid.transform.childCount;
			for (int i = 0, c = mTotalSp; i < c; ++i)
			{
				mSpBlocks.Add(spGrid.transform.GetChild(i).gameObject);
				// Flash tweens are paired with blocks by child index, so flashGrid needs at least
				// as many children as spGrid.
				mFlashes.Add(flashGrid.transform.GetChild(i).GetComponent<TweenAlpha>());
			}
		}

		void Update()
		{
			if (mInitialized)
			{
				UpdateBar();
			}
		}

		#endregion
	}
}
