using table;
using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// The arena rules: the fixed text is in the prefab; Open adds one line per rank award band
	/// (arena_rank_award, in table order), each band starting one past the previous band's rank.
	/// </summary>
	public class ArenaRulePanel : Panel
	{
		public ArenaRankAwardItem awardItemTemplate;
		public UIGrid awardGrid;

		private bool mFilled = false;

		protected override void OnEventSetup()
		{
		}

		public void Open()
		{
			Show = true;
			if (mFilled || null == awardItemTemplate || null == awardGrid)
				return;
			int frontRank = 1;
			foreach (ArenaRankAwardRecord record in TableManager.Instance.arena_rank_award_.RecordList)
			{
				ArenaRankAwardItem item = UICommon.InstantiatePrefabGameObjectComponent<ArenaRankAwardItem>(awardItemTemplate.gameObject, awardGrid.transform);
				item.gameObject.SetActive(true);
				item.BindData(record, frontRank);
				frontRank = record.rank + 1;
			}
			awardGrid.Reposition();
			mFilled = true;
		}
	}
}
