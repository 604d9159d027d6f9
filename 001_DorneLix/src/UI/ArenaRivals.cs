using System.Collections.Generic;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// The arena's row of rivals: item i shows challenge_list[i], a tap selects it, and selected
	/// gives the chosen rival (null until one is tapped, and again after each Init). Items past
	/// the list are hidden.
	/// </summary>
	public class ArenaRivals : MonoBehaviour
	{
		public ArenaRivalItem[] items;

		private List<ArenaChallengeInfo> mRivals = new List<ArenaChallengeInfo>();
		private int mSelected = -1;

		public ArenaChallengeInfo selected
		{
			get { return mSelected >= 0 && mSelected < mRivals.Count ? mRivals[mSelected] : null; }
		}

		public void Init(List<ArenaChallengeInfo> rivals)
		{
			mRivals.Clear();
			if (null != rivals)
				mRivals.AddRange(rivals);
			mSelected = -1;
			for (int i = 0; i < items.Length; i++)
			{
				items[i].selected = false;
				items[i].gameObject.SetActive(i < mRivals.Count);
				int index = i;
				UIEventListener.Get(items[i].gameObject).onClick = (GameObject go) => Select(index);
			}
		}

		private void Select(int index)
		{
			mSelected = index;
			for (int i = 0; i < items.Length; i++)
				items[i].selected = (i == index);
		}
	}
}
