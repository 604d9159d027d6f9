/*
 * Packs quality into bits 0–7 and level from bit 8 up; quality 3 with level 10 gives 2563.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class EquipMeltLimitMeta
	{
	public EquipMeltLimitMeta()
	{
		
	}

	public static int get_map_key(int quality, int level)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(quality << shifting);
		shifting += 8;
		key |= (int)(level << shifting);
		shifting += 16;
		return key;
	}

	}
}
