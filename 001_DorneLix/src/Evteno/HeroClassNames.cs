using System;
using System.Collections.Generic;

namespace DorneLix.Evteno
{
	/// <summary>
	/// The class keys of hero prefabs ("player_" and the class name in lower case, the way
	/// HeroCommonAnimations.AnalyzePrefabClass cuts them from prefab names), one per real
	/// table.HeroClass member.
	/// </summary>
	public static class HeroClassNames
	{
		public static readonly string[] names = Build();

		private static string[] Build()
		{
			List<string> list = new List<string>();
			foreach (string n in Enum.GetNames(typeof(table.HeroClass)))
			{
				if (n == "Unknown" || n.EndsWith("_Num"))
				{
					continue;
				}
				// Members such as kShockSoldier carry a k prefix.
				string name = (n.Length > 1 && n[0] == 'k' && char.IsUpper(n[1])) ? n.Substring(1) : n;
				list.Add("player_" + name.ToLowerInvariant());
			}
			return list.ToArray();
		}
	}
}
