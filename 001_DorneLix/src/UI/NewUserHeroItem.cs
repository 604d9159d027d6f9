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
		HERO_HASGET		= 4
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
