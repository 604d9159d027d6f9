/*
 * Packs three fields into one key: hero_aptitude in bits 0–7, active_skill_index in bits 8–15 and
 * active_skill_level from bit 16 up. Aptitude 4, index 2 and level 5 give 4 + 512 + 327680 =
 * 328196.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class HeroSkillAdvanceMeta
	{
	public HeroSkillAdvanceMeta()
	{
		
	}

	public static int get_map_key(int hero_aptitude, int active_skill_index, int active_skill_level)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(hero_aptitude << shifting);
		shifting += 8;
		key |= (int)(active_skill_index << shifting);
		shifting += 8;
		key |= (int)(active_skill_level << shifting);
		shifting += 16;
		return key;
	}

	}
}
