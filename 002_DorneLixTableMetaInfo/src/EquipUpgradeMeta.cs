/*
 * Packs curve_id into bits 0–15 and upgrade_level from bit 16 up; curve 1 with level 4 gives
 * 262145.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class EquipUpgradeMeta
	{
	public EquipUpgradeMeta()
	{
		
	}

	public static int get_map_key(int curve_id, int upgrade_level)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(curve_id << shifting);
		shifting += 16;
		key |= (int)(upgrade_level << shifting);
		shifting += 16;
		return key;
	}

	}
}
