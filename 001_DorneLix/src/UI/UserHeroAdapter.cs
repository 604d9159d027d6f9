using UnityEngine;
using DorneLix;
using table;

namespace DorneLix.UI
{
	/// <summary>
	/// Values are explicit and skip 3; keep them when adding members.
	/// </summary>
	public enum HeroGetOrOnLineType
	{
		HERO_DEFAULT = 0,
		HERO_ONLINE		= 1,
		HERO_SKYSURFING = 2,
		HERO_HASGET		= 4,
		// The hero list's states (NewUserHeroPanel.GetHeroOnLineType), numbered after the above in
		// order of first use; the original numbers are not known.
		onLineMainFlag	= 5,
		onLineHelpFlag	= 6,
		onLineNotFlag	= 7,
		canCallOut		= 8,
		canCollet		= 9,
		colletHaveCnt	= 10,
		init			= 11
	};
	
	//又是个adapter为了填充数据
	//这个类主要是就表示了一个英雄拥有的数据
	public class UserHeroAdapter
	{
		public HeroGetOrOnLineType onLineType;
		public int heroId;
		public int onLineIndex;
		public int sliderMaxNum;
		public int sliderGetNum;	
	}
}
