/*
 * Packs force into bits 0–7 and level from bit 8 up; force 1 with level 20 gives 5121.
 */
using DorneLix;

namespace DorneLix.TableMetaInfo
{
	public class PrestigeForceLevelMeta
	{
	public PrestigeForceLevelMeta()
	{
		
	}

	public static int get_map_key(int force, int level)
	{
		int key = 0;
		int shifting = 0;
		key |= (int)(force << shifting);
		shifting += 8;
		key |= (int)(level << shifting);
		shifting += 8;
		return key;
	}

	}
}
