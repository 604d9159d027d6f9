using RAIN.Core;

namespace DorneLix.Evteno
{
	/// <summary>
	/// Writes an AI's default parameters (the battle_ai_default_params row of the AI id) into
	/// the working memory of its rig, so behaviour trees read them as variables. Rows without
	/// parameters leave the memory as it is.
	/// </summary>
	public static class AIParams
	{
		public static void Set(AIRig rig, int aiId)
		{
			if (null == rig || null == rig.AI)
			{
				return;
			}
			var record = TableManager.Instance.battle_ai_default_params_.GetRecord(aiId);
			if (null == record)
			{
				return;
			}
			for (int i = 0; i < record.param.Count; ++i)
			{
				var p = record.param[i];
				if (!string.IsNullOrEmpty(p.name))
				{
					rig.AI.WorkingMemory.SetItem(p.name, p.value);
				}
			}
		}
	}
}
