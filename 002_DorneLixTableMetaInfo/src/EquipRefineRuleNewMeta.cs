/*
 * Packs rule_id into bits 0–15 and refine_level from bit 16 up; rule 3 with level 10 gives 655363.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class EquipRefineRuleNewMeta
	{
	public EquipRefineRuleNewMeta()
	{
		
	}

	public static int get_map_key(int rule_id, int refine_level)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(rule_id << shifting);
		shifting += 16;
		key |= (int)(refine_level << shifting);
		shifting += 16;
		return key;
	}

	}
}
