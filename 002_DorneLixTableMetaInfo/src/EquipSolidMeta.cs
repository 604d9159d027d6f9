/*
 * Packs curve_id into bits 0–15 and solid_level from bit 16 up; curve 1 with level 4 gives 262145.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class EquipSolidMeta
	{
	public EquipSolidMeta()
	{
		
	}

	public static int get_map_key(int curve_id, int solid_level)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(curve_id << shifting);
		shifting += 16;
		key |= (int)(solid_level << shifting);
		shifting += 16;
		return key;
	}

	}
}
