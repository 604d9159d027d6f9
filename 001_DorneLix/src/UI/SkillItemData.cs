namespace DorneLix.UI
{
	/// <summary>
	/// What one skill row of the hero detail list is bound to: the hero, which kind of skill and
	/// its index in that kind's list, whether the row's bottom line is hidden (the last row), and
	/// whether another player's hero is being shown.
	/// </summary>
	public class SkillItemData
	{
		public enum SkillType
		{
			kActive,
			kPassive,
			kTalent,
			kWake,
			kSpecial,
			kFate,
		}

		public SkillType type;
		public UserHero hero;
		public int skill_index;
		public bool need_hide_line;
		public bool is_other_mode;
	}
}
